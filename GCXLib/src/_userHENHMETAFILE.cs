/*
 * Holds an int context followed by the union u, laid out sequentially with 8-byte packing.
 */
namespace GCXLib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _userHENHMETAFILE
    {
        public int fContext;
        public __MIDL_IWinTypes_0006 u;
    }
}
