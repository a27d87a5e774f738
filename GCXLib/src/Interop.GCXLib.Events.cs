namespace GCXLib {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The coclass interface of the graph control: IGcxCtrl's IID, so `new gcxCtrl()` creates
    /// gcxCtrlClass, with the control's events.
    /// </summary>
    [ComImport()]
    [Guid("0476639F-532B-11D4-AACB-009027BE3322")]
    [CoClass(typeof(gcxCtrlClass))]
    public interface gcxCtrl : IGcxCtrl, _IGcxCtrlEvents_Event {
    }
    
    /// <summary>
    /// The managed face of _IGcxCtrlEvents: adding a handler advises a sink on the control's
    /// connection point through _IGcxCtrlEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IGcxCtrlEvents), typeof(_IGcxCtrlEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IGcxCtrlEvents_Event {
        
        event _IGcxCtrlEvents_OnDataAttachEventHandler OnDataAttach;
    }
    
    [ComEventInterface(typeof(_IGcxFarmCtrlEvents), typeof(_IGcxFarmCtrlEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IGcxFarmCtrlEvents_Event {
        
        event _IGcxFarmCtrlEvents_OnDataAttachEventHandler OnDataAttach;
    }
    
    /// <summary>
    /// The sink that the provider advises: the control calls OnDataAttach through the connection
    /// point, and the sink passes it to the handler stored in it. The provider keeps the Advise
    /// cookie here for Unadvise.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IGcxCtrlEvents_SinkHelper : _IGcxCtrlEvents {
        
        public _IGcxCtrlEvents_OnDataAttachEventHandler m_OnDataAttachDelegate;
        
        public int m_dwCookie;
        
        internal _IGcxCtrlEvents_SinkHelper() {
        }
        
        public void OnDataAttach(object pData) {
            if ((this.m_OnDataAttachDelegate != null)) {
                this.m_OnDataAttachDelegate(pData);
            }
        }
    }
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IGcxFarmCtrlEvents_SinkHelper : _IGcxFarmCtrlEvents {
        
        public _IGcxFarmCtrlEvents_OnDataAttachEventHandler m_OnDataAttachDelegate;
        
        public int m_dwCookie;
        
        internal _IGcxFarmCtrlEvents_SinkHelper() {
        }
        
        public void OnDataAttach(object gcxCtrl, object pData) {
            if ((this.m_OnDataAttachDelegate != null)) {
                this.m_OnDataAttachDelegate(gcxCtrl, pData);
            }
        }
    }
}
