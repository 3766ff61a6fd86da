/*
 * Wraps an update's version; the string constructor parses with System.Version, which throws on
 * malformed input.
 */
using System;

namespace Model.AutoUpdate;

public class UpdateVersionInfo
{
    public UpdateVersionInfo(string version)
    {
        Version = new Version(version);
    }


    public UpdateVersionInfo(Version version)
    {
        Version = version;
    }

    public Version Version { get; }
}
