namespace la.avdecc.entity.model {

/// <summary>
/// Backed by ushort; unchecked casts from larger integers keep only the low 16 bits.
/// </summary>
public enum JackType : ushort {

}

}
