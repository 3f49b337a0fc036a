/*
 * Holds a process-wide volatile SystemStarted flag, which starts as true, and a helper that turns
 * an assembly's CodeBase URI into the local directory holding it.
 */
using System;
using System.IO;
using System.Reflection;

namespace Gardalor.IpDevices
{
    
    public static class IpDevicesCommon
    {
        public static string GetAssemblyDirectory(Assembly assembly)
        {
            var uri = new UriBuilder(assembly.CodeBase);
            // Unescaping turns sequences such as %20 back into spaces before the file name is
            // stripped from the path.
            return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
        }

        public static volatile bool SystemStarted = true;
    }
}
