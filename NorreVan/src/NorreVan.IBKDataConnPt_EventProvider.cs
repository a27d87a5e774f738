/*
 * Bridges a COM connection point to a .NET event. Subscribing advises a new sink helper on a
 * connection point found through a weakly held container, and unsubscribing unadvises the matching
 * helper. The connection point is looked up on the first add and released when the last handler is
 * removed or on Dispose; a later add then looks it up again. Add, remove and Dispose all lock on
 * the provider instance, so they change the connection point and the helper list under one
 * monitor.
 */
namespace NorreVan
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed class IBKDataConnPt_EventProvider : IBKDataConnPt_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the container's wrapper alive; it is only read
        /// in Init.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one helper per added handler, each with its advise cookie and delegate; it is null
        /// before the first add and after release.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means the connection point was not yet looked up or was released; add checks this
        /// to decide whether to run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            // Interface ID of the outgoing event interface whose connection point is requested
            // from the container.
            Guid guid = new Guid("68b2b865-837f-4e2d-8498-93ce4d6eb4ab");
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            // A new list is made each time Init runs, to go with the newly found connection point.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event IBKDataConnPt_OnEventEventHandler OnEvent
        {
            add
            {
                IBKDataConnPt_SinkHelper helper;
                int cookie;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    helper = new IBKDataConnPt_SinkHelper();
                    // Advise runs before the helper is stored, so if it throws, the list is
                    // unchanged and there is nothing to unadvise.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                int helperCount;
                int helperIndex;
                IBKDataConnPt_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // A null list means no handler was added or all were released, so remove then
                    // does nothing.
                    if (null != this.m_aEventSinkHelpers)
                    {
                        helperCount = this.m_aEventSinkHelpers.Count;
                        for (helperIndex = 0; helperIndex < helperCount; helperIndex++)
                        {
                            helper = (IBKDataConnPt_SinkHelper) this.m_aEventSinkHelpers[helperIndex];
                            // Only the first helper whose delegate equals the given handler is
                            // removed, so a handler added twice needs two removes.
                            if ((helper.m_OnEventDelegate != null) && helper.m_OnEventDelegate.Equals(value))
                            {
                                // The list shrinks inside the loop, but the break that follows
                                // stops helperCount from indexing past the new end.
                                this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // helperCount is the count before RemoveAt, so 1 means the last
                                // handler just left; the connection point is released and nulled
                                // so that a later add runs Init again.
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        public IBKDataConnPt_EventProvider(object RCWContainerObject)
        {
            // The cast makes an argument that is not a connection point container fail here, at
            // construction, rather than later in Init.
            this.m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer) RCWContainerObject), false);
        }

        public void Dispose()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Nothing is unadvised or released if no handler was added or the last one was
                // already removed.
                if (null != this.m_ConnectionPoint)
                {
                    if (null != this.m_aEventSinkHelpers)
                    {
                        foreach (IBKDataConnPt_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
            // Dispose only releases the connection point, so a later add still works and runs Init
            // again.
            GC.SuppressFinalize(this);
        }
    }
}
