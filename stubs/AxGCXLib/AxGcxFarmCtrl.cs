// Stand-in for the ActiveX graph farm control and its AxHost wrapper, which need Windows COM:
// only the event that its multicaster raises.
using System.Windows.Forms;

namespace AxGCXLib {
    public class AxGcxFarmCtrl : Control {
        public event _IGcxFarmCtrlEvents_OnDataAttachEventHandler OnDataAttach;

        public void RaiseOnOnDataAttach(object sender, _IGcxFarmCtrlEvents_OnDataAttachEvent e) {
            if (OnDataAttach != null)
                OnDataAttach(sender, e);
        }
    }
}
