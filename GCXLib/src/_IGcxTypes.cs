/*
 * Declares a hidden interface whose single method, _t, takes one value of each of 23 state, format
 * and flag types, including TITLESTRFORMAT and NEWCALC_PARAM, and returns nothing.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("828AF891-E95E-4328-9767-8985A91561D8"), InterfaceType((short) 1), ComImport, TypeLibType((short) 16)]
    public interface _IGcxTypes
    {
        /// <summary>
        /// All parameters are In and passed by value, and p01 through p23 follow the native
        /// parameter order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _t([In] tagGCXSTATE p01, [In] tagELMSTATE p02, [In] tagGRAPHSTATE p03, [In] tagVIEWPORTSTATE p04, [In] tagFUNCTIONSTATE p05, [In] tagOPERATOR p06, [In] TITLESTRFORMAT p07, [In] INITDATA_PARAM p08, [In] NEWCALC_PARAM p09, [In] tagLEGENDSTYLE p10, [In] tagFARMSTYLE p11, [In] tagBANDNOTEFLAG p12, [In] tagBANDNOTESTATE p13, [In] tagSCALINGSTATE p14, [In] tagVALUEFLAG p15, [In] tagDATASTATE p16, [In] tagRENDERFLAG p17, [In] tagCURSORKEY p18, [In] tagGCXXMLFLAG p19, [In] tagPERSISTSTATE p20, [In] tagGCXCLIPFORMAT p21, [In] tagGCXCLIPTEXTFORMAT p22, [In] CHANGE_TYPE_PARAM p23);
    }
}
