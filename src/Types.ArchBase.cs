/*
 * Declares the integer enumerations that the ArchBase COM members exchange. Each carries a Guid
 * that identifies it in the type library, and its numbers are what crosses COM, so members must
 * keep their values even if renamed or reordered. Unless noted, values start at 0 and run without
 * gaps, so the first member is what default(T) and a zeroed field hold. Casting an unlisted int
 * still compiles and gives an unnamed value; Enum.IsDefined tells the two apart.
 */
namespace Autodesk.AEC.Interop.ArchBase
{
    using System.Runtime.InteropServices;

    [Guid("E8CDD446-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecCWSegmentType
    {
        aecCWSegmentTypeLine = 0,
        aecCWSegmentTypeArc = 1,
        aecCWSegmentTypeReferenced = 2
    }

    /// <summary>
    /// Eighteen values, 0 through 17; aecDoorTypeCustom is 0, so a new or zeroed AecDoorType reads
    /// as custom.
    /// </summary>
    [Guid("E8CDD420-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecDoorType
    {
        aecDoorTypeCustom = 0,
        aecDoorTypeSingle = 1,
        aecDoorTypeDouble = 2,
        aecDoorTypeSingleDhung = 3,
        aecDoorTypeDoubleDhung = 4,
        aecDoorTypeDoubleOpposing = 5,
        aecDoorTypeUneven = 6,
        aecDoorTypeUnevenDhung = 7,
        aecDoorTypeUnevenOpposing = 8,
        aecDoorTypeBifold = 9,
        aecDoorTypeBifoldDouble = 10,
        aecDoorTypePocket = 11,
        aecDoorTypeDoublePocket = 12,
        aecDoorTypeSlidingDouble = 13,
        aecDoorTypeSlidingTriple = 14,
        aecDoorTypeOverhead = 15,
        aecDoorTypeRevolving = 16,
        aecDoorTypePassThrough = 17
    }

    [Guid("E8CDD30E-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecElevationOffset
    {
        aecElevationOffsetBottom = 0,
        aecElevationOffsetTop = 1,
        aecElevationOffsetBaseHeight = 2,
        aecElevationOffsetBaseLine = 3
    }

    [Guid("E8CDD42A-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecGraphlinePos
    {
        aecGraphlinePosWallJustificationLine = 0,
        aecGraphlinePosWallCenterLine = 1
    }

    /// <summary>
    /// The same 0, 1, 2 numbering as the first three members of AecPlacementType and
    /// AecWallJustification, but these are distinct types, so passing one where another is expected
    /// needs an explicit cast.
    /// </summary>
    [Guid("E8CDD30C-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecJustification
    {
        aecJustificationLeft = 0,
        aecJustificationCenter = 1,
        aecJustificationRight = 2
    }

    [Guid("E8CDD430-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecMeasureTo
    {
        aecMeasureToInsideOfFrame = 0,
        aecMeasureToOutsideOfFrame = 1
    }

    /// <summary>
    /// Fourteen values, 0 through 13; here aecOpeningShapeCustom is last at 13, whereas in
    /// AecDoorType and AecWindowType the custom member is 0, so the default is
    /// aecOpeningShapeRectangular.
    /// </summary>
    [Guid("E8CDD40A-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecOpeningShape
    {
        aecOpeningShapeRectangular = 0,
        aecOpeningShapeRound = 1,
        aecOpeningShapeHalfRound = 2,
        aecOpeningShapeQuarterRound = 3,
        aecOpeningShapeOval = 4,
        aecOpeningShapeArch = 5,
        aecOpeningShapeTrapezoid = 6,
        aecOpeningShapeGothic = 7,
        aecOpeningShapeIsoscelesTriangle = 8,
        aecOpeningShapeRightTriangle = 9,
        aecOpeningShapePeakPentagon = 10,
        aecOpeningShapeOctagon = 11,
        aecOpeningShapeHexagon = 12,
        aecOpeningShapeCustom = 13
    }

    /// <summary>
    /// Members 0 to 2 match AecJustification numerically; 3 and 4 have no counterpart there, so a
    /// cast from this type to AecJustification gives an unnamed value for them.
    /// </summary>
    [Guid("E8CDD41C-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecPlacementType
    {
        aecPlacementLeft = 0,
        aecPlacementCenter = 1,
        aecPlacementRight = 2,
        aecPlacementAuto = 3,
        aecPlacementBoth = 4
    }

    /// <summary>
    /// aecPostsSettingYes is 0 and aecPostsSettingNo is 1, so reading the value as a boolean,
    /// nonzero meaning true, inverts it; a zeroed field means Yes.
    /// </summary>
    [Guid("E8CDD416-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecPostsSetting
    {
        aecPostsSettingYes = 0,
        aecPostsSettingNo = 1,
        aecPostsSettingDynamic = 2
    }

    [Guid("E8CDD418-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecRailType
    {
        aecRailTypeGuardrailOnly = 0,
        aecRailTypeHandrailOnly = 1,
        aecRailTypeBoth = 2
    }

    [Guid("E8CDD444-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecRailingHeightCalculation
    {
        aecRailingHeightCalculateAtPostsOnly = 0,
        aecRailingHeightFollowSurface = 1
    }

    [Guid("E8CDD41E-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecRailingShape
    {
        aecRailingShapeRectangular = 0,
        aecRailingShapeCircular = 1,
        aecRailingShapeCustom = 2
    }

    [Guid("E8CDD424-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecRoofEdgeShape
    {
        aecRoofEdgeShapePeak = 0,
        aecRoofEdgeShapeDoublePeak = 1
    }

    [Guid("E8CDD412-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecRoofNormal
    {
        aecRoofNormalRoof = 0,
        aecRoofNormalFloor = 1
    }

    [Guid("E8CDD428-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecSegmentType
    {
        aecSegmentTypeLine = 0,
        aecSegmentTypeArc = 1
    }

    [Guid("E8CDD42C-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecSlabHoldElevation
    {
        aecSlabHoldElevationAdjustOverhang = 0,
        aecSlabHoldElevationAdjustBaseline = 1,
        aecSlabHoldElevationNo = 2
    }

    [Guid("E8CDD44E-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecSpaceBoundaryOffset
    {
        aecSpaceBoundaryOffsetByStyle = 0,
        aecSpaceBoundaryOffsetByRule = 1,
        aecSpaceBoundaryOffsetManual = 2
    }

    [Guid("E8CDD450-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecSpaceGeometryType
    {
        aecSpaceGeometry2D = 0,
        aecSpaceGeometryExtrusion = 1,
        aecSpaceGeometryFreeform = 2
    }

    [Guid("E8CDD44C-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecSpaceJustification
    {
        aecSpaceJustificationTopOfFloor = 0,
        aecSpaceJustificationBottomOfFloor = 1,
        aecSpaceJustificationSpaceBelowFloor = 2
    }

    [Guid("E8CDD44A-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecSpaceProfileType
    {
        aecSpaceProfileTypeInterior = 0,
        aecSpaceProfileTypeInteriorCeiling = 1,
        aecSpaceProfileTypeFloor = 2,
        aecSpaceProfileTypeCeiling = 3,
        aecSpaceProfileTypeCenterline = 4,
        aecSpaceProfileTypeBaseline = 5
    }

    [Guid("E8CDD440-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecStairAlignmentType
    {
        aecStairAlignmentFree = 0,
        aecStairTreadToTread = 1,
        aecStairTreadToRiser = 2,
        aecRiserToRiser = 3
    }

    [Guid("E8CDD43E-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecStairArcConstraint
    {
        aecStairFree = 0,
        aecStairTotalDegree = 1,
        aecStairDegreesPerTread = 2
    }

    [Guid("E8CDD448-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecStairExtendAlignmentType
    {
        aecStairExtendAlignmentLowerFlight = 0,
        aecStairExtendAlignmentUpperFlight = 1
    }

    [Guid("E8CDD432-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecStairHorizontalOrientation
    {
        aecStairCounterclockwise = 0,
        aecStairClockwise = 1
    }

    /// <summary>
    /// aecStairLeft and aecStairInside share 0, and aecStairRight and aecStairOutside share 2, so a
    /// switch cannot list both names of a pair as separate cases, and ToString or Enum.GetName on 0
    /// or 2 returns one name of the pair without saying which.
    /// </summary>
    [Guid("E8CDD436-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecStairJustification
    {
        aecStairLeft = 0,
        aecStairInside = 0,
        aecStairCenter = 1,
        aecStairRight = 2,
        aecStairOutside = 2
    }

    [Guid("E8CDD442-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecStairLimitType
    {
        aecStairNone = 0,
        aecStairRisers = 1,
        aecStairHeight = 2
    }

    [Guid("E8CDD438-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecStairShape
    {
        aecStairUShaped = 0,
        aecStairMultiLanding = 1,
        aecStairSpiral = 2,
        aecStairStraight = 3,
        aecStairCustom = 4
    }

    [Guid("E8CDD43C-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecStairTerminateWith
    {
        aecStairTerminateWithRiser = 0,
        aecStairTerminateWithTread = 1,
        aecStairTerminateWithLanding = 2
    }

    [Guid("E8CDD43A-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecStairTurnType
    {
        aecStairHalfLanding = 0,
        aecStairHalfTurn = 1,
        aecStairQuartLanding = 2,
        aecStairQuartTurn = 3,
        aecStairMultiple = 4
    }

    /// <summary>
    /// Ten values, 0 through 9; the default, aecStairUseHeight, is the only member naming a single
    /// quantity.
    /// </summary>
    [Guid("E8CDD414-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecStairUse
    {
        aecStairUseHeight = 0,
        aecStairUseHeightAndTread = 1,
        aecStairUseHeightAndRise = 2,
        aecStairUseHeightAndRiseRatio = 3,
        aecStairUseHeightAndSteps = 4,
        aecStairUseHeightAndStepsAndTread = 5,
        aecStairUseHeightAndStepsAndLength = 6,
        aecStairUseHeightAndLength = 7,
        aecStairUseHeightAndTreadAndLength = 8,
        aecStairUseHeightAndTreadAndRise = 9
    }

    /// <summary>
    /// aecStairDown is 0, so a zeroed value means down; AecStairHorizontalOrientation likewise puts
    /// counterclockwise at 0.
    /// </summary>
    [Guid("E8CDD434-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecStairVerticalOrientation
    {
        aecStairDown = 0,
        aecStairUp = 1
    }

    [Guid("E8CDD426-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecVerticalAlignment
    {
        aecVerticalAlignHead = 0,
        aecVerticalAlignThreshold = 1
    }

    [Guid("E8CDD408-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecWallFace
    {
        aecWallFaceRight = 0,
        aecWallFaceLeft = 1,
        aecWallFaceBoth = 2
    }

    /// <summary>
    /// Left, Center and Right take 0 to 2 as in AecJustification, and aecWallJustificationBaseline
    /// adds 3; a value of 3 cast to AecJustification has no name there.
    /// </summary>
    [Guid("E8CDD41A-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecWallJustification
    {
        aecWallJustificationLeft = 0,
        aecWallJustificationCenter = 1,
        aecWallJustificationRight = 2,
        aecWallJustificationBaseline = 3
    }

    /// <summary>
    /// Fourteen values, 0 through 13, with aecWindowTypeCustom at 0 as the default.
    /// </summary>
    [Guid("E8CDD422-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecWindowType
    {
        aecWindowTypeCustom = 0,
        aecWindowTypePicture = 1,
        aecWindowTypeSingleHung = 2,
        aecWindowTypeDoubleHung = 3,
        aecWindowTypeAwning = 4,
        aecWindowTypeCasement = 5,
        aecWindowTypeGlider = 6,
        aecWindowTypeTransom = 7,
        aecWindowTypePassThrough = 8,
        aecWindowTypeSingleCasement = 9,
        aecWindowTypeSingleHopper = 10,
        aecWindowTypeSingleAwning = 11,
        aecWindowTypeVerticalPivot = 12,
        aecWindowTypeHorizontalPivot = 13
    }

    [Guid("E8CDD506-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecsComponentsJustify
    {
        aecsJustifyHighestPriority = 0,
        aecsAll = 1
    }

    /// <summary>
    /// Numbering starts at 1, so default(AecsConnectionType), which is 0, matches no member, and
    /// "none" is 5 rather than 0. aecsConnectionTypeBoth equals Start plus End numerically, but the
    /// type has no Flags attribute and Middle and None do not follow that pattern.
    /// </summary>
    [Guid("E8CDD510-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecsConnectionType
    {
        aecsConnectionTypeStart = 1,
        aecsConnectionTypeEnd = 2,
        aecsConnectionTypeBoth = 3,
        aecsConnectionTypeMiddle = 4,
        aecsConnectionTypeNone = 5
    }

    /// <summary>
    /// Ten values: baseline at 0, then 1 to 9 in three rows of three, top, center and bottom, each
    /// ordered left, center, right; for example 6 is CenterRight, 3 times 1 plus 3.
    /// </summary>
    [Guid("E8CDD502-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecsJustification
    {
        aecsJustificationBaseline = 0,
        aecsJustificationTopLeft = 1,
        aecsJustificationTopCenter = 2,
        aecsJustificationTopRight = 3,
        aecsJustificationCenterLeft = 4,
        aecsJustificationCenterCenter = 5,
        aecsJustificationCenterRight = 6,
        aecsJustificationBottomLeft = 7,
        aecsJustificationBottomCenter = 8,
        aecsJustificationBottomRight = 9
    }

    [Guid("E8CDD508-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecsMemberType
    {
        aecsMemberTypeBeam = 0,
        aecsMemberTypeColumn = 1,
        aecsMemberTypeBrace = 2
    }

    /// <summary>
    /// Start and End are negative, -1 and -2, and aecsMemberVertexMax is 0x7fff, that is 32767; the
    /// default 0 matches no member.
    /// </summary>
    [Guid("E8CDD50A-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecsMemberVertex
    {
        aecsMemberVertexStart = -1,
        aecsMemberVertexEnd = -2,
        aecsMemberVertexMax = 0x7fff
    }

    [Guid("E8CDD504-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecsOverallJustify
    {
        aecsJustifyMaximum = 0,
        aecsJustifyEachNode = 1
    }

    [Guid("E8CDD50E-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecsShapeDetailLevel
    {
        aecsDetailLevelSketch = 0,
        aecsDetailLevelDesign = 1,
        aecsDetailLevelDetail = 2
    }

    /// <summary>
    /// Three values, 0 through 2, named with a k prefix unlike the other enums here; kInner is the
    /// default.
    /// </summary>
    [Guid("E8CDD452-BF69-431B-9153-1FF0DEF8F613")]
    public enum CornerWindowMeasureType
    {
        kInner = 0,
        kCenter = 1,
        kOuter = 2
    }
}
