/*
 * Works out the per-user settings folder under the application data directory, and whether
 * development mode is on, once when the class is first used.
 */
using System;
using System.IO;

namespace Model
{
    public static class Consts 
    {
        static readonly string _countlyEnvironmentVariableName = "debugAnalytics";
        static readonly string _devEnv_file_name = "DebugCountly.json";
        
        public static readonly string SettingsDir =  Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CalvetroManager");
        /// <summary>
        /// Development mode is on when the marker file is in the settings folder or the environment
        /// variable is set to any value.
        /// </summary>
        public static readonly bool IsDevEnv = File.Exists(Path.Combine(SettingsDir, _devEnv_file_name)) || Environment.GetEnvironmentVariable(_countlyEnvironmentVariableName) != null;
    } 
}
