/*
 * Number-format selector with values 0 to 3; NF_NULL is the zero default.
 */
namespace GCXLib
{
    public enum NUMFORMAT
    {
        NF_NULL,
        NF_ENGINEERING,
        NF_FIXED,
        NF_SCIENTIFIC
    }
}
