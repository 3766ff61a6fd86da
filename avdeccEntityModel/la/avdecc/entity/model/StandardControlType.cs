namespace la.avdecc.entity.model {

/// <summary>
/// No explicit base type, so this enum is int-backed unlike its siblings.
/// </summary>
public enum StandardControlType {

}

}
