// Stand-in for the host program's native API as the wrapper library sees it: the native types it
// uses as pointers (with their nested enums) and the native entry points, all exported by the
// stand-in's native library (stubs/native/host.cpp). The host is not rebuilt: this is plain.
using System;
using System.Runtime.InteropServices;

public struct AecDbScheduleDataFormat
{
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
        public enum ColType { }
    }
    public struct AecScheduleTableSorting
    {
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
    public static extern AecDbScheduleDataFormat.CaseType axw(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int axv(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.CaseType p1);
    [DllImport(L)]
    public static extern AecDbScheduleDataFormat.UnitsType axu(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int axt(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.UnitsType p1);
    [DllImport(L)]
    public static extern short axs(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int axr(AecDbScheduleDataFormat* o, short p1);
    [DllImport(L)]
    public static extern AecDbScheduleDataFormat.SeparatorType axq(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int axp(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.SeparatorType p1);
    [DllImport(L)]
    public static extern AecDbScheduleDataFormat.FractionType axo(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int axn(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.FractionType p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool axm(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int axl(AecDbScheduleDataFormat* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool axk(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int axj(AecDbScheduleDataFormat* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool axi(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int axh(AecDbScheduleDataFormat* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool axg(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int axf(AecDbScheduleDataFormat* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern double axe(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int axd(AecDbScheduleDataFormat* o, double p1);
    [DllImport(L)]
    public static extern short axc(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int axb(AecDbScheduleDataFormat* o, short p1);
    [DllImport(L)]
    public static extern AecDbScheduleDataFormat.SeparatorType awp(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int awo(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.SeparatorType p1);
    [DllImport(L)]
    public static extern AecDbScheduleDataFormat.RoundingType awn(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int awm(AecDbScheduleDataFormat* o, AecDbScheduleDataFormat.RoundingType p1);
    [DllImport(L)]
    public static extern double awl(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int awk(AecDbScheduleDataFormat* o, double p1);
    [DllImport(L)]
    public static extern int awh(AecDbScheduleDataFormat* o, AecUnitType* p1);
    [DllImport(L)]
    public static extern AecUnit.BuiltinTypes awg(AecDbScheduleDataFormat* o);
    [DllImport(L)]
    public static extern int awf(AecDbScheduleDataFormat* o, AecUnit.BuiltinTypes p1);
    [DllImport(L)]
    public static extern double awe(AecDbScheduleDataFormat* o, double p1);
    [DllImport(L)]
    public static extern uint aou(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int are(AecPropertyDef* o, uint p1);
    [DllImport(L)]
    public static extern AecPropertyDef.DataType ard(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int arc(AecPropertyDef* o, AecPropertyDef.DataType p1);
    [DllImport(L)]
    public static extern int arb(AecPropertyDef* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool aqf(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int aqr(AecPropertyDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool aqe(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int aqd(AecPropertyDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool aqc(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int aqb(AecPropertyDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern int apt(AecPropertyDef* o, AecUnitType* p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool apy(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int apx(AecPropertyDef* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool aps(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int apr(AecPropertyDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool apq(AecPropertyDef* o);
    [DllImport(L)]
    public static extern int app(AecPropertyDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern int apo(AecPropertyDef* o);
    [DllImport(L)]
    public static extern uint arq(AecPropertyDefAnchor* o);
    [DllImport(L)]
    public static extern int arp(AecPropertyDefAnchor* o, uint p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool aro(AecPropertyDefAnchor* o);
    [DllImport(L)]
    public static extern int arn(AecPropertyDefAnchor* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool arm(AecPropertyDefAnchor* o);
    [DllImport(L)]
    public static extern uint ary(AecPropertyDefClassification* o);
    [DllImport(L)]
    public static extern int arx(AecPropertyDefClassification* o, uint p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool arw(AecPropertyDefClassification* o);
    [DllImport(L)]
    public static extern int arv(AecPropertyDefClassification* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool aru(AecPropertyDefClassification* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool asj(AecPropertyDefFormula* o);
    [DllImport(L)]
    public static extern int asi(AecPropertyDefFormula* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool asg(AecPropertyDefFormula* o);
    [DllImport(L)]
    public static extern AecPropertyDefGraphic.GraphicType ato(AecPropertyDefGraphic* o);
    [DllImport(L)]
    public static extern int atn(AecPropertyDefGraphic* o, AecPropertyDefGraphic.GraphicType p1);
    [DllImport(L)]
    public static extern char* atg(AecPropertyDefGraphic* o);
    [DllImport(L)]
    public static extern double ate(AecPropertyDefGraphic* o);
    [DllImport(L)]
    public static extern int atd(AecPropertyDefGraphic* o, double p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool atc(AecPropertyDefGraphic* o);
    [DllImport(L)]
    public static extern int atb(AecPropertyDefGraphic* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern AcRxClass* atz(AecPropertyDefLocation* o);
    [DllImport(L)]
    public static extern int aty(AecPropertyDefLocation* o, AcRxClass* p1);
    [DllImport(L)]
    public static extern uint atv(AecPropertyDefLocation* o);
    [DllImport(L)]
    public static extern int atu(AecPropertyDefLocation* o, uint p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool att(AecPropertyDefLocation* o);
    [DllImport(L)]
    public static extern int ats(AecPropertyDefLocation* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool atr(AecPropertyDefLocation* o);
    [DllImport(L)]
    public static extern int auj(AecPropertyDefProject* o);
    [DllImport(L)]
    public static extern int aui(AecPropertyDefProject* o, int p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool aud(AecPropertyDefProject* o);
    [DllImport(L)]
    public static extern int auc(AecPropertyDefProject* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern int aum(AecDbPropertySetDef* o, AecPropertyDef* p1);
    [DllImport(L)]
    public static extern int aox(AecDbPropertySetDef* o);
    [DllImport(L)]
    public static extern int aup(AecDbPropertySetDef* o, int p1, AecPropertyDef* p2);
    [DllImport(L)]
    public static extern AecPropertyDef* aow(AecDbPropertySetDef* o, int p1);
    [DllImport(L)]
    public static extern int auo(AecDbPropertySetDef* o, int p1);
    [DllImport(L)]
    public static extern void aun(AecDbPropertySetDef* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool anz(AecDbPropertySetDef* o);
    [DllImport(L)]
    public static extern int any(AecDbPropertySetDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern AecClassificationArray* anx(AecDbPropertySetDef* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool anw(AecDbPropertySetDef* o);
    [DllImport(L)]
    public static extern int anv(AecDbPropertySetDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool anu(AecDbPropertySetDef* o);
    [DllImport(L)]
    public static extern int ant(AecDbPropertySetDef* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool ans(AecDbPropertySetDef* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool anr(AecDbPropertySetDef* o, AecDbPropertySetDef* p1);
    [DllImport(L, EntryPoint = "anf_unit")]
    public static extern int anf(AecDbPropertySet* o, uint p1, double p2, AecUnitType* p3);
    [DllImport(L, EntryPoint = "anf_real")]
    public static extern int anf(AecDbPropertySet* o, uint p1, double p2);
    [DllImport(L, EntryPoint = "anf_int")]
    public static extern int anf(AecDbPropertySet* o, uint p1, int p2);
    [DllImport(L, EntryPoint = "anf_bool")]
    public static extern int anf(AecDbPropertySet* o, uint p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [DllImport(L)]
    public static extern int amy(AecDbPropertySet* o, AecDbPropertySetDef* p1, AcDbObject* p2);
    [DllImport(L)]
    public static extern int amt(AecDbPropertySet* o);
    [DllImport(L)]
    public static extern int ams(AecDbPropertySet* o);
    [DllImport(L)]
    public static extern uint apl(AecProperty* o);
    [DllImport(L)]
    public static extern int apk(AecProperty* o, uint p1);
    [DllImport(L)]
    public static extern AecPropertyDef.DataType apj(AecProperty* o);
    [DllImport(L)]
    public static extern int api(AecProperty* o, AecPropertyDef.DataType p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool aph(AecProperty* o);
    [DllImport(L)]
    public static extern int apg(AecProperty* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool apf(AecProperty* o);
    [DllImport(L)]
    public static extern int ape(AecProperty* o);
    [DllImport(L)]
    public static extern void apb(AecProperty* o, AecUnitType* p1);
    [DllImport(L)]
    public static extern int apa(AecProperty* o, AecUnitType* p1);
    [DllImport(L)]
    public static extern AecProperty* aoy(AecDbPropertySet* o, int p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool avu(AecDbAnchorExtendedTagToEnt* o);
    [DllImport(L)]
    public static extern int avv(AecDbAnchorExtendedTagToEnt* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool avs(AecDbAnchorExtendedTagToEnt* o);
    [DllImport(L)]
    public static extern int avt(AecDbAnchorExtendedTagToEnt* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)]
    public static extern uint aol(AecDisplayThemeScheduleDataRule* o);
    [DllImport(L)]
    public static extern int aok(AecDisplayThemeScheduleDataRule* o, uint p1, [MarshalAs(UnmanagedType.U1)] bool p2);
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
    public static extern bool bee(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool bed(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void bec(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool beb(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void bea(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool bdz(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void bdy(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool bdx(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void bdw(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool bdv(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void bdu(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool bdt(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void bds(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool bdr(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void bdq(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool bdp(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void bdo(AecScheduleTableCellFormatOverride* o);
    [DllImport(L)]
    public static extern void bdm(AecScheduleTableCellFormatOverride* o, AecScheduleTableCellFormat* p1);
    [DllImport(L)]
    public static extern double bek(AecScheduleTableColumn* o);
    [DllImport(L)]
    public static extern void bej(AecScheduleTableColumn* o, double p1);
    [DllImport(L)]
    public static extern void bei(AecScheduleTableColumn* o, double p1);
    [DllImport(L)]
    public static extern void beh(AecScheduleTableColumn* o, AecScheduleTableUniqueVariantArray* p1);
    [DllImport(L)]
    public static extern void beg(AecScheduleTableColumn* o);
    [DllImport(L, EntryPoint = "_delete")]
    public static extern void delete(void* o, ulong p1);
    [DllImport(L)]
    public static extern AecScheduleTableSorting.SortOrder bfb(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern int bfa(AecScheduleTableSorting* o, AecScheduleTableSorting.SortOrder p1);
    [DllImport(L)]
    public static extern int bey(AecScheduleTableSorting* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool bez(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern char* bex(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern int beu(AecScheduleTableSorting* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool bev(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern char* bet(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern int beq(AecScheduleTableSorting* o, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool ber(AecScheduleTableSorting* o);
    [DllImport(L)]
    public static extern int bhe(AecScheduleTableStyleHeaderTree* o);
    [DllImport(L)]
    public static extern void bhc(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleHeaderNode* p1);
    [DllImport(L)]
    public static extern AecScheduleTableStyleHeaderNode* bhb(AecScheduleTableStyleHeaderTree* o);
    [DllImport(L)]
    public static extern void bha(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleHeaderNode* p1, int p2);
    [DllImport(L)]
    public static extern void bgz(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleHeaderNode* p1, AecScheduleTableStyleHeaderNode* p2, int p3, AecScheduleTableStyleHeaderNode* p4, int p5);
    [DllImport(L)]
    public static extern int bgy(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleHeaderNode* p1, AecScheduleTableStyleHeaderNode* p2);
    [DllImport(L)]
    public static extern int bgx(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleHeaderNode* p1);
    [DllImport(L)]
    public static extern void bgw(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleColumn* p1);
    [DllImport(L)]
    public static extern void bgv(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleColumn* p1, int p2);
    [DllImport(L)]
    public static extern void bgu(AecScheduleTableStyleHeaderTree* o);
    [DllImport(L)]
    public static extern void bgt(AecScheduleTableStyleHeaderTree* o, int p1);
    [DllImport(L)]
    public static extern AecScheduleTableStyleColumn* bgs(AecScheduleTableStyleHeaderTree* o, int p1);
    [DllImport(L)]
    public static extern int bgr(AecScheduleTableStyleHeaderTree* o);
    [DllImport(L)]
    public static extern int bgq(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleColumn* p1);
    [DllImport(L)]
    public static extern void bgp(AecScheduleTableStyleHeaderTree* o, AecScheduleTableStyleColumn* p1);
    [DllImport(L)]
    public static extern AecScheduleTableStyleHeaderNode* bhi(AecScheduleTableStyleHeaderTreeIterator* o);
    [DllImport(L)]
    public static extern void bhh(AecScheduleTableStyleHeaderTreeIterator* o);
    [DllImport(L)]
    public static extern void bhg(AecScheduleTableStyleHeaderTreeIterator* o);
    [DllImport(L, EntryPoint = "_new")]
    public static extern void* @new(ulong o);
    [DllImport(L)]
    public static extern AecScheduleTableHeaderPosition* adu(AecScheduleHeaderPositionNode* o, AecScheduleTableHeaderPosition* p1);
    [DllImport(L)]
    public static extern int AecScheduleTableUniqueVariantArray_Count_get(AecScheduleTableUniqueVariantArray* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AecScheduleTableUniqueVariantArray_SplitDelimitedValues_get(AecScheduleTableUniqueVariantArray* o);
    [DllImport(L)]
    public static extern void AecScheduleTableUniqueVariantArray_Dump(AecScheduleTableUniqueVariantArray* o);
    [DllImport(L)]
    public static extern void AecScheduleTableUniqueVariantArray_dtor(AecScheduleTableUniqueVariantArray* o);
    [DllImport(L)] [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool bhx(AecScheduleTableVariantMatrix* o, int p1, int p2);
    [DllImport(L)]
    public static extern void bhw(AecScheduleTableVariantMatrix* o, AecScheduleTableColumnOrder* p1);
    [DllImport(L)]
    public static extern AecScheduleTableVariantMatrix* bhv(AecScheduleTableVariantMatrix* o, int p1, int p2, int p3, int p4);
    [DllImport(L)]
    public static extern void bhu(AecScheduleTableVariantMatrix* o, int p1, AecIdAndBlockRefPathContainer* p2, int p3);
    [DllImport(L)]
    public static extern void bht(AecScheduleTableVariantMatrix* o, int p1, AecIdAndBlockRefPathContainer* p2, int p3);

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
