/*
 * Exercises the library as a caller would, printing the results. First it prints a few enumeration
 * members with their names and numbers. Then it builds a cleanup-groups collection on a fresh
 * drawing and looks groups up by name and by position. Next it subscribes to one group's Modified
 * event around a rename. Last it reads back extended data and the collection's identity members.
 */
namespace Example
{
    using Autodesk.AEC.Interop.ArchBase;
    using Host;
    using System;

    /// <summary>
    /// Drives the library as a caller would, with the stand-in host's drawing.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine("Enumerations:");
            // The tests assert that aecStairOutside shares its number with aecStairRight, so the
            // name printed for it may be either of the two.
            foreach (object value in new object[] { AecDoorType.aecDoorTypeRevolving, AecsMemberVertex.aecsMemberVertexStart, AecsConnectionType.aecsConnectionTypeStart, AecStairJustification.aecStairOutside })
            {
                // The cast unboxes each enumeration value to its number, for example 16 for
                // aecDoorTypeRevolving and -1 for aecsMemberVertexStart.
                Console.WriteLine("  {0}.{1} = {2}", value.GetType().Name, value, (int) value);
            }

            Console.WriteLine("Cleanup groups:");
            IAecCleanupGroups groups = new Drawing().CleanupGroups;
            foreach (string name in new[] { "Walls", "Doors", "Windows" })
            {
                groups.Add(name);
            }
            foreach (CleanupGroup group in groups)
            {
                Console.WriteLine("  listed: " + group.Name);
            }
            Console.WriteLine("  Item(\"Doors\"): " + ((CleanupGroup) groups.Item("Doors")).Name);
            // Positions count from 0 in insertion order, so position 2 is Windows.
            Console.WriteLine("  Item(2): " + ((CleanupGroup) groups.Item(2)).Name);
            Console.WriteLine("  Has(\"Roofs\"): " + groups.Has("Roofs"));

            Console.WriteLine("Modified notifications:");
            AecCleanupGroup walls = groups.Item("Walls");
            // The Modified event hands the changed object to the handler as an AcadObject, so it
            // is cast back to the host's CleanupGroup to read its name.
            IAcadObjectEvents_ModifiedEventHandler handler = modified => Console.WriteLine("  modified: " + ((CleanupGroup) modified).Name);
            walls.Modified += handler;
            // Rename sets the new name before it raises Modified, so the handler prints "Exterior
            // walls".
            groups.Rename("Walls", "Exterior walls");
            walls.Modified -= handler;
            // This rename still changes the group that walls refers to, but with no handler left
            // it prints nothing.
            groups.Rename("Exterior walls", "Outer walls");
            Console.WriteLine("  after unsubscribing, renamed to: " + ((CleanupGroup) walls).Name);
            groups.Remove("Doors");
            Console.WriteLine("  Count after removing Doors: " + groups.Count);

            Console.WriteLine("Object members:");
            // The 1001 entry names the application that the two entries after it belong to.
            groups.SetXData(new short[] { 1001, 1000, 1070 }, new object[] { "EXAMPLE", "note", (short) 7 });
            object types;
            object values;
            groups.GetXData("EXAMPLE", out types, out values);
            Console.WriteLine("  XData of EXAMPLE: " + string.Join(", ", (short[]) types) + " / " + string.Join(", ", (object[]) values));
            // A new Drawing takes object id 1 and its collection takes 2, so this prints handle 2,
            // ObjectID 2, OwnerID 1.
            Console.WriteLine("  Handle {0}, ObjectID {1}, OwnerID {2}, ObjectName {3}", groups.Handle, groups.ObjectID, groups.OwnerID, groups.ObjectName);
        }
    }
}
