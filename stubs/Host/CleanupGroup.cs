// Stand-in for the CAD host's objects as a caller holds them: a cleanup group, with the part of
// the runtime's COM wrapper that connects its Modified event to the event provider.
namespace Host
{
    using Autodesk.AEC.Interop.ArchBase;
    using Autodesk.AutoCAD.Interop.Common;
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class CleanupGroup : AecCleanupGroup, AcadObject, IConnectionPointContainer, IDisposable
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);

        private readonly ConnectionPoint connectionPoint = new ConnectionPoint();
        private IAcadObjectEvents_Event provider;

        internal CleanupGroup(string name)
        {
            this.Name = name;
        }

        public string Name { get; internal set; }

        /// <summary>
        /// As the runtime's wrapper does on the real host: the provider that ComEventInterface
        /// names on IAcadObjectEvents_Event is made on first use, with this object as its
        /// argument, and handlers are added and removed through it.
        /// </summary>
        public event IAcadObjectEvents_ModifiedEventHandler Modified
        {
            add
            {
                this.GetProvider().Modified += value;
            }
            remove
            {
                this.GetProvider().Modified -= value;
            }
        }

        /// <summary>
        /// Stands for the release of the runtime's wrapper, which disposes the provider.
        /// </summary>
        public void Dispose()
        {
            if (this.provider != null)
            {
                ((IDisposable) this.provider).Dispose();
                this.provider = null;
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IAcadObjectEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this.connectionPoint.GetWrapper();
        }

        /// <summary>
        /// Called by the host when it changes this group.
        /// </summary>
        internal void OnModified()
        {
            this.connectionPoint.RaiseModified(this);
        }

        private IAcadObjectEvents_Event GetProvider()
        {
            if (this.provider == null)
            {
                ComEventInterfaceAttribute events = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(IAcadObjectEvents_Event), typeof(ComEventInterfaceAttribute));
                this.provider = (IAcadObjectEvents_Event) Activator.CreateInstance(events.EventProvider, this);
            }
            return this.provider;
        }
    }
}
