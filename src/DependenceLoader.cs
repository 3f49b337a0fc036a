/*
 * Registers a native COM server placed next to a given assembly. It loads the DLL, calls its
 * exported DllRegisterServer function and reports success as true.
 */
using Gardalor.IpDevices;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Gardalor
{
    public class DependenceLoader
    {
        private readonly string _assemblyDirectory;
        
        [DllImport("kernel32", SetLastError = true, PreserveSig = true, CharSet = CharSet.Unicode)]
        private static extern System.IntPtr LoadLibrary(string lpFileName);

        [DllImport("Kernel32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern System.IntPtr GetProcAddress(System.IntPtr hModule,
            [MarshalAs(UnmanagedType.LPStr)] string lpProcName);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate uint DllRegUnRegAPI();

        public DependenceLoader(Assembly executingAssembly)
        {
            _assemblyDirectory = IpDevicesCommon.GetAssemblyDirectory(executingAssembly);
        }

        public bool LoadCom(string filename)
        {
            // A failure to load the DLL or to find the export returns false with no further
            // detail. The library is never freed, so it stays loaded in the process.
            System.IntPtr hModule = LoadLibrary(Path.Combine(_assemblyDirectory, filename));
            if (hModule == System.IntPtr.Zero)
                return false;

            System.IntPtr pDllRegisterServer = GetProcAddress(hModule, "DllRegisterServer");
            if (pDllRegisterServer == System.IntPtr.Zero)
                return false;

            var method = (DllRegUnRegAPI)Marshal.GetDelegateForFunctionPointer(pDllRegisterServer, typeof(DllRegUnRegAPI));
            var result = method();

            // DllRegisterServer returns an HRESULT. Only 0 (S_OK) counts as success, so other
            // success codes such as S_FALSE report false.
            return result == 0;
        }
    }
}
