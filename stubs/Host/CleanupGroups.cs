// Stand-in for the CAD host's objects as a caller holds them: the cleanup-groups collection of a
// drawing, with its object members.
namespace Host
{
    using Autodesk.AEC.Interop.ArchBase;
    using Autodesk.AutoCAD.Interop.Common;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public sealed class CleanupGroups : IAecCleanupGroups
    {
        private const short XDataApplicationName = 1001;

        private readonly Drawing drawing;
        private readonly List<CleanupGroup> groups = new List<CleanupGroup>();
        private readonly Dictionary<string, List<KeyValuePair<short, object>>> xdata = new Dictionary<string, List<KeyValuePair<short, object>>>();
        private AcadDictionary extensionDictionary;

        internal CleanupGroups(Drawing drawing, long objectID)
        {
            this.drawing = drawing;
            this.ObjectID = objectID;
        }

        /// <summary>
        /// In this stub the handle is only the ObjectID written in hexadecimal, whereas in the
        /// AutoCAD host the handle and the object id are separate values.
        /// </summary>
        public string Handle
        {
            get { return this.ObjectID.ToString("X"); }
        }

        public string ObjectName
        {
            get { return "AecCleanupGroups"; }
        }

        public long ObjectID { get; private set; }

        public object Application
        {
            get { return this.drawing; }
        }

        public AcadDatabase Database
        {
            get { return this.drawing; }
        }

        public bool HasExtensionDictionary
        {
            get { return this.extensionDictionary != null; }
        }

        public long OwnerID
        {
            get { return this.drawing.ObjectID; }
        }

        public object Document
        {
            get { return this.drawing; }
        }

        public int Count
        {
            get { return this.groups.Count; }
        }

        /// <summary>
        /// Returns the types and values that SetXData stored for one application, the entry that
        /// names it first, or null for both when it stored none.
        /// </summary>
        public void GetXData(string AppName, out object XDataType, out object XDataValue)
        {
            List<KeyValuePair<short, object>> items;
            XDataType = null;
            XDataValue = null;
            if (this.xdata.TryGetValue(AppName, out items))
            {
                short[] types = new short[items.Count];
                object[] values = new object[items.Count];
                for (int i = 0; i < items.Count; i++)
                {
                    types[i] = items[i].Key;
                    values[i] = items[i].Value;
                }
                XDataType = types;
                XDataValue = values;
            }
        }

        /// <summary>
        /// Takes an array of types and one of values. Each value whose type is 1001 names the
        /// application of the entries that follow it, whose earlier entries it replaces.
        /// </summary>
        public void SetXData(object XDataType, object XDataValue)
        {
            short[] types = (short[]) XDataType;
            object[] values = (object[]) XDataValue;
            List<KeyValuePair<short, object>> items = null;
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i] == XDataApplicationName)
                {
                    items = new List<KeyValuePair<short, object>>();
                    this.xdata[(string) values[i]] = items;
                }
                items.Add(new KeyValuePair<short, object>(types[i], values[i]));
            }
        }

        /// <summary>
        /// In this stub Delete only makes the drawing forget the collection, so the next
        /// CleanupGroups read builds a new, empty one, and the groups themselves are left
        /// untouched.
        /// </summary>
        public void Delete()
        {
            this.drawing.DropCleanupGroups();
        }

        public void Erase()
        {
            this.drawing.DropCleanupGroups();
        }

        public AcadDictionary GetExtensionDictionary()
        {
            if (this.extensionDictionary == null)
            {
                this.extensionDictionary = new ExtensionDictionary();
            }
            return this.extensionDictionary;
        }

        public IEnumerator GetEnumerator()
        {
            return this.groups.GetEnumerator();
        }

        public void Remove(string Name)
        {
            this.groups.Remove(this.Find(Name));
        }

        public bool Has(string Name)
        {
            return this.groups.Exists(group => group.Name == Name);
        }

        /// <summary>
        /// The group then raises Modified.
        /// </summary>
        public void Rename(string OrigName, string NewName)
        {
            CleanupGroup group = this.Find(OrigName);
            this.CheckNew(NewName);
            group.Name = NewName;
            group.OnModified();
        }

        /// <summary>
        /// Index is a position from 0 or a name.
        /// </summary>
        public AecCleanupGroup Item(object Index)
        {
            string name = Index as string;
            return name != null ? this.Find(name) : this.groups[Convert.ToInt32(Index)];
        }

        public AecCleanupGroup Add(string Name)
        {
            this.CheckNew(Name);
            CleanupGroup group = new CleanupGroup(Name);
            this.groups.Add(group);
            return group;
        }

        private CleanupGroup Find(string name)
        {
            CleanupGroup group = this.groups.Find(candidate => candidate.Name == name);
            if (group == null)
            {
                throw new ArgumentException("No cleanup group is named " + name + ".");
            }
            return group;
        }

        private void CheckNew(string name)
        {
            if (this.Has(name))
            {
                throw new ArgumentException("A cleanup group is already named " + name + ".");
            }
        }
    }
}
