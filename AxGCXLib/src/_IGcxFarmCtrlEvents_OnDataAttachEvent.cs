namespace AxGCXLib {
    /// <summary>
    /// The arguments of the farm control's OnDataAttach event: the graph control that attached
    /// the data, and the data object.
    /// </summary>
    public class _IGcxFarmCtrlEvents_OnDataAttachEvent {
        public object gcxCtrl;
        public object pData;

		public _IGcxFarmCtrlEvents_OnDataAttachEvent(object gcxCtrl, object pData)
		{
			this.gcxCtrl = gcxCtrl;
			this.pData = pData;
		}
    }

    public delegate void _IGcxFarmCtrlEvents_OnDataAttachEventHandler(object sender, _IGcxFarmCtrlEvents_OnDataAttachEvent e);
}
