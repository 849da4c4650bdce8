/*
 * Fixes the numbers of chosen enumeration members, which must match the ones passed across COM.
 * This includes negative members, a maximum and pairs of names that share one value.
 */
namespace Autodesk.AEC.Interop.ArchBase.Tests
{
    using Xunit;

    public class EnumerationTests
    {
        [Fact]
        public void MembersKeepTheNumbersThatCrossCom()
        {
            Assert.Equal(16, (int) AecDoorType.aecDoorTypeRevolving);
            Assert.Equal(17, (int) AecDoorType.aecDoorTypePassThrough);
            Assert.Equal(-1, (int) AecsMemberVertex.aecsMemberVertexStart);
            Assert.Equal(-2, (int) AecsMemberVertex.aecsMemberVertexEnd);
            Assert.Equal(0x7fff, (int) AecsMemberVertex.aecsMemberVertexMax);
            Assert.Equal(1, (int) AecsConnectionType.aecsConnectionTypeStart);
            Assert.Equal(5, (int) AecsConnectionType.aecsConnectionTypeNone);
            // Inside and Left are the same value, and so are Outside and Right, so these are
            // compared as members rather than as numbers.
            Assert.Equal(AecStairJustification.aecStairLeft, AecStairJustification.aecStairInside);
            Assert.Equal(AecStairJustification.aecStairRight, AecStairJustification.aecStairOutside);
            Assert.Equal(2, (int) AecCWSegmentType.aecCWSegmentTypeReferenced);
            Assert.Equal(13, (int) AecWindowType.aecWindowTypeHorizontalPivot);
        }
    }
}
