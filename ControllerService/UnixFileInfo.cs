/*
 * Wraps libc calls that read a file's owning group, turn a group ID into its name, and list the
 * names of the calling process's groups. A failed call becomes an InvalidOperationException
 * carrying the strerror text for the errno it left.
 */
namespace ControllerService;

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

/// <summary>
///   Specific class for mac OS to handle /dev/bpfX permission
/// </summary>
public class UnixFileInfo
{
  [DllImport("libc")]
  private static extern uint getuid();

  [DllImport("libc", SetLastError = true)]
  private static extern int getgroups(int size, uint[]? list);

  [DllImport("libc", SetLastError = true, CharSet = CharSet.Ansi)]
  private static extern int stat(string path, out Stat buf);

  // On x64 macOS the plain stat symbol fills the older 32-bit inode layout; this one fills Stat.
  [DllImport("libc", EntryPoint = "stat$INODE64", SetLastError = true, CharSet = CharSet.Ansi)]
  private static extern int statInode64(string path, out Stat buf);

  [DllImport("libc", SetLastError = true)]
  private static extern IntPtr getgrgid(uint gid);

  [DllImport("libc")]
  private static extern IntPtr strerror(int errnum);

  /// <summary>
  /// Mirrors the leading fields of struct group; only gr_name is read.
  /// </summary>
  public struct Group
  {
    public IntPtr gr_name; // char*
    public IntPtr gr_passwd; // char*
    public uint gr_gid;
    public IntPtr gr_mem; // char**
  }

  /// <summary>
  /// Laid out to match the 64-bit-inode struct stat. Only st_gid is read, so the fields before it
  /// must keep their sizes and order.
  /// </summary>
  public struct Stat
  {
    public int st_dev;
    public ushort st_mode;
    public ushort st_nlink;
    public ulong st_ino;
    public uint st_uid;
    public uint st_gid;
    public int st_rdev;

    public long st_atime;
    public long st_atimensec;
    public long st_mtime;
    public long st_mtimensec;
    public long st_ctime;
    public long st_ctimensec;
    public long st_birthtime;
    public long st_birthtimensec;
    public long st_size;
    public long st_blocks;
    public int st_blksize;
    public uint st_flags;
    public uint st_gen;
    public int st_lspare;
    public long st_qspare0;
    public long st_qspare1;
  }

  public static int GetFileGroup(string path)
  {
    // Architectures other than x64 call plain stat and read it through the same Stat layout.
    if ((RuntimeInformation.ProcessArchitecture == Architecture.X64
          ? statInode64(path, out var fileInfo) : stat(path, out fileInfo)) != 0)
    {
      // GetLastWin32Error returns the errno saved for this import, because the import sets
      // SetLastError.
      var err = Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error()));
      throw new InvalidOperationException("Failed to get file info: " + err);
    }

    return (int)fileInfo.st_gid;
  }

  public static string GetGroupName(int gid)
  {
    // The int gid is cast back to uint, undoing the cast GetFileGroup made from st_gid.
    var ptr = getgrgid((uint)gid);
    if (ptr == IntPtr.Zero)
    {
      var err = Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error()));
      throw new InvalidOperationException("Failed to get group info: " + err);
    }

    // getgrgid returns a pointer to libc-owned storage, so the name is copied out at once and
    // nothing is freed.
    var group = Marshal.PtrToStructure<Group>(ptr);
    return Marshal.PtrToStringAnsi(group.gr_name)!;
  }

  public static List<string> GetCurrentUserGroups()
  {
    // A size of 0 asks only for the number of groups, and that count sizes the array for the
    // second call.
    var ptr = getgroups(0, null);
    if (ptr < 0)
    {
      var err = Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error()));
      throw new InvalidOperationException("Failed to get number of groups: " + err);
    }

    uint[] gids = new uint[ptr];
    if (getgroups(ptr, gids) < 0)
    {
      var err = Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error()));
      throw new InvalidOperationException("Failed to get groups: " + err);
    }

    var result = new List<string>();

    // A group ID with no entry or with an empty name is skipped, so the result can be shorter than
    // gids.
    foreach (var gid in gids)
    {
      var grPtr = getgrgid(gid);
      if (grPtr != IntPtr.Zero)
      {
        var group = Marshal.PtrToStructure<Group>(grPtr);
        var name = Marshal.PtrToStringAnsi(group.gr_name);
        if (!string.IsNullOrEmpty(name))
        {
          result.Add(name);
        }
      }
    }

    return result;
  }
}
