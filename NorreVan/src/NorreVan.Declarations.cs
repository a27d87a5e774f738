namespace NorreVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interfaces, an enum and a struct that the library names but whose members nothing here
    /// calls; their IIDs and layouts are not in this library, so they are declared empty.
    /// </summary>
    public interface IBKTagVector2
    {
    }

    public interface IBKIndexedAttributeControl
    {
    }

    public interface IBKDataEventReceiver
    {
    }

    public interface IBKDataDynamicLimits
    {
    }

    public enum BKAxisType
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct AllDataValuesType
    {
    }
}
