/*
 * Motion detector result header with a fixed sequential layout for unmanaged interop.
 */
using System.Runtime.InteropServices;

namespace Gardalor.Analysis
{
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct MDResultInfo
    {
        public int mdZonesCount;
        public int IsNeedFullDecode;
        public int IsPresentMV;
    }
}
