namespace la.avdecc.entity.model {

/// <summary>
/// Unnamed ushort values still cast in and print as plain numbers.
/// </summary>
public enum DescriptorType : ushort {
  StreamPortInput = 0x000e,
  StreamPortOutput = 0x000f
}

}
