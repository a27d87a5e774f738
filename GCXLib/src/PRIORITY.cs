/*
 * Hidden type-library enum with values 0 to 2; tpDONTKNOW is the zero default.
 */
namespace GCXLib
{
    using System.Runtime.InteropServices;

    [TypeLibType((short) 16)]
    public enum PRIORITY
    {
        tpDONTKNOW,
        tpLOW,
        tpHIGH
    }
}
