namespace la.avdecc.entity.model {

public enum TimingAlgorithm : ushort {

}

}
