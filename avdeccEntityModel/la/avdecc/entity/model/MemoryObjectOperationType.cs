namespace la.avdecc.entity.model {

/// <summary>
/// default(MemoryObjectOperationType) is 0, which prints as a plain number.
/// </summary>
public enum MemoryObjectOperationType : ushort {

}

}
