using System;
using System.IO;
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
    }
}
