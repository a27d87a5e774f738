/*
 * Both classes expose a COM source's connection point as a .NET OnDataAttach event. The connection
 * point is looked up from the container only when the first handler is added. Each added handler
 * gets its own sink helper, which is advised on the connection point and tagged with the returned
 * cookie. Removing a handler unadvises its helper. When the last handler is removed, or on
 * Dispose, the connection point is released and the list is dropped, so a later add looks it up
 * again. The add, remove and Dispose members all lock on the instance, so subscription changes are
 * serialized.
 */
namespace GCXLib {
    internal sealed partial class _IGcxCtrlEvents_EventProvider : _IGcxCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set by the constructor and read only by Init to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per successful add, in subscription order; null before the first add
        /// and again after the last release.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no live subscription, which is what makes add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the interface id held in the byte array and starts a
        /// new, empty helper list.
        /// </summary>
        private void Init() {
            System.Guid tmpGUID = new System.Guid(new byte[] {89, 75, 241, 226, 177, 246, 182, 74, 146, 21, 141, 212, 75, 132, 51, 179});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event _IGcxCtrlEvents_OnDataAttachEventHandler OnDataAttach {
        // A new helper is advised on every call, even for a delegate already added, so adding the
        // same handler twice yields two cookies and needs two removes.
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IGcxCtrlEvents_SinkHelper tmpSinkHelper = new _IGcxCtrlEvents_SinkHelper();
                int tmpCookie;
                // Advise hands the helper to the COM source and returns the cookie that Unadvise
                // needs later; the helper is kept only if Advise returns normally.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnDataAttachDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Finds the first helper whose delegate equals the given one; if none matches, or nothing
        // was ever added, nothing happens.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    System.Int32 helperCount = this.m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; (helperIndex 
                                < helperCount); helperIndex = (helperIndex + 1)) {
                        _IGcxCtrlEvents_SinkHelper tmpSinkHelper = ((_IGcxCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
                        if (((tmpSinkHelper.m_OnDataAttachDelegate != null) 
                                    && tmpSinkHelper.m_OnDataAttachDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // helperCount was read before RemoveAt, so 1 means the list is now
                            // empty; for example, with two handlers, removing one leaves a count
                            // of 1 and the connection stays open.
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop here is required because RemoveAt has shifted the
                            // later items and helperCount is now stale.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// The cast happens here, so a container that is not an IConnectionPointContainer fails at
        /// construction rather than on the first add.
        /// </summary>
        public _IGcxCtrlEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Unadvises every remaining cookie and then releases the connection point; with no
            // live subscription there is nothing to do.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IGcxCtrlEvents_SinkHelper tmpSinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            // Called after the lock is released and whether or not anything was unadvised.
            System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class _IGcxFarmCtrlEvents_EventProvider : _IGcxFarmCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Same role as in the class above, here for the farm control's events.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy lookup as above, but with this interface's own id bytes.
        /// </summary>
        private void Init() {
            System.Guid tmpGUID = new System.Guid(new byte[] {184, 167, 2, 137, 26, 191, 97, 72, 173, 196, 148, 204, 228, 243, 191, 181});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event _IGcxFarmCtrlEvents_OnDataAttachEventHandler OnDataAttach {
        // Same per-call advise as above: each add creates and advises its own helper.
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IGcxFarmCtrlEvents_SinkHelper tmpSinkHelper = new _IGcxFarmCtrlEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnDataAttachDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Same first-match removal as above, with the same rule that a count of 1 before removal
        // releases the connection.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    System.Int32 helperCount = this.m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; (helperIndex 
                                < helperCount); helperIndex = (helperIndex + 1)) {
                        _IGcxFarmCtrlEvents_SinkHelper tmpSinkHelper = ((_IGcxFarmCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[helperIndex]));
                        if (((tmpSinkHelper.m_OnDataAttachDelegate != null) 
                                    && tmpSinkHelper.m_OnDataAttachDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// The cast fails here, at construction, if the container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _IGcxFarmCtrlEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises all remaining helpers and releases the connection point under the lock, then
        /// suppresses finalization after the lock is released.
        /// </summary>
        public void Dispose() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IGcxFarmCtrlEvents_SinkHelper tmpSinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
