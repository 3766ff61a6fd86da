namespace Model.Logging;

/// <summary>
/// App information that does not change as long as an application is running.
/// </summary>
public record StaticInfo
{
  public AppInfo AppInfo { get; init; }

  public HardwareInfo HardwareInfo { get; init; }

  public RuntimeInfo RuntimeInfo { get; init; }

  public SystemInfo SystemInfo { get; init; }

  public DisplayInfo DisplayInfo { get; init; }
}

public record AppInfo
{
  public string Version { get; init; }
}

public record HardwareInfo
{
  public string Cpu { get; init; }
}

public record RuntimeInfo
{
  public string ClrVersion { get; init; }
}

public record SystemInfo
{
  public string OsVersion { get; init; }

  /// <summary>
  /// Null leaves bitness unknown; it does not mean 32-bit.
  /// </summary>
  public bool? Is64Bit { get; init; }
}

public record DisplayInfo
{
  /// <summary>
  /// Starts empty rather than null; record equality compares the list by reference, not by its
  /// screens.
  /// </summary>
  public IList<ScreenInfo> Screens { get; init; } = new List<ScreenInfo>();
}
