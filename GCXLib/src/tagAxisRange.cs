/*
 * Sequential, 8-byte-packed struct holding a min and a max double, followed by uint flags.
 */
namespace GCXLib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagAxisRange
    {
        public double min;
        public double max;
        public uint flags;
    }
}
