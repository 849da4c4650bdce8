/*
 * Bridges COM connection-point events to .NET delegates for the Modified notification. The event
 * provider holds the source object only weakly and finds its connection point lazily, on the first
 * subscription. Each handler added gets its own sink helper, which is advised and kept in a list
 * with its cookie. Removing a handler unadvises the matching sink, and removing the last one
 * releases the connection point, so the next add looks it up again; Dispose unadvises the sinks
 * still listed. All three paths lock on the provider instance.
 */
namespace Autodesk.AEC.Interop.ArchBase
{
    using System.Runtime.InteropServices;
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Threading;

    /// <summary>
    /// The sink object handed to IConnectionPoint.Advise; ClassInterfaceType.None exposes it to COM
    /// only through the IAcadObjectEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IAcadObjectEvents_SinkHelper : Autodesk.AutoCAD.Interop.Common.IAcadObjectEvents
    {
        /// <summary>
        /// Holds the single handler this sink forwards to; remove_Modified finds the sink by
        /// comparing this field with the handler being removed.
        /// </summary>
        public IAcadObjectEvents_ModifiedEventHandler m_ModifiedDelegate;
        /// <summary>
        /// Cookie returned by Advise and later passed to Unadvise; it stays 0 until add_Modified
        /// stores it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source; with no delegate set, the notification is dropped instead of
        /// throwing.
        /// </summary>
        public void Modified(Autodesk.AutoCAD.Interop.Common.AcadObject pObject)
        {
            if (this.m_ModifiedDelegate != null)
            {
                this.m_ModifiedDelegate(pObject);
            }
        }

        internal IAcadObjectEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ModifiedDelegate = null;
        }
    }
    internal sealed partial class IAcadObjectEvents_EventProvider : IAcadObjectEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider alone does not keep the COM source alive.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink per add_Modified call, in subscription order; null before the first add and
        /// again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscription is active; add_Modified tests this to decide whether Init
        /// must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // FindConnectionPoint returns the connection point for the outgoing interface with
            // this IID.
            Guid riid = new Guid("{B671685D-0E31-484B-91E6-1E573C49BD96}");
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Modified(IAcadObjectEvents_ModifiedEventHandler handler)
        {
            IAcadObjectEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Because each handler gets a new sink, adding the same handler twice makes two
                // subscriptions, and each one needs its own remove.
                helper = new IAcadObjectEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Combining with the still-null field yields the handler itself, so the sink holds
                // exactly that delegate and Equals in remove_Modified can match it.
                helper.m_ModifiedDelegate = (IAcadObjectEvents_ModifiedEventHandler) Delegate.Combine(helper.m_ModifiedDelegate, handler);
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

        public void remove_Modified(IAcadObjectEvents_ModifiedEventHandler handler)
        {
            int count;
            int index;
            IAcadObjectEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    // Only the first matching sink is removed before the loop breaks; a handler
                    // that was never added leaves the list and the connection untouched.
                    if (0 < count)
                    {
                        do
                        {
                            helper = (IAcadObjectEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ModifiedDelegate != null) && helper.m_ModifiedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was read before RemoveAt, so count <= 1 means the list has
                                // just become empty; nulling the connection point here is what
                                // makes the next add_Modified call Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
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

        public IAcadObjectEvents_EventProvider(object connectionPointContainer)
        {
            // The cast fails at once with an InvalidCastException if the object is not a
            // connection-point container.
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer, false);
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        event IAcadObjectEvents_ModifiedEventHandler IAcadObjectEvents_Event.Modified
        {
            add
            {
                this.add_Modified(value);
            }
            remove
            {
                this.remove_Modified(value);
            }
        }

        /// <summary>
        /// Called by Dispose. Disconnects every sink still advised and releases the connection
        /// point.
        /// </summary>
        public void Finalize()
        {
            int count;
            int index;
            IAcadObjectEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Skipped when no subscription is active, because the list and the connection
                // point are then both null.
                if (this.m_ConnectionPoint != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        helper = (IAcadObjectEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
}
