/*
 * Values are powers of two, so they can be OR-ed together: for example, 2|8 gives 10.
 */
namespace GCXLib
{
    public enum TITLESTRFORMAT
    {
        TSF_LEFTALIGN = 1,
        TSF_CENTERALIGN = 2,
        TSF_RIGHTALIGN = 4,
        TSF_BOLD = 8
    }
}
