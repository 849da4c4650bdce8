// Stand-in for the CAD host's objects as a caller holds them: the connection point through which
// a cleanup group calls the sinks advised for its Modified notifications.
namespace Host
{
    using Autodesk.AutoCAD.Interop.Common;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// A real COM object, since the event provider releases it with Marshal.ReleaseComObject: a
    /// block whose first word points to a table of IUnknown's three slots, then IConnectionPoint's
    /// five in their order, each a function pointer made from a delegate of this object.
    /// </summary>
    internal sealed class ConnectionPoint
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int) 0x80004001);
        private const int E_NOINTERFACE = unchecked((int) 0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        private delegate int QueryInterfaceSlot(IntPtr self, ref Guid riid, out IntPtr ppvObject);
        private delegate uint ReferenceSlot(IntPtr self);
        private delegate int AdviseSlot(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        private delegate int UnadviseSlot(IntPtr self, int dwCookie);
        private delegate int NotImplementedSlot(IntPtr self, IntPtr argument);

        // Kept as long as the table lives, so that the collector frees none of its functions.
        private readonly Delegate[] slots;
        private readonly IntPtr table;
        private readonly IntPtr block;
        private readonly Dictionary<int, IntPtr> sinks = new Dictionary<int, IntPtr>();
        private int nextCookie;
        private uint references;
        // Held while the table has references, so that no wrapper calls into collected delegates.
        private GCHandle keepAlive;

        internal ConnectionPoint()
        {
            NotImplementedSlot notImplemented = (self, argument) => E_NOTIMPL;
            this.slots = new Delegate[]
            {
                new QueryInterfaceSlot(this.QueryInterface),
                new ReferenceSlot(this.AddRef),
                new ReferenceSlot(this.Release),
                notImplemented,
                notImplemented,
                new AdviseSlot(this.Advise),
                new UnadviseSlot(this.Unadvise),
                notImplemented
            };
            this.table = Marshal.AllocHGlobal(IntPtr.Size * this.slots.Length);
            for (int i = 0; i < this.slots.Length; i++)
            {
                Marshal.WriteIntPtr(this.table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(this.slots[i]));
            }
            this.block = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(this.block, this.table);
        }

        /// <summary>
        /// A new runtime wrapper of the block, which its receiver may release.
        /// </summary>
        internal IConnectionPoint GetWrapper()
        {
            return (IConnectionPoint) Marshal.GetObjectForIUnknown(this.block);
        }

        /// <summary>
        /// Calls Modified on every advised sink. The pointer of a sink made in this process gives
        /// back the sink itself.
        /// </summary>
        internal void RaiseModified(AcadObject modified)
        {
            foreach (IntPtr sink in new List<IntPtr>(this.sinks.Values))
            {
                ((IAcadObjectEvents) Marshal.GetObjectForIUnknown(sink)).Modified(modified);
            }
        }

        private int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppvObject)
        {
            if (riid == IID_IUnknown || riid == typeof(IConnectionPoint).GUID)
            {
                ppvObject = self;
                this.AddRef(self);
                return S_OK;
            }
            ppvObject = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        private uint AddRef(IntPtr self)
        {
            if (this.references++ == 0)
            {
                this.keepAlive = GCHandle.Alloc(this);
            }
            return this.references;
        }

        private uint Release(IntPtr self)
        {
            if (--this.references == 0)
            {
                this.keepAlive.Free();
            }
            return this.references;
        }

        private int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
        {
            Marshal.AddRef(pUnkSink);
            pdwCookie = ++this.nextCookie;
            this.sinks.Add(pdwCookie, pUnkSink);
            return S_OK;
        }

        private int Unadvise(IntPtr self, int dwCookie)
        {
            IntPtr sink;
            if (!this.sinks.TryGetValue(dwCookie, out sink))
            {
                return CONNECT_E_NOCONNECTION;
            }
            this.sinks.Remove(dwCookie);
            Marshal.Release(sink);
            return S_OK;
        }
    }
}
