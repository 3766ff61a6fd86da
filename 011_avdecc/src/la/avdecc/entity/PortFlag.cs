namespace la.avdecc.entity {

public enum PortFlag : ushort {

}

}
