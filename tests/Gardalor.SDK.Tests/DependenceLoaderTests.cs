/*
 * Builds small shared libraries with gcc beside the test assembly and checks LoadCom's result by
 * what DllRegisterServer returns. A return of 0, the S_OK value, gives true. A return of 1
 * (S_FALSE), a library lacking the export and a file that does not exist all give false.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Gardalor.SDK.Tests
{
    /// <summary>
    /// Runs on stubs/kernel32 (libkernel32.so on LD_LIBRARY_PATH); each case builds its COM server with gcc.
    /// </summary>
    public class DependenceLoaderTests
    {
        // CodeBase, not Location: the runner may shadow-copy the assembly, and LoadCom looks beside the original.
        private static readonly string Directory = Path.GetDirectoryName(new Uri(typeof(DependenceLoaderTests).Assembly.CodeBase).LocalPath);

        /// <summary>
        /// Writes name.c into the assembly folder and compiles it there. Asserting gcc's exit code
        /// makes a failed build fail the test, instead of showing up as a false from LoadCom. The
        /// bare file name is returned, so LoadCom must find it beside the assembly.
        /// </summary>
        private static string BuildServer(string name, string source)
        {
            string sourcePath = Path.Combine(Directory, name + ".c");
            File.WriteAllText(sourcePath, source);
            var gcc = Process.Start(new ProcessStartInfo("gcc", $"-shared -fPIC -o {name}.so {name}.c")
                { WorkingDirectory = Directory, UseShellExecute = false });
            gcc.WaitForExit();
            Assert.Equal(0, gcc.ExitCode);
            return name + ".so";
        }

        [Fact]
        public void RegistersAServerWhoseDllRegisterServerReturnsSOk()
        {
            string server = BuildServer("server_ok", "unsigned DllRegisterServer(void) { return 0; }");

            Assert.True(new DependenceLoader(typeof(DependenceLoaderTests).Assembly).LoadCom(server));
        }

        [Fact]
        public void SFalseAMissingExportAndAMissingLibraryGiveFalse()
        {
            var loader = new DependenceLoader(typeof(DependenceLoaderTests).Assembly);

            Assert.False(loader.LoadCom(BuildServer("server_false", "unsigned DllRegisterServer(void) { return 1; }")));
            Assert.False(loader.LoadCom(BuildServer("server_none", "int Other(void) { return 0; }")));
            Assert.False(loader.LoadCom("no_such_server.so"));
        }
    }
}
