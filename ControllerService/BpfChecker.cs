/*
 * Checks and installs the setup that lets the current user open the /dev/bpf* devices. IsInstalled
 * requires the user to be in the access_bpf group and at least one /dev/bpf* file to exist, with
 * each such file owned by that group. InstallBPF opens the bundled ChmodBPF.pkg and completes when
 * the opened installer exits.
 */
using System.Diagnostics;

using NLog;

namespace ControllerService
{
  public static class BpfChecker
  {
    private static Logger _logger = LogManager.GetCurrentClassLogger();

    public static bool IsInstalled()
    {
      var groups = UnixFileInfo.GetCurrentUserGroups();
      _logger
        .Trace("UserGroups: " + String.Join(", ", groups));
      if (!groups.Contains("access_bpf"))
      {
        _logger.Error("UserGroups don't contain access_bpf");
        return false;
      }


      var dir = new DirectoryInfo("/dev");
      var files = dir.GetFiles("bpf*");
      // With no bpf device, result starts false, the loop has nothing to check, and false is
      // returned.
      var result = files.Length != 0;
      _logger.Trace($"/dev/bpf* lenght={files.Length}");

      foreach (var file in files)
      {
        var groupId = UnixFileInfo.GetFileGroup(file.FullName);
        result = result && ("access_bpf".Equals(UnixFileInfo.GetGroupName(groupId)));
        if (!result)
        {
          _logger.Error("File " + file.FullName + " groupName is not access_bpf. It's " +
                        UnixFileInfo.GetGroupName(groupId));
          return false;
        }
      }
      _logger.Trace($"IsInstalled = {result}");
      return result;
    }


    public static Task InstallBPF()
    {
      var pkgFileName = "ChmodBPF.pkg";
      var appContextDir = AppContext.BaseDirectory;
      var workingDirectory = appContextDir;
      // When the package isn't next to the binaries, it is looked for in a Resources directory one
      // level above them.
      if (!File.Exists(Path.Join(appContextDir, pkgFileName)))
      {
        workingDirectory = Path.Combine(appContextDir,
          Path.Join("..", "Resources"));
      }

      var process = new ProcessStartInfo("open");
      // -W makes open wait until the opened application quits, so the returned task tracks the
      // installer and not just the launch.
      process.Arguments = "-W " + pkgFileName;
      process.WorkingDirectory = workingDirectory;
      process.UseShellExecute = false;
      // If no process was started, an already completed task is returned.
      return Process.Start(process)?.WaitForExitAsync() ?? Task.CompletedTask;
    }
  }
}
