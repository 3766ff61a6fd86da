namespace la.avdecc.entity.model {

/// <summary>
/// Backed by ushort, so values above 65535 cannot be represented.
/// </summary>
public enum PtpPortType : ushort {

}

}
