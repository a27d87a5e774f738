namespace AxGCXLib {
    /// <summary>
    /// The arguments of the graph control's OnDataAttach event: the data object just attached.
    /// </summary>
    public class _IGcxCtrlEvents_OnDataAttachEvent {
        public object pData;

		public _IGcxCtrlEvents_OnDataAttachEvent(object pData)
		{
			this.pData = pData;
		}
    }

    public delegate void _IGcxCtrlEvents_OnDataAttachEventHandler(object sender, _IGcxCtrlEvents_OnDataAttachEvent e);
}
