// Stand-in for the host program's native API as the wrapper library sees it: the native types it
// uses as pointers (with their nested enums) and the native entry points, all exported by the
// stand-in's native library (stubs/native/host.cpp). The host is not rebuilt: this is plain.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The host's native classes appear as empty structs that are used only through pointers. None of
/// their data or layout is modeled, so their size here does not match the host's classes.
/// </summary>
public struct AecDbScheduleDataFormat
{
    /// <summary>
    /// Every nested native enum is empty in this stub, unlike the host's, which names its values. A
    /// value still passes through as its underlying int, but nothing on this side gives it a name.
    /// </summary>
    public enum CaseType { }
    public enum UnitsType { }
    public enum SeparatorType { }
    public enum FractionType { }
    public enum RoundingType { }
}

public struct AecUnit
{
    public enum BuiltinTypes { }
}

public struct AecPropertyDef
{
    /// <summary>
    /// Empty, although the host names its property data types. Kinds such as Real or Integer have
    /// no name here and cross the boundary as plain ints.
    /// </summary>
    public enum DataType { }
}

public struct AecPropertyDefGraphic
{
    public enum GraphicType { }
}

public struct AecDbScheduleTable
{
    public enum PageDirectionType { }
}

/// <summary>
/// No status code is named here, unlike the host's error status enum, which lists its codes.
/// </summary>
public enum AecErrorStatus { }

public struct AecDbPropertySet { }
public struct AecDbPropertySetDef { }
public struct AecPropertyDefAnchor { }
public struct AecPropertyDefClassification { }
public struct AecPropertyDefLocation { }
public struct AecPropertyDefProject { }
public struct AecProperty { }
public struct AecFormulaData { }
public struct AecDictPropertySetDef { }
public struct AecDictScheduleDataFormat { }
public struct AecDictScheduleTableStyle { }
public struct AecDbAnchorTagToEnt { }
public struct AecDbAnchorExtendedTagToEnt { }
public struct AecDisplayThemeScheduleDataRule { }
public struct AecScheduleTableColumn { }
public struct AecScheduleTableImage { }
public struct AecScheduleTableStyleHeaderNode { }
public struct AecScheduleTableStyleHeaderTreeNode { }
public struct AecScheduleTableStyleHeaderTreeIterator { }
public struct AecScheduleHeaderPositionNode { }
public struct AecScheduleTableHeaderPosition { }
public struct AecScheduleTableHeaderPositionIterator { }
public struct AecScheduleTableColumnOrder { }
public struct AecScheduleTableColumnOrderAllCols { }
public struct AecScheduleTableColumnOrderSingleCol { }
public struct AecScheduleTableUniqueVariantArray { }
public struct AecScheduleTableVariantMatrix { }
public struct AecIdAndBlockRefPathContainer { }
public struct NativeObjectIdCollection { }
public struct AecUnitType { }
public struct AecClassificationArray { }
public struct AcRxClass { }
public struct AcDbObject { }

public static class AecPropDataMgdInterop
{
    public const string dll = "hoststub";

    public struct AecDbScheduleTableStyle { }
    public struct AecScheduleTableStyleHeaderTree { }
    public struct AecScheduleTableStyleColumn
    {
        /// <summary>
        /// Empty like the other native enums, so no column type has a name on this side.
        /// </summary>
        public enum ColType { }
    }
    public struct AecScheduleTableSorting
    {
        /// <summary>
        /// Empty here as well, so ascending and descending orders reach the native side only as
        /// ints, unlike the host's enum with its named orders.
        /// </summary>
        public enum SortOrder { }
    }
    public struct AecScheduleTableCellFormat { }
    public struct AecScheduleTableCellFormatOverride { }
    public struct AecPropertyDefFormula { }
    public struct AecClassificationCollection { }
}

public static unsafe class Module1
{
    private const string L = AecPropDataMgdInterop.dll;

