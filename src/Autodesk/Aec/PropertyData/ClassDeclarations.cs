/*
 * Shared enumerations for property data and schedule table styles. Members with explicit numbers
 * keep those values if members are reordered. Members without explicit numbers count up from zero
 * in declaration order. UnitsType, Precision, SortOrder, ScheduleTableStyleColumnType and
 * ProjectDataType have duplicate, skipped or non-zero-based values, so a raw integer does not
 * always map to exactly one name.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;




namespace Autodesk.Aec.PropertyData
{
    public enum DataType
    {
        Integer = 0,
        Real = 1,
        Text = 2,
        TrueFalse = 3,
        AutoIncrement = 4,
        AlphaIncrement = 5,
        List = 6,
        Graphic = 7,
    }

    public enum IteratorType
    {
        DepthFirst = 0,
        ParentFirst = 1,
    }
}

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    public enum SeparatorType 
    {
        Period,
        Comma,
        Space,
        None
    }

    public enum RoundingType 
    {
        RoundOff,
        RoundUp,
        RoundDown
    }

    public enum Precision 
    {
       /// <summary>
       /// Two names share the value 7, so casting 7 to Precision matches both names, and ToString
       /// may return either one.
       /// </summary>
       PrecisionCount = 9,
       PrecisionCountForDegreesMinutesSeconds = 7,
       PrecisionCountForSurveyor = 7
    }

    public enum FractionType 
    {
        Horizontal, 
        Diagonal,
        NotStacked
    }

    /// <summary>
    /// Angle and distance members reuse the same numbers. For example, 2 is both Gradians and
    /// Decimal, so the caller must know which kind of unit is meant before reading a value.
    /// </summary>
    public enum UnitsType 
    {
        // for angle only, use for degrees.
        Degrees = 0,
        // for angle only, use for degrees minutes second
        DegreesMinutesSeconds = 1,
        // for angle only, use for gradians
        Gradians = 2,
        // for angle only, use for radians
        Radians = 3,
        // for angle only, use for surveyor's angle
        Surveyor = 4,

        // for distance, area or volume.
        Scientific = 1,
        Decimal = 2,
        Engineering = 3,
        Architectural = 4,
        Fractional = 5,
        WindowsDesktop = 6,
    }

    public enum SortOrder 
    {
        /// <summary>
        /// Numbering starts at 1, so default(SortOrder) is 0, which matches no named member.
        /// </summary>
        Ascending = 1, 
        Descending = 2
    }

    public enum PageDirectionType 
    {
        PageRight, 
        PageDown
    }

    public enum RotationType 
    {
        Horizontal, 
        Vertical
    }

    public enum CaseType 
    {
        CaseAsIs, 
        CaseUpper, 
        CaseLower, 
        CaseSentence, 
        CaseTitle
    }

    public enum MatrixSymbolType 
    {
        Check, 
        Dot,
        Cross,
        Slash
    }

    public enum GraphicType 
    {
        Block, 
        Image, 
        Object
    }

    public enum ForwardedType 
    {
        Same,
        Local,
        External
    }

    public enum ScheduleTableStyleColumnType 
    {
        Normal,
        Quantity,
        /// <summary>
        /// Formula is set to 3 after Normal=0 and Quantity=1, so the value 2 has no name.
        /// </summary>
        Formula = 0x3
    }

    public enum ProjectDataType 
    {
        ProjectName = 0,
        ProjectDescription = 1,
        ProjectNumber = 2,
        ProjectLocation = 3,
        ProjectLevels = 4,
        ProjectDivisions = 5,
        ProjectLevelId = 6,
        ProjectLevelElevation = 7,
        ProjectLevelHeight = 8,
        /// <summary>
        /// The value 9 is skipped here, so it matches no named member.
        /// </summary>
        ProjectDivisionId = 0xA,
        ProjectDetails = 0xB,
        ProjectSheetName = 0xC,
        ProjectSheetDescription = 0xD
    }

    public enum DisplayThemeScheduleDataRuleParameter
    {
        PropertySetDefinition,
        PropertyDefinitionId
    }
}
