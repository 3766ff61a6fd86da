namespace la.avdecc.entity.model {

/// <summary>
/// Zero is the default, so an unset field reads as FIRMWARE_IMAGE.
/// </summary>
public enum MemoryObjectType : ushort {
  FIRMWARE_IMAGE = 0x0000
}

}