    [DllImport(L)]
    public static extern AecDbScheduleDataFormat.CaseType AecDbScheduleDataFormat_Case_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_Case_set(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.CaseType p1);
    [DllImport(L)]
    public static extern AecDbScheduleDataFormat.UnitsType AecDbScheduleDataFormat_Units_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_Units_set(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.UnitsType p1);
    [DllImport(L)]
    public static extern short AecDbScheduleDataFormat_Precision_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_Precision_set(AecDbScheduleDataFormat* o, short p1);
    [DllImport(L)]
    public static extern AecDbScheduleDataFormat.SeparatorType AecDbScheduleDataFormat_Separator_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_Separator_set(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.SeparatorType p1);
    [DllImport(L)]
    public static extern AecDbScheduleDataFormat.FractionType AecDbScheduleDataFormat_Fraction_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_Fraction_set(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.FractionType p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleDataFormat_LeadingZeros_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_LeadingZeros_set(AecDbScheduleDataFormat* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleDataFormat_TrailingZeros_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_TrailingZeros_set(AecDbScheduleDataFormat* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleDataFormat_ZeroFeet_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_ZeroFeet_set(AecDbScheduleDataFormat* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleDataFormat_ZeroInches_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_ZeroInches_set(AecDbScheduleDataFormat* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern double AecDbScheduleDataFormat_RoundOff_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_RoundOff_set(AecDbScheduleDataFormat* o, double p1);
    [DllImport(L)]
    public static extern short AecDbScheduleDataFormat_ZeroPadding_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_ZeroPadding_set(AecDbScheduleDataFormat* o, short p1);
    [DllImport(L)]
    public static extern AecDbScheduleDataFormat.SeparatorType AecDbScheduleDataFormat_SeparatorComma_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_SeparatorComma_set(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.SeparatorType p1);
    [DllImport(L)]
    public static extern AecDbScheduleDataFormat.RoundingType AecDbScheduleDataFormat_RoundingMode_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_RoundingMode_set(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.RoundingType p1);
    [DllImport(L)]
    public static extern double AecDbScheduleDataFormat_Scale_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_Scale_set(AecDbScheduleDataFormat* o, double p1);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_UnitType_set(AecDbScheduleDataFormat* o, AecUnitType* p1);
    [DllImport(L)]
    public static extern AecUnit.BuiltinTypes AecDbScheduleDataFormat_BuiltinType_get(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int AecDbScheduleDataFormat_BuiltinType_set(AecDbScheduleDataFormat* o, AecUnit.BuiltinTypes p1);
    [DllImport(L)]
    public static extern double AecDbScheduleDataFormat_DoRoundOff(AecDbScheduleDataFormat* o, double p1);
    [DllImport(L)]
    public static extern uint AecPropertyDef_Id_get(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int AecPropertyDef_Id_set(AecPropertyDef* o, uint p1);
    [DllImport(L)]
    public static extern AecPropertyDef.DataType AecPropertyDef_DataType_get(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int AecPropertyDef_DataType_set(AecPropertyDef* o, AecPropertyDef.DataType p1);
    [DllImport(L)]
    public static extern int AecPropertyDef_ClearAutomaticData(AecPropertyDef* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDef_Automatic_get(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int AecPropertyDef_Automatic_set(AecPropertyDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDef_DefaultIsUnspecified_get(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int AecPropertyDef_DefaultIsUnspecified_set(AecPropertyDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDef_IsLocked_get(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int AecPropertyDef_IsLocked_set(AecPropertyDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern int AecPropertyDef_UnitType_set(AecPropertyDef* o, AecUnitType* p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDef_ContainsFields_get(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int AecPropertyDef_ClearFieldData(AecPropertyDef* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDef_IsReadOnly_get(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int AecPropertyDef_IsReadOnly_set(AecPropertyDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDef_IsVisible_get(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int AecPropertyDef_IsVisible_set(AecPropertyDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern int AecPropertyDef_DisplayOrder_get(AecPropertyDef* o);
    [DllImport(L)]
    public static extern uint AecPropertyDefAnchor_PropertyDefinitionId_get(AecPropertyDefAnchor* o);
    [DllImport(L)]
    public static extern int AecPropertyDefAnchor_PropertyDefinitionId_set(AecPropertyDefAnchor* o, uint p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDefAnchor_UsePropertyDefinitionNamesForDescription_get(AecPropertyDefAnchor* o);
    [DllImport(L)]
    public static extern int AecPropertyDefAnchor_UsePropertyDefinitionNamesForDescription_set(AecPropertyDefAnchor* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDefAnchor_Valid_get(AecPropertyDefAnchor* o);
    [DllImport(L)]
    public static extern uint AecPropertyDefClassification_PropertyDefinitionId_get(AecPropertyDefClassification* o);
    [DllImport(L)]
    public static extern int AecPropertyDefClassification_PropertyDefinitionId_set(AecPropertyDefClassification* o, uint p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDefClassification_UseClassificationNamesForDescription_get(AecPropertyDefClassification* o);
    [DllImport(L)]
    public static extern int AecPropertyDefClassification_UseClassificationNamesForDescription_set(AecPropertyDefClassification* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDefClassification_Valid_get(AecPropertyDefClassification* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDefFormula_UseFormulaForDescription_get(AecPropertyDefFormula* o);
    [DllImport(L)]
    public static extern int AecPropertyDefFormula_UseFormulaForDescription_set(AecPropertyDefFormula* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDefFormula_HasQuantity_get(AecPropertyDefFormula* o);
    [DllImport(L)]
    public static extern AecPropertyDefGraphic.GraphicType AecPropertyDefGraphic_GraphicType_get(AecPropertyDefGraphic* o);
    [DllImport(L)]
    public static extern int AecPropertyDefGraphic_GraphicType_set(AecPropertyDefGraphic* o, AecPropertyDefGraphic.GraphicType p1);
    [DllImport(L)]
    public static extern char* AecPropertyDefGraphic_LayerKey_get(AecPropertyDefGraphic* o);
    [DllImport(L)]
    public static extern double AecPropertyDefGraphic_Rotation_get(AecPropertyDefGraphic* o);
    [DllImport(L)]
    public static extern int AecPropertyDefGraphic_Rotation_set(AecPropertyDefGraphic* o, double p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDefGraphic_UsePropertyDefinitionNamesForDescription_get(AecPropertyDefGraphic* o);
    [DllImport(L)]
    public static extern int AecPropertyDefGraphic_UsePropertyDefinitionNamesForDescription_set(AecPropertyDefGraphic* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern AcRxClass* AecPropertyDefLocation_AppliesTo_get(AecPropertyDefLocation* o);
    [DllImport(L)]
    public static extern int AecPropertyDefLocation_AppliesTo_set(AecPropertyDefLocation* o, AcRxClass* p1);
    [DllImport(L)]
    public static extern uint AecPropertyDefLocation_PropertyDefinitionId_get(AecPropertyDefLocation* o);
    [DllImport(L)]
    public static extern int AecPropertyDefLocation_PropertyDefinitionId_set(AecPropertyDefLocation* o, uint p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDefLocation_UsePropertyDefinitionNamesForDescription_get(AecPropertyDefLocation* o);
    [DllImport(L)]
    public static extern int AecPropertyDefLocation_UsePropertyDefinitionNamesForDescription_set(AecPropertyDefLocation* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDefLocation_Valid_get(AecPropertyDefLocation* o);
    [DllImport(L)]
    public static extern int AecPropertyDefProject_ProjectDataType_get(AecPropertyDefProject* o);
    [DllImport(L)]
    public static extern int AecPropertyDefProject_ProjectDataType_set(AecPropertyDefProject* o, int p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDefProject_UseProjectInfoForDescription_get(AecPropertyDefProject* o);
    [DllImport(L)]
    public static extern int AecPropertyDefProject_UseProjectInfoForDescription_set(AecPropertyDefProject* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern int AecDbPropertySetDef_Add(AecDbPropertySetDef* o, AecPropertyDef* p1);
    [DllImport(L)]
    public static extern int AecDbPropertySetDef_Count_get(AecDbPropertySetDef* o);
    [DllImport(L)]
    public static extern int AecDbPropertySetDef_Insert(AecDbPropertySetDef* o, int p1, AecPropertyDef* p2);
    [DllImport(L)]
    public static extern AecPropertyDef* AecDbPropertySetDef_GetAt(AecDbPropertySetDef* o, int p1);
    [DllImport(L)]
    public static extern int AecDbPropertySetDef_RemoveAt(AecDbPropertySetDef* o, int p1);
    [DllImport(L)]
    public static extern void AecDbPropertySetDef_Clear(AecDbPropertySetDef* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbPropertySetDef_AppliesToAll_get(AecDbPropertySetDef* o);
    [DllImport(L)]
    public static extern int AecDbPropertySetDef_AppliesToAll_set(AecDbPropertySetDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern AecClassificationArray* AecDbPropertySetDef_ClassificationFilter_get(AecDbPropertySetDef* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbPropertySetDef_IsVisible_get(AecDbPropertySetDef* o);
    [DllImport(L)]
    public static extern int AecDbPropertySetDef_IsVisible_set(AecDbPropertySetDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbPropertySetDef_IsWriteable_get(AecDbPropertySetDef* o);
    [DllImport(L)]
    public static extern int AecDbPropertySetDef_IsWriteable_set(AecDbPropertySetDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbPropertySetDef_IsStyleBased_get(AecDbPropertySetDef* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbPropertySetDef_IsEquivalent(AecDbPropertySetDef* o, AecDbPropertySetDef* p1);
    [DllImport(L, EntryPoint = "AecDbPropertySet_SetAt_unit")]
    public static extern int AecDbPropertySet_SetAt(AecDbPropertySet* o, uint p1, double p2, AecUnitType* p3);
    [DllImport(L, EntryPoint = "AecDbPropertySet_SetAt_real")]
    public static extern int AecDbPropertySet_SetAt(AecDbPropertySet* o, uint p1, double p2);
    [DllImport(L, EntryPoint = "AecDbPropertySet_SetAt_int")]
    public static extern int AecDbPropertySet_SetAt(AecDbPropertySet* o, uint p1, int p2);
    [DllImport(L, EntryPoint = "AecDbPropertySet_SetAt_bool")]
    public static extern int AecDbPropertySet_SetAt(AecDbPropertySet* o, uint p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [DllImport(L)]
    public static extern int AecDbPropertySet_Synchronize(AecDbPropertySet* o, AecDbPropertySetDef* p1, AcDbObject* p2);
    [DllImport(L)]
    public static extern int AecDbPropertySet_UpdateAutoIncrementProperties(AecDbPropertySet* o);
    [DllImport(L)]
    public static extern int AecDbPropertySet_UpdateReferencingAttributes(AecDbPropertySet* o);
    [DllImport(L)]
    public static extern uint AecProperty_Id_get(AecProperty* o);
    [DllImport(L)]
    public static extern int AecProperty_Id_set(AecProperty* o, uint p1);
    [DllImport(L)]
    public static extern AecPropertyDef.DataType AecProperty_DataType_get(AecProperty* o);
    [DllImport(L)]
    public static extern int AecProperty_DataType_set(AecProperty* o, AecPropertyDef.DataType p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecProperty_IsUnspecified_get(AecProperty* o);
    [DllImport(L)]
    public static extern int AecProperty_IsUnspecified_set(AecProperty* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecProperty_ContainsFields_get(AecProperty* o);
    [DllImport(L)]
    public static extern int AecProperty_ClearFieldData(AecProperty* o);
    [DllImport(L)]
    public static extern void AecProperty_UnitType_get(AecProperty* o, AecUnitType* p1);
    [DllImport(L)]
    public static extern int AecProperty_UnitType_set(AecProperty* o, AecUnitType* p1);
    [DllImport(L)]
    public static extern AecProperty* AecDbPropertySet_GetAt(AecDbPropertySet* o, int p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbAnchorExtendedTagToEnt_ForceHorizontal_get(AecDbAnchorExtendedTagToEnt* o);
    [DllImport(L)]
    public static extern int AecDbAnchorExtendedTagToEnt_ForceHorizontal_set(AecDbAnchorExtendedTagToEnt* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbAnchorExtendedTagToEnt_AllowIndependentUpdate_get(AecDbAnchorExtendedTagToEnt* o);
    [DllImport(L)]
    public static extern int AecDbAnchorExtendedTagToEnt_AllowIndependentUpdate_set(AecDbAnchorExtendedTagToEnt* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern uint AecDisplayThemeScheduleDataRule_PropertyDefinitionId_get(AecDisplayThemeScheduleDataRule* o);
    [DllImport(L)]
    public static extern int AecDisplayThemeScheduleDataRule_SetPropertyDefinitionId(AecDisplayThemeScheduleDataRule* o, uint p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [DllImport(L)]
    public static extern char* AecDbScheduleTable_Title_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern char* AecDbScheduleTable_LayerWildcard_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_SetSelectionSet(AecDbScheduleTable* o, NativeObjectIdCollection* p1, NativeObjectIdCollection* p2);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_AddToSelectionSet(AecDbScheduleTable* o, NativeObjectIdCollection* p1, NativeObjectIdCollection* p2);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_AddNewEntriesAutomatically_set(AecDbScheduleTable* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleTable_AddNewEntriesAutomatically_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_ScanBlockReferences_set(AecDbScheduleTable* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleTable_ScanBlockReferences_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_ScanExternalReferences_set(AecDbScheduleTable* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleTable_ScanExternalReferences_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_AutomaticUpdate_set(AecDbScheduleTable* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleTable_AutomaticUpdate_get(AecDbScheduleTable* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleTable_IsOutOfDate_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_Scale_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_Scale_set(AecDbScheduleTable* o, double p1);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_RegenerateTable(AecDbScheduleTable* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_RegenerateSampleTable(AecDbScheduleTable* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_ColumnCount_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_RowCount_get(AecDbScheduleTable* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleTable_TotalRow_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_ObjectsAtRow(AecDbScheduleTable* o, int p1, AecIdAndBlockRefPathContainer* p2);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_MatrixHeaderHeight_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_HeaderHeight_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_RowHeight(AecDbScheduleTable* o, int p1);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_RowHeightSum(AecDbScheduleTable* o, int p1);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_TotalRowHeight_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_TableWidth_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_TableHeight_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_TitleHeight_get(AecDbScheduleTable* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleTable_TitleIsHorizontal_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_TitleWidth_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_TitleHeightOffset_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_TitleWidthOffset_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern long AecDbScheduleTable_GetMarker(AecDbScheduleTable* o, int p1, int p2);
    [DllImport(L)]
    public static extern AecScheduleTableHeaderPositionIterator* AecDbScheduleTable_GetHeaderPositionIterator(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern AecDbScheduleTable.PageDirectionType AecDbScheduleTable_PageDirection_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_PageDirection_set(AecDbScheduleTable* o, AecDbScheduleTable.PageDirectionType p1);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_PageSpacing_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_PageSpacing_set(AecDbScheduleTable* o, double p1);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_RepeatTitle_set(AecDbScheduleTable* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleTable_RepeatTitle_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_RepeatHeaders_set(AecDbScheduleTable* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleTable_RepeatHeaders_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_UseManualHeights_set(AecDbScheduleTable* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleTable_UseManualHeights_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_PageMaxHeight_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_PageMaxHeight_set(AecDbScheduleTable* o, double p1);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_BasePageWidth_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern double AecDbScheduleTable_MinimumRowHeight_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_ScheduleDrawing_set(AecDbScheduleTable* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecDbScheduleTable_ScheduleDrawing_get(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_EvaluateFieldCodes(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern void AecDbScheduleTable_ForceUseCachedData(AecDbScheduleTable* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_Add(AecDbScheduleTable* o, double p1);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_RemoveAll(AecDbScheduleTable* o);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_RemoveAt(AecDbScheduleTable* o, int p1);
    [DllImport(L)]
    public static extern int AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_SetAt(AecDbScheduleTable* o, int p1, double p2);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableCellFormatOverride_HasOverrides_get(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableCellFormatOverride_OverrideTextStyleId_get(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void AecScheduleTableCellFormatOverride_ClearTextStyleIdOverride(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableCellFormatOverride_OverrideAlignment_get(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void AecScheduleTableCellFormatOverride_ClearAlignmentOverride(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableCellFormatOverride_OverrideWidth_get(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void AecScheduleTableCellFormatOverride_ClearWidthOverride(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableCellFormatOverride_OverrideHeight_get(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void AecScheduleTableCellFormatOverride_ClearHeightOverride(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableCellFormatOverride_OverrideGap_get(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void AecScheduleTableCellFormatOverride_ClearGapOverride(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableCellFormatOverride_OverrideRotationType_get(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void AecScheduleTableCellFormatOverride_ClearRotationTypeOverride(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableCellFormatOverride_OverrideMatrixSymbolType_get(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void AecScheduleTableCellFormatOverride_ClearMatrixSymbolTypeOverride(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableCellFormatOverride_OverrideUseMatrixForTrueFalse_get(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void AecScheduleTableCellFormatOverride_ClearUseMatrixForTrueFalseOverride(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void AecScheduleTableCellFormatOverride_DefaultCellFormat_set(AecScheduleTableCellFormatOverride* o, AecScheduleTableCellFormat* p1);
    [DllImport(L)]
    public static extern double AecScheduleTableColumn_CellWidth_get(AecScheduleTableColumn* o);
    [DllImport(L)]
    public static extern void AecScheduleTableColumn_CellWidth_set(AecScheduleTableColumn* o, double p1);
    [DllImport(L)]
    public static extern void AecScheduleTableColumn_SetFixedCellWidth(AecScheduleTableColumn* o, double p1);
    [DllImport(L)]
    public static extern void AecScheduleTableColumn_MatrixValues_set(AecScheduleTableColumn* o, AecScheduleTableUniqueVariantArray* p1);
    [DllImport(L)]
    public static extern void AecScheduleTableColumn_dtor(AecScheduleTableColumn* o);
    [DllImport(L, EntryPoint = "_delete")]
    public static extern void delete(void* o, ulong p1);
    [DllImport(L)]
    public static extern AecScheduleTableSorting.SortOrder AecScheduleTableSorting_SortOrder_get(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern int AecScheduleTableSorting_SortOrder_set(AecScheduleTableSorting* o, AecScheduleTableSorting.SortOrder p1);
    [DllImport(L)]
    public static extern int AecScheduleTableSorting_UseGroupHeader_set(AecScheduleTableSorting* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableSorting_UseGroupHeader_get(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern char* AecScheduleTableSorting_GroupHeader_get(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern int AecScheduleTableSorting_UseSubTotalHeader_set(AecScheduleTableSorting* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableSorting_UseSubTotalHeader_get(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern char* AecScheduleTableSorting_SubTotalHeader_get(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern int AecScheduleTableSorting_FormulaColumn_set(AecScheduleTableSorting* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableSorting_FormulaColumn_get(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern int AecScheduleTableStyleHeaderTree_MaxLevel_get(AecScheduleTableStyleHeaderTree* o);
    [DllImport(L)]
    public static extern void AecScheduleTableStyleHeaderTree_DeleteNode(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleHeaderNode* p1);
    [DllImport(L)]
    public static extern AecScheduleTableStyleHeaderNode* AecScheduleTableStyleHeaderTree_Root_get(AecScheduleTableStyleHeaderTree* o);
    [DllImport(L)]
    public static extern void AecScheduleTableStyleHeaderTree_ShiftNode(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleHeaderNode* p1, int p2);
    [DllImport(L)]
    public static extern void AecScheduleTableStyleHeaderTree_MoveNode(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleHeaderNode* p1, AecScheduleTableStyleHeaderNode* p2, int p3, AecScheduleTableStyleHeaderNode* p4, int p5);
    [DllImport(L)]
    public static extern int AecScheduleTableStyleHeaderTree_IsNodeChildOf(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleHeaderNode* p1, AecScheduleTableStyleHeaderNode* p2);
    [DllImport(L)]
    public static extern int AecScheduleTableStyleHeaderTree_Contains(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleHeaderNode* p1);
    [DllImport(L)]
    public static extern void AecScheduleTableStyleHeaderTree_Add(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleColumn* p1);
    [DllImport(L)]
    public static extern void AecScheduleTableStyleHeaderTree_Insert(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleColumn* p1, int p2);
    [DllImport(L)]
    public static extern void AecScheduleTableStyleHeaderTree_RemoveAll(AecScheduleTableStyleHeaderTree* o);
    [DllImport(L)]
    public static extern void AecScheduleTableStyleHeaderTree_RemoveAt(AecScheduleTableStyleHeaderTree* o, int p1);
    [DllImport(L)]
    public static extern AecScheduleTableStyleColumn* AecScheduleTableStyleHeaderTree_GetAt(AecScheduleTableStyleHeaderTree* o, int p1);
    [DllImport(L)]
    public static extern int AecScheduleTableStyleHeaderTree_GetCount(AecScheduleTableStyleHeaderTree* o);
    [DllImport(L, EntryPoint = "AecScheduleTableStyleHeaderTree_IndexOfColumn")]
    public static extern int AecScheduleTableStyleHeaderTree_IndexOf(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleColumn* p1);
    [DllImport(L)]
    public static extern void AecScheduleTableStyleHeaderTree_Prepend(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleColumn* p1);
    [DllImport(L)]
    public static extern AecScheduleTableStyleHeaderNode* AecScheduleTableStyleHeaderTreeIterator_GetNext(AecScheduleTableStyleHeaderTreeIterator* o);
    [DllImport(L)]
    public static extern void AecScheduleTableStyleHeaderTreeIterator_Reset(AecScheduleTableStyleHeaderTreeIterator* o);
    [DllImport(L)]
    public static extern void AecScheduleTableStyleHeaderTreeIterator_Dump(AecScheduleTableStyleHeaderTreeIterator* o);
    [DllImport(L, EntryPoint = "_new")]
    public static extern void* @new(ulong o);
    [DllImport(L)]
    public static extern AecScheduleTableHeaderPosition* AecScheduleHeaderPositionNode_Position_get(AecScheduleHeaderPositionNode* o, AecScheduleTableHeaderPosition* p1);
    [DllImport(L)]
    public static extern int AecScheduleTableUniqueVariantArray_Count_get(AecScheduleTableUniqueVariantArray* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableUniqueVariantArray_SplitDelimitedValues_get(AecScheduleTableUniqueVariantArray* o);
    [DllImport(L)]
    public static extern void AecScheduleTableUniqueVariantArray_Dump(AecScheduleTableUniqueVariantArray* o);
    [DllImport(L)]
    public static extern void AecScheduleTableUniqueVariantArray_dtor(AecScheduleTableUniqueVariantArray* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableVariantMatrix_SwapColumns(AecScheduleTableVariantMatrix* o, int p1, int p2);
    [DllImport(L)]
    public static extern void AecScheduleTableVariantMatrix_SortRows(AecScheduleTableVariantMatrix* o, AecScheduleTableColumnOrder* p1);
    [DllImport(L)]
    public static extern AecScheduleTableVariantMatrix* AecScheduleTableVariantMatrix_CreateQuantity(AecScheduleTableVariantMatrix* o, int p1, int p2, int p3, int p4);
    [DllImport(L)]
    public static extern void AecScheduleTableVariantMatrix_GetRowDataAt(AecScheduleTableVariantMatrix* o, int p1, AecIdAndBlockRefPathContainer* p2, int p3);
    [DllImport(L)]
    public static extern void AecScheduleTableVariantMatrix_AppendRowDataAt(AecScheduleTableVariantMatrix* o, int p1, AecIdAndBlockRefPathContainer* p2, int p3);

    // Entry points of members that the wrapper library adds.
    [DllImport(L)] public static extern int AecDbPropertySet_Count_get(AecDbPropertySet* o);
    [DllImport(L)] public static extern char* AecPropertyDefFormula_DisplayString_get(AecPropertyDefFormula* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecPropertyDefFormula_createPosDataMap(AecPropertyDefFormula* o, [MarshalAs(UnmanagedType.LPWStr)] string formula);
    [DllImport(L)] public static extern double AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_GetAt(AecDbScheduleTable* o, int index);
    [DllImport(L)] public static extern int AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_GetCount(AecDbScheduleTable* o);
    [DllImport(L)] public static extern int AecScheduleTableStyleHeaderTree_IndexOf(AecScheduleTableStyleHeaderTree* o, IntPtr propSetDefId, int propId);
    [DllImport(L)] public static extern byte AecScheduleTableUniqueVariantArray_GetAt(AecScheduleTableUniqueVariantArray* o, int index, double* number, char** text);
}

internal static class NativeHost
{
    private const string L = AecPropDataMgdInterop.dll;

    [DllImport(L)] internal static extern IntPtr stub_create([MarshalAs(UnmanagedType.LPUTF8Str)] string nativeClass);
    [DllImport(L)] internal static extern void stub_delete(IntPtr o);
    [DllImport(L)] internal static extern IntPtr stub_class(IntPtr o);
    [DllImport(L)] internal static extern void stub_seed(IntPtr o, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, byte kind, double number, [MarshalAs(UnmanagedType.LPWStr)] string text, IntPtr obj);
    [DllImport(L)] internal static extern unsafe byte stub_read(IntPtr o, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, int index, double* number, char** text, IntPtr* obj);
}
