/*
 * Forwards each OnDataAttach callback to the parent wrapper, packing both arguments into one event
 * object.
 */
using System.Runtime.InteropServices;

namespace AxGCXLib {
    [ClassInterface(ClassInterfaceType.None)]
	public class AxGcxFarmCtrlEventMulticaster : GCXLib._IGcxFarmCtrlEvents {
        private AxGcxFarmCtrl parent;

		public AxGcxFarmCtrlEventMulticaster(AxGcxFarmCtrl parent)
		{
		   this.parent = parent;
		}

		  
		public virtual void OnDataAttach(object gcxCtrl, object pData) {
			_IGcxFarmCtrlEvents_OnDataAttachEvent e = new _IGcxFarmCtrlEvents_OnDataAttachEvent(gcxCtrl, pData);
			// Sender is the parent wrapper, not this multicaster.
			parent.RaiseOnOnDataAttach(parent, e);
		}
    }
}
