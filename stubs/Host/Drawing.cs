// Stand-in for the CAD host's objects as a caller holds them: a drawing, which hands out object
// ids and holds the cleanup-groups collection.
namespace Host
{
    using Autodesk.AutoCAD.Interop.Common;

    public sealed class Drawing : AcadDatabase
    {
        private long lastObjectID;
        private CleanupGroups cleanupGroups;

        public Drawing()
        {
            this.ObjectID = this.NewObjectID();
        }

        public long ObjectID { get; private set; }

        /// <summary>
        /// Made on first use, and again after Delete or Erase has dropped it.
        /// </summary>
        public CleanupGroups CleanupGroups
        {
            get
            {
                if (this.cleanupGroups == null)
                {
                    this.cleanupGroups = new CleanupGroups(this, this.NewObjectID());
                }
                return this.cleanupGroups;
            }
        }

        internal long NewObjectID()
        {
            return ++this.lastObjectID;
        }

        internal void DropCleanupGroups()
        {
            this.cleanupGroups = null;
        }
    }

    internal sealed class ExtensionDictionary : AcadDictionary
    {
    }
}
