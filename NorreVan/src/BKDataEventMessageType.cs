/*
 * Gives the ten data event message kinds fixed int codes from 0 to 9; COM code receives the
 * number, not the name, so changing a value changes what callers see.
 */
namespace NorreVan {
    using System.Runtime.InteropServices;

    
    
    [Guid("55F090AD-2E1E-492B-918D-AF30EB5F4BAA")]
    public enum BKDataEventMessageType : int {
        
        BKDataEventNewData = 0,

        BKDataEventNewSetup = 1,

        BKDataEventAxisChanged = 2,

        BKDataEventNewTagData = 3,

        BKDataEventFormatChanged = 4,

        BKDataEventDeleted = 5,

        BKDataEventAttributeUpdated = 6,

        BKDataEventXAttributeUpdated = 7,

        BKDataEventZAttributeUpdated = 8,

        BKDataEventPluginErrorMessage = 9,
    }
}
