/*
 * Checks that handlers attached to a group's Modified event are called when the host renames the
 * group. xUnit builds a new instance for each test, so every test starts from one group named
 * Group0 and a rename count of 0. Each Rename call gives the next number, Group0 to Group1 and so
 * on. It returns the lines the handlers recorded during that rename only.
 */
namespace Autodesk.AEC.Interop.ArchBase.Tests
{
    using Host;
    using System;
    using System.Collections.Generic;
    using Xunit;

    public class ModifiedTests
    {
        private readonly IAecCleanupGroups groups = new Drawing().CleanupGroups;
        private readonly AecCleanupGroup group;
        private readonly List<string> calls = new List<string>();
        private readonly IAcadObjectEvents_ModifiedEventHandler first;
        private readonly IAcadObjectEvents_ModifiedEventHandler second;
        private int renames;

        public ModifiedTests()
        {
            this.group = this.groups.Add("Group0");
            this.first = modified => this.calls.Add("first " + ((CleanupGroup) modified).Name);
            this.second = modified => this.calls.Add("second " + ((CleanupGroup) modified).Name);
        }

        /// <summary>
        /// Renames the group, so that the host raises Modified, and returns the calls it made.
        /// </summary>
        private string[] Rename()
        {
            this.calls.Clear();
            this.renames++;
            // The handlers read the name after the change, so the first call records "Group1".
            this.groups.Rename("Group" + (this.renames - 1), "Group" + this.renames);
            return this.calls.ToArray();
        }

        [Fact]
        public void EachSubscribedHandlerGetsTheGroupUntilRemoved()
        {
            this.group.Modified += this.first;
            this.group.Modified += this.second;
            // Handlers are called in the order they were added.
            Assert.Equal(new[] { "first Group1", "second Group1" }, this.Rename());

            this.group.Modified -= this.first;
            Assert.Equal(new[] { "second Group2" }, this.Rename());

            this.group.Modified -= this.second;
            Assert.Empty(this.Rename());

            this.group.Modified += this.first;
            Assert.Equal(new[] { "first Group4" }, this.Rename());
        }

        [Fact]
        public void RemovingAHandlerNeverAddedDoesNothing()
        {
            // Removing a handler before any was added has no effect, and neither does removing one
            // that is absent later.
            this.group.Modified -= this.first;
            this.group.Modified += this.second;
            this.group.Modified -= this.first;
            Assert.Equal(new[] { "second Group1" }, this.Rename());
        }

        [Fact]
        public void AHandlerAddedTwiceIsCalledTwiceAndNeedsTwoRemovals()
        {
            this.group.Modified += this.first;
            this.group.Modified += this.first;
            // Adding the same delegate twice makes two subscriptions, and each removal ends only
            // one of them.
            Assert.Equal(new[] { "first Group1", "first Group1" }, this.Rename());

            this.group.Modified -= this.first;
            Assert.Equal(new[] { "first Group2" }, this.Rename());

            this.group.Modified -= this.first;
            Assert.Empty(this.Rename());
        }

        [Fact]
        public void DisposingTheWrapperStopsEveryHandler()
        {
            this.group.Modified += this.first;
            this.group.Modified += this.second;
            ((IDisposable) this.group).Dispose();
            Assert.Empty(this.Rename());
        }
    }
}
