/*
 * Forwards each single-argument OnDataAttach callback to the parent wrapper as an event object.
 */
using System.Runtime.InteropServices;

namespace AxGCXLib {
    [ClassInterface(ClassInterfaceType.None)]
    public class AxgcxCtrlEventMulticaster : GCXLib._IGcxCtrlEvents {
        private AxgcxCtrl parent;

		  public AxgcxCtrlEventMulticaster(AxgcxCtrl parent)
		  {
				  this.parent = parent;
		  }

		  
      public virtual void OnDataAttach(object pData) {
			_IGcxCtrlEvents_OnDataAttachEvent e = new _IGcxCtrlEvents_OnDataAttachEvent(pData);
			// Passes the parent as sender, so handlers see the wrapper.
			parent.RaiseOnOnDataAttach(parent, e);
		  }

    }
}
