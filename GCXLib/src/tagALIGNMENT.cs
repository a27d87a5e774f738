/*
 * Hidden enum of alignment choices valued 0 to 6 in declaration order; taDONTCARE is zero.
 */
namespace GCXLib
{
    using System.Runtime.InteropServices;

    [TypeLibType((short) 16)]
    public enum tagALIGNMENT
    {
        taDONTCARE,
        taRIGHT,
        taLEFT,
        taTOP,
        taBOTTOM,
        taCENTER,
        taPRIVATE
    }
}
