namespace NorreVan
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The outgoing interface of the data object's connection point: the server calls OnEvent with
    /// the message and its two payloads, as IBKDataEvent2.BKDataFireEvent sends them.
    /// </summary>
    [ComImport, Guid("68B2B865-837F-4E2D-8498-93CE4D6EB4AB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBKDataConnPt
    {
        [DispId(1)]
        void OnEvent(NorreVan.BKDataEventMessageType msg, [In()] [MarshalAs(UnmanagedType.Struct)] object param1, [In()] [MarshalAs(UnmanagedType.Struct)] object param2);
    }

    public delegate void IBKDataConnPt_OnEventEventHandler(NorreVan.BKDataEventMessageType msg, object param1, object param2);

    /// <summary>
    /// The managed face of IBKDataConnPt: adding a handler to OnEvent advises a sink on the
    /// connection point through IBKDataConnPt_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IBKDataConnPt), typeof(IBKDataConnPt_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBKDataConnPt_Event
    {
        event IBKDataConnPt_OnEventEventHandler OnEvent;
    }

    /// <summary>
    /// The sink that the provider advises: it receives the server's OnEvent and calls the handler
    /// stored in it. The provider keeps the Advise cookie here for Unadvise.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBKDataConnPt_SinkHelper : IBKDataConnPt
    {
        public int m_dwCookie;
        public IBKDataConnPt_OnEventEventHandler m_OnEventDelegate;

        internal IBKDataConnPt_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnEventDelegate = null;
        }

        public void OnEvent(NorreVan.BKDataEventMessageType msg, object param1, object param2)
        {
            if (this.m_OnEventDelegate != null)
            {
                this.m_OnEventDelegate(msg, param1, param2);
            }
        }
    }
}
