/*
 * Checks the host's cleanup-groups collection through the library's IAecCleanupGroups interface.
 * One test covers adding groups, finding them by name and by position, renaming and removing them.
 * The other covers the identity members, extended data, the extension dictionary and Erase. The
 * Names helper walks the collection in its enumeration order, so the assertions also fix the order
 * of the groups.
 */
namespace Autodesk.AEC.Interop.ArchBase.Tests
{
    using Autodesk.AutoCAD.Interop.Common;
    using Host;
    using System.Collections.Generic;
    using Xunit;

    public class CleanupGroupsTests
    {
        private static List<string> Names(IAecCleanupGroups groups)
        {
            List<string> names = new List<string>();
            foreach (CleanupGroup group in groups)
            {
                names.Add(group.Name);
            }
            return names;
        }

        [Fact]
        public void CollectionAddsFindsRenamesAndRemovesGroups()
        {
            IAecCleanupGroups groups = new Drawing().CleanupGroups;
            AecCleanupGroup walls = groups.Add("Walls");
            AecCleanupGroup doors = groups.Add("Doors");
            groups.Add("Windows");

            Assert.Same(doors, groups.Item("Doors"));
            // Position 0 is the first group added.
            Assert.Same(walls, groups.Item(0));
            Assert.True(groups.Has("Windows"));
            Assert.False(groups.Has("Roofs"));

            groups.Rename("Walls", "Outer walls");
            groups.Remove("Doors");
            Assert.False(groups.Has("Walls"));
            Assert.Equal(2, groups.Count);
            // Rename keeps the group in its place, so Outer walls still comes before Windows.
            Assert.Equal(new[] { "Outer walls", "Windows" }, Names(groups));
        }

        [Fact]
        public void ObjectMembersDescribeTheCollectionInItsDrawing()
        {
            Drawing drawing = new Drawing();
            IAecCleanupGroups groups = drawing.CleanupGroups;
            Assert.Equal(groups.ObjectID.ToString("X"), groups.Handle);
            Assert.Equal(drawing.ObjectID, groups.OwnerID);
            Assert.Same(drawing, groups.Database);
            Assert.Same(drawing, groups.Document);

            // The second 1001 entry starts a new application, so FIRST keeps only "note" and
            // SECOND keeps only the 1070 value.
            groups.SetXData(new short[] { 1001, 1000, 1001, 1070 }, new object[] { "FIRST", "note", "SECOND", (short) 7 });
            object types;
            object values;
            groups.GetXData("SECOND", out types, out values);
            // GetXData returns the application's own 1001 entry as the first item.
            Assert.Equal(new short[] { 1001, 1070 }, types);
            Assert.Equal(new object[] { "SECOND", (short) 7 }, values);

            Assert.False(groups.HasExtensionDictionary);
            AcadDictionary dictionary = groups.GetExtensionDictionary();
            Assert.True(groups.HasExtensionDictionary);
            Assert.Same(dictionary, groups.GetExtensionDictionary());

            groups.Erase();
            // Erase drops the collection from the drawing, so reading the property again builds a
            // new object.
            Assert.NotSame(groups, drawing.CleanupGroups);
        }
    }
}
