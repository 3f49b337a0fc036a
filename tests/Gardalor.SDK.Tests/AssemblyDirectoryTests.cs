/*
 * Expects SDKCommon and IpDevicesCommon to give the same folder for an assembly, the one its
 * CodeBase URI points to, also when that folder name holds a space.
 */
using System;
using System.IO;
using System.Reflection;
using Gardalor.IpDevices;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class AssemblyDirectoryTests
    {
        [Fact]
        public void BothHelpersGiveTheFolderThatHoldsAnAssembly()
        {
            var assembly = typeof(SDKCommon).Assembly;
            string folder = Path.GetDirectoryName(new Uri(assembly.CodeBase).LocalPath);

            Assert.Equal(folder, SDKCommon.GetAssemblyDirectory(assembly));
            Assert.Equal(folder, IpDevicesCommon.GetAssemblyDirectory(assembly));
            Assert.True(File.Exists(Path.Combine(folder, "Gardalor.SDK.dll")));
        }

        [Fact]
        public void ASpaceInThePathComesBackUnescaped()
        {
            // The space makes CodeBase escape the path. A fresh N-format Guid gives each run a new
            // folder, so File.Copy meets no earlier file.
            string folder = Path.Combine(Path.GetTempPath(), "plugin folder " + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string copy = Path.Combine(folder, "Gardalor.SDK.Tests.dll");
            File.Copy(new Uri(typeof(AssemblyDirectoryTests).Assembly.CodeBase).LocalPath, copy);

            // Loading from the copy points the assembly's CodeBase at the spaced folder.
            var plugin = Assembly.LoadFile(copy);

            Assert.Equal(folder, SDKCommon.GetAssemblyDirectory(plugin));
            Assert.Equal(folder, IpDevicesCommon.GetAssemblyDirectory(plugin));
        }
    }
}
