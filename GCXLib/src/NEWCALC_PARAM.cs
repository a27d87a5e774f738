/*
 * Enum whose two members take the implicit values 0 and 1 in declaration order.
 */
namespace GCXLib
{
    public enum NEWCALC_PARAM
    {
        NCP_DBFAILED,
        NCP_DBSUCCEEDED
    }
}
