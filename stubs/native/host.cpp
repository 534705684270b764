// Stand-in for the host program's native libraries. The host cannot be had here and is not
// rebuilt: this plain library only holds its native objects so that the wrapper library can run.
// Every native object is one Obj: its class name, a name->value map of its plain values and
// ordered lists of values or child objects. Setters store, getters return what was stored,
// list entry points do the list operation and return a non-zero status for an index out of range.
#include <algorithm>
#include <cmath>
#include <cstdio>
#include <map>
#include <mutex>
#include <new>
#include <set>
#include <string>
#include <vector>

struct Obj;
struct Value
{
    char kind = 0; // 0 none, 'n' number, 'i' int, 'd' double, 'b' bool, 's' text, 'o' object
    double num = 0;
    std::u16string text;
    Obj* obj = nullptr;
    bool operator==(const Value& v) const { return num == v.num && text == v.text && obj == v.obj; }
};
typedef std::vector<Value> List;
struct Obj
{
    std::string cls;
    std::map<std::string, Value> vals;
    std::map<std::string, List> lists;
};

// The live objects; tests may run side by side, so the set is guarded.
static std::set<Obj*> live;
static std::mutex liveLock;

static void track(Obj* o)
{
    std::lock_guard<std::mutex> guard(liveLock);
    live.insert(o);
}
static bool untrack(Obj* o)
{
    std::lock_guard<std::mutex> guard(liveLock);
    return live.erase(o) > 0;
}
static Obj* make(const std::string& cls)
{
    Obj* o = new Obj;
    o->cls = cls;
    track(o);
    return o;
}
static void destroy(Obj* o)
{
    if (untrack(o))
        o->~Obj();
}
static double num(Obj* o, const char* k)
{
    auto i = o->vals.find(k);
    return i == o->vals.end() ? 0 : i->second.num;
}
static int setnum(Obj* o, const char* k, double v)
{
    o->vals[k].num = v;
    return 0;
}
static Obj* obj(Obj* o, const std::string& k)
{
    auto i = o->vals.find(k);
    return i == o->vals.end() ? nullptr : i->second.obj;
}
// An object the API set reads back as one, so the host's part sees what it was handed.
static int setobj(Obj* o, const char* k, Obj* v)
{
    o->vals[k].kind = 'o';
    o->vals[k].obj = v;
    return 0;
}
// An object the host keeps inside another (a style's tree, a format), made when first asked for.
static Obj* child(Obj* o, const std::string& k, const char* cls)
{
    Value& c = o->vals[k];
    if (!c.obj)
    {
        c.kind = 'o';
        c.obj = make(cls);
    }
    return c.obj;
}
static Value item(Obj* p)
{
    Value v;
    v.kind = 'o';
    v.obj = p;
    return v;
}
static bool inRange(const List& l, int i) { return i >= 0 && i < (int)l.size(); }
static int insertAt(List& l, int i, Obj* p)
{
    if (i < 0 || i > (int)l.size())
        return 1;
    l.insert(l.begin() + i, item(p));
    return 0;
}
static int removeAt(List& l, int i)
{
    if (!inRange(l, i))
        return 1;
    l.erase(l.begin() + i);
    return 0;
}
static Obj* at(const List& l, int i) { return inRange(l, i) ? l[i].obj : nullptr; }
static int indexOf(const List& l, Obj* p)
{
    for (size_t i = 0; i < l.size(); i++)
        if (l[i].obj == p)
            return (int)i;
    return -1;
}
static int shift(List& l, Obj* p, int amount)
{
    int i = indexOf(l, p);
    if (i < 0)
        return 1;
    int j = std::max(0, std::min((int)l.size() - 1, i + amount));
    l.erase(l.begin() + i);
    l.insert(l.begin() + j, item(p));
    return 0;
}
static int swap(List& l, int i, int j)
{
    if (!inRange(l, i) || !inRange(l, j))
        return 1;
    std::swap(l[i], l[j]);
    return 0;
}

#define API extern "C" __attribute__((visibility("default")))
#define GET(f, T, k) API T f(Obj* o) { return (T)num(o, k); }
#define SET(f, T, k) API int f(Obj* o, T v) { return setnum(o, k, v); }
#define TEXT(f, k) API const char16_t* f(Obj* o) { return o->vals[k].text.c_str(); }
#define GETOBJ(f, k) API Obj* f(Obj* o) { return obj(o, k); }
#define SETOBJ(f, k) API int f(Obj* o, Obj* v) { return setobj(o, k, v); }
#define CHILD(f, k, cls) API Obj* f(Obj* o) { return child(o, k, cls); }
#define CALL(f) API int f(Obj*) { return 0; }

// ---- The host's part: make an object, seed a value, read a value back. ----
API Obj* stub_create(const char* cls) { return make(cls); }
API void stub_delete(Obj* o)
{
    if (untrack(o))
    {
        o->~Obj();
        ::operator delete(o);
    }
}
// The class name of a live native object; null for anything that is not (or no longer) one.
API const char* stub_class(Obj* o)
{
    std::lock_guard<std::mutex> guard(liveLock);
    return live.count(o) ? o->cls.c_str() : nullptr;
}
// A name ending in "[]" appends to the list of that name; any other name sets the value.
API void stub_seed(Obj* o, const char* name, char kind, double n, const char16_t* text, Obj* p)
{
    std::string k = name;
    Value v;
    v.kind = kind;
    v.num = n;
    v.text = text ? text : u"";
    v.obj = p;
    if (k.size() > 2 && k.compare(k.size() - 2, 2, "[]") == 0)
        o->lists[k.substr(0, k.size() - 2)].push_back(v);
    else
        o->vals[k] = v;
}
// Reads the value of that name, or with an index the list item; returns its kind (0: none).
// With a list name and index -1 it returns 'i' and the list's count.
API char stub_read(Obj* o, const char* name, int index, double* n, const char16_t** text, Obj** p)
{
    std::string k = name;
    const Value* v;
    Value count;
    if (k.size() > 2 && k.compare(k.size() - 2, 2, "[]") == 0)
    {
        const List& l = o->lists[k.substr(0, k.size() - 2)];
        count.kind = 'i';
        count.num = l.size();
        if (index >= 0 && !inRange(l, index))
            return 0;
        v = index < 0 ? &count : &l[index];
    }
    else
    {
        auto i = o->vals.find(k);
        if (i == o->vals.end())
            return 0;
        v = &i->second;
    }
    *n = v->num;
    *text = v->text.c_str();
    *p = v->obj;
    return v->kind ? v->kind : 'n';
}

// ---- Allocation ----
API void* _new(size_t size) { return ::operator new(std::max(size, sizeof(Obj))); }
API void _delete(void* p, size_t) { ::operator delete(p); }

// ---- Property data format ----
GET(AecDbScheduleDataFormat_Case_get, int, "Case") SET(AecDbScheduleDataFormat_Case_set, int, "Case")
GET(AecDbScheduleDataFormat_Units_get, int, "Units") SET(AecDbScheduleDataFormat_Units_set, int, "Units")
GET(AecDbScheduleDataFormat_Precision_get, short, "Precision") SET(AecDbScheduleDataFormat_Precision_set, short, "Precision")
GET(AecDbScheduleDataFormat_Separator_get, int, "Separator") SET(AecDbScheduleDataFormat_Separator_set, int, "Separator")
GET(AecDbScheduleDataFormat_Fraction_get, int, "Fraction") SET(AecDbScheduleDataFormat_Fraction_set, int, "Fraction")
GET(AecDbScheduleDataFormat_LeadingZeros_get, bool, "LeadingZeros") SET(AecDbScheduleDataFormat_LeadingZeros_set, bool, "LeadingZeros")
GET(AecDbScheduleDataFormat_TrailingZeros_get, bool, "TrailingZeros") SET(AecDbScheduleDataFormat_TrailingZeros_set, bool, "TrailingZeros")
GET(AecDbScheduleDataFormat_ZeroFeet_get, bool, "ZeroFeet") SET(AecDbScheduleDataFormat_ZeroFeet_set, bool, "ZeroFeet")
GET(AecDbScheduleDataFormat_ZeroInches_get, bool, "ZeroInches") SET(AecDbScheduleDataFormat_ZeroInches_set, bool, "ZeroInches")
GET(AecDbScheduleDataFormat_RoundOff_get, double, "RoundOff") SET(AecDbScheduleDataFormat_RoundOff_set, double, "RoundOff")
GET(AecDbScheduleDataFormat_ZeroPadding_get, short, "ZeroPadding") SET(AecDbScheduleDataFormat_ZeroPadding_set, short, "ZeroPadding")
GET(AecDbScheduleDataFormat_SeparatorComma_get, int, "SeparatorComma") SET(AecDbScheduleDataFormat_SeparatorComma_set, int, "SeparatorComma")
GET(AecDbScheduleDataFormat_RoundingMode_get, int, "RoundingMode") SET(AecDbScheduleDataFormat_RoundingMode_set, int, "RoundingMode")
GET(AecDbScheduleDataFormat_Scale_get, double, "Scale") SET(AecDbScheduleDataFormat_Scale_set, double, "Scale")
SETOBJ(AecDbScheduleDataFormat_UnitType_set, "UnitType")
GET(AecDbScheduleDataFormat_BuiltinType_get, int, "BuiltinType") SET(AecDbScheduleDataFormat_BuiltinType_set, int, "BuiltinType")
// Rounds to a multiple of RoundOff: to the nearest (RoundOff 0), up (1) or down (2).
API double AecDbScheduleDataFormat_DoRoundOff(Obj* o, double v)
{
    double r = num(o, "RoundOff");
    if (r <= 0)
        return v;
    double q = v / r;
    switch ((int)num(o, "RoundingMode"))
    {
    case 1: return std::ceil(q) * r;
    case 2: return std::floor(q) * r;
    default: return std::round(q) * r;
    }
}

// ---- Property definitions ----
GET(AecPropertyDef_Id_get, unsigned, "Id") SET(AecPropertyDef_Id_set, unsigned, "Id")
GET(AecPropertyDef_DataType_get, int, "DataType") SET(AecPropertyDef_DataType_set, int, "DataType")
API int AecPropertyDef_ClearAutomaticData(Obj* o) { return setnum(o, "Automatic", 0); }
GET(AecPropertyDef_Automatic_get, bool, "Automatic") SET(AecPropertyDef_Automatic_set, bool, "Automatic")
GET(AecPropertyDef_DefaultIsUnspecified_get, bool, "DefaultIsUnspecified") SET(AecPropertyDef_DefaultIsUnspecified_set, bool, "DefaultIsUnspecified")
GET(AecPropertyDef_IsLocked_get, bool, "IsLocked") SET(AecPropertyDef_IsLocked_set, bool, "IsLocked")
SETOBJ(AecPropertyDef_UnitType_set, "UnitType")
GET(AecPropertyDef_ContainsFields_get, bool, "ContainsFields")
API int AecPropertyDef_ClearFieldData(Obj* o) { return setnum(o, "ContainsFields", 0); }
GET(AecPropertyDef_IsReadOnly_get, bool, "IsReadOnly") SET(AecPropertyDef_IsReadOnly_set, bool, "IsReadOnly")
GET(AecPropertyDef_IsVisible_get, bool, "IsVisible") SET(AecPropertyDef_IsVisible_set, bool, "IsVisible")
GET(AecPropertyDef_DisplayOrder_get, int, "DisplayOrder")
GET(AecPropertyDefAnchor_PropertyDefinitionId_get, unsigned, "PropertyDefinitionId") SET(AecPropertyDefAnchor_PropertyDefinitionId_set, unsigned, "PropertyDefinitionId")
GET(AecPropertyDefAnchor_UsePropertyDefinitionNamesForDescription_get, bool, "UsePropertyDefinitionNamesForDescription") SET(AecPropertyDefAnchor_UsePropertyDefinitionNamesForDescription_set, bool, "UsePropertyDefinitionNamesForDescription")
GET(AecPropertyDefAnchor_Valid_get, bool, "Valid")
GET(AecPropertyDefClassification_PropertyDefinitionId_get, unsigned, "PropertyDefinitionId") SET(AecPropertyDefClassification_PropertyDefinitionId_set, unsigned, "PropertyDefinitionId")
GET(AecPropertyDefClassification_UseClassificationNamesForDescription_get, bool, "UseClassificationNamesForDescription") SET(AecPropertyDefClassification_UseClassificationNamesForDescription_set, bool, "UseClassificationNamesForDescription")
GET(AecPropertyDefClassification_Valid_get, bool, "Valid")
GET(AecPropertyDefFormula_UseFormulaForDescription_get, bool, "UseFormulaForDescription") SET(AecPropertyDefFormula_UseFormulaForDescription_set, bool, "UseFormulaForDescription")
GET(AecPropertyDefFormula_HasQuantity_get, bool, "HasQuantity")
TEXT(AecPropertyDefFormula_DisplayString_get, "Formula")
// Takes a formula whose [property] references are balanced; it is stored and true returned.
API bool AecPropertyDefFormula_createPosDataMap(Obj* o, const char16_t* text)
{
    std::u16string s = text ? text : u"";
    int depth = 0;
    for (char16_t c : s)
    {
        depth += c == u'[' ? 1 : c == u']' ? -1 : 0;
        if (depth < 0 || depth > 1)
            return false;
    }
    if (depth != 0)
        return false;
    o->vals["Formula"].text = s;
    return true;
}
GET(AecPropertyDefGraphic_GraphicType_get, int, "GraphicType") SET(AecPropertyDefGraphic_GraphicType_set, int, "GraphicType")
TEXT(AecPropertyDefGraphic_LayerKey_get, "LayerKey")
GET(AecPropertyDefGraphic_Rotation_get, double, "Rotation") SET(AecPropertyDefGraphic_Rotation_set, double, "Rotation")
GET(AecPropertyDefGraphic_UsePropertyDefinitionNamesForDescription_get, bool, "UsePropertyDefinitionNamesForDescription") SET(AecPropertyDefGraphic_UsePropertyDefinitionNamesForDescription_set, bool, "UsePropertyDefinitionNamesForDescription")
GETOBJ(AecPropertyDefLocation_AppliesTo_get, "AppliesTo") SETOBJ(AecPropertyDefLocation_AppliesTo_set, "AppliesTo")
GET(AecPropertyDefLocation_PropertyDefinitionId_get, unsigned, "PropertyDefinitionId") SET(AecPropertyDefLocation_PropertyDefinitionId_set, unsigned, "PropertyDefinitionId")
GET(AecPropertyDefLocation_UsePropertyDefinitionNamesForDescription_get, bool, "UsePropertyDefinitionNamesForDescription") SET(AecPropertyDefLocation_UsePropertyDefinitionNamesForDescription_set, bool, "UsePropertyDefinitionNamesForDescription")
GET(AecPropertyDefLocation_Valid_get, bool, "Valid")
GET(AecPropertyDefProject_ProjectDataType_get, int, "ProjectDataType") SET(AecPropertyDefProject_ProjectDataType_set, int, "ProjectDataType")
GET(AecPropertyDefProject_UseProjectInfoForDescription_get, bool, "UseProjectInfoForDescription") SET(AecPropertyDefProject_UseProjectInfoForDescription_set, bool, "UseProjectInfoForDescription")

// ---- Property set definitions ----
API int AecDbPropertySetDef_Add(Obj* o, Obj* d) { o->lists["Definitions"].push_back(item(d)); return 0; }
API int AecDbPropertySetDef_Count_get(Obj* o) { return (int)o->lists["Definitions"].size(); }
API int AecDbPropertySetDef_Insert(Obj* o, int i, Obj* d) { return insertAt(o->lists["Definitions"], i, d); }
API Obj* AecDbPropertySetDef_GetAt(Obj* o, int i) { return at(o->lists["Definitions"], i); }
API int AecDbPropertySetDef_RemoveAt(Obj* o, int i) { return removeAt(o->lists["Definitions"], i); }
API void AecDbPropertySetDef_Clear(Obj* o) { o->lists["Definitions"].clear(); }
GET(AecDbPropertySetDef_AppliesToAll_get, bool, "AppliesToAll") SET(AecDbPropertySetDef_AppliesToAll_set, bool, "AppliesToAll")
GETOBJ(AecDbPropertySetDef_ClassificationFilter_get, "ClassificationFilter")
GET(AecDbPropertySetDef_IsVisible_get, bool, "IsVisible") SET(AecDbPropertySetDef_IsVisible_set, bool, "IsVisible")
GET(AecDbPropertySetDef_IsWriteable_get, bool, "IsWriteable") SET(AecDbPropertySetDef_IsWriteable_set, bool, "IsWriteable")
GET(AecDbPropertySetDef_IsStyleBased_get, bool, "IsStyleBased")
// Equivalent: the same number of definitions, pairwise of the same class and values.
API bool AecDbPropertySetDef_IsEquivalent(Obj* a, Obj* b)
{
    const List& x = a->lists["Definitions"];
    const List& y = b->lists["Definitions"];
    if (x.size() != y.size())
        return false;
    for (size_t i = 0; i < x.size(); i++)
        if (x[i].obj->cls != y[i].obj->cls || x[i].obj->vals != y[i].obj->vals)
            return false;
    return true;
}

// ---- Property sets ----
static Obj* propertyOf(Obj* set, unsigned id)
{
    for (const Value& v : set->lists["Properties"])
        if ((unsigned)num(v.obj, "Id") == id)
            return v.obj;
    return nullptr;
}
static int setValue(Obj* set, unsigned id, double v, int type, Obj* unit)
{
    Obj* p = propertyOf(set, id);
    if (!p)
        return 1;
    setnum(p, "Value", v);
    setnum(p, "DataType", type);
    setnum(p, "IsUnspecified", 0);
    setobj(p, "UnitType", unit);
    return 0;
}
API int AecDbPropertySet_SetAt_unit(Obj* o, unsigned id, double v, Obj* unit) { return setValue(o, id, v, 1, unit); }
API int AecDbPropertySet_SetAt_real(Obj* o, unsigned id, double v) { return setValue(o, id, v, 1, nullptr); }
API int AecDbPropertySet_SetAt_int(Obj* o, unsigned id, int v) { return setValue(o, id, v, 0, nullptr); }
API int AecDbPropertySet_SetAt_bool(Obj* o, unsigned id, bool v) { return setValue(o, id, v, 3, nullptr); }
// One property a definition: a property the set already holds for that id is kept.
API int AecDbPropertySet_Synchronize(Obj* o, Obj* def, Obj* dbObject)
{
    List props;
    for (const Value& d : def->lists["Definitions"])
    {
        unsigned id = (unsigned)num(d.obj, "Id");
        Obj* p = propertyOf(o, id);
        if (!p)
        {
            p = make("AecProperty");
            setnum(p, "Id", id);
            setnum(p, "DataType", num(d.obj, "DataType"));
            setnum(p, "IsUnspecified", 1);
        }
        props.push_back(item(p));
    }
    o->lists["Properties"] = props;
    setobj(o, "PropertySetDefinition", def);
    setobj(o, "Object", dbObject);
    return 0;
}
CALL(AecDbPropertySet_UpdateAutoIncrementProperties)
CALL(AecDbPropertySet_UpdateReferencingAttributes)
API Obj* AecDbPropertySet_GetAt(Obj* o, int i) { return at(o->lists["Properties"], i); }
API int AecDbPropertySet_Count_get(Obj* o) { return (int)o->lists["Properties"].size(); }
GET(AecProperty_Id_get, unsigned, "Id") SET(AecProperty_Id_set, unsigned, "Id")
GET(AecProperty_DataType_get, int, "DataType") SET(AecProperty_DataType_set, int, "DataType")
GET(AecProperty_IsUnspecified_get, bool, "IsUnspecified") SET(AecProperty_IsUnspecified_set, bool, "IsUnspecified")
GET(AecProperty_ContainsFields_get, bool, "ContainsFields")
API int AecProperty_ClearFieldData(Obj* o) { return setnum(o, "ContainsFields", 0); }
// Fills the caller's unit object with the values of the property's unit.
API void AecProperty_UnitType_get(Obj* o, Obj* unit)
{
    Obj* u = obj(o, "UnitType");
    unit->vals = u ? u->vals : std::map<std::string, Value>();
}
SETOBJ(AecProperty_UnitType_set, "UnitType")

// ---- Anchors and display theme rules ----
GET(AecDbAnchorExtendedTagToEnt_ForceHorizontal_get, bool, "ForceHorizontal") SET(AecDbAnchorExtendedTagToEnt_ForceHorizontal_set, bool, "ForceHorizontal")
GET(AecDbAnchorExtendedTagToEnt_AllowIndependentUpdate_get, bool, "AllowIndependentUpdate") SET(AecDbAnchorExtendedTagToEnt_AllowIndependentUpdate_set, bool, "AllowIndependentUpdate")
GET(AecDisplayThemeScheduleDataRule_PropertyDefinitionId_get, unsigned, "PropertyDefinitionId")
API int AecDisplayThemeScheduleDataRule_SetPropertyDefinitionId(Obj* o, unsigned id, bool isUpdate)
{
    setnum(o, "IsUpdate", isUpdate);
    return setnum(o, "PropertyDefinitionId", id);
}

// ---- Schedule table ----
#define TABLE_PROP(name, T) GET(AecDbScheduleTable_##name##_get, T, #name) SET(AecDbScheduleTable_##name##_set, T, #name)
#define TABLE_GET(name, T) GET(AecDbScheduleTable_##name##_get, T, #name)
TEXT(AecDbScheduleTable_Title_get, "Title")
TEXT(AecDbScheduleTable_LayerWildcard_get, "LayerWildcard")
API int AecDbScheduleTable_SetSelectionSet(Obj* o, Obj* ids, Obj* filtered)
{
    o->lists["Selection"] = ids ? ids->lists["Ids"] : List();
    o->lists["Filtered"] = filtered ? filtered->lists["Ids"] : List();
    return 0;
}
// Adds the ids the selection does not hold yet, and gives those back in the result.
API int AecDbScheduleTable_AddToSelectionSet(Obj* o, Obj* ids, Obj* result)
{
    List& sel = o->lists["Selection"];
    if (ids)
        for (const Value& v : ids->lists["Ids"])
            if (indexOf(sel, v.obj) < 0)
            {
                sel.push_back(v);
                result->lists["Ids"].push_back(v);
            }
    return 0;
}
TABLE_PROP(AddNewEntriesAutomatically, bool)
TABLE_PROP(ScanBlockReferences, bool)
TABLE_PROP(ScanExternalReferences, bool)
TABLE_PROP(AutomaticUpdate, bool)
TABLE_GET(IsOutOfDate, bool)
TABLE_PROP(Scale, double)
// One row per selected object.
API int AecDbScheduleTable_RegenerateTable(Obj* o, bool)
{
    o->lists["Rows"] = o->lists["Selection"];
    return setnum(o, "IsOutOfDate", 0);
}
API int AecDbScheduleTable_RegenerateSampleTable(Obj*, bool) { return 0; }
TABLE_GET(ColumnCount, int)
API int AecDbScheduleTable_RowCount_get(Obj* o) { return (int)o->lists["Rows"].size(); }
TABLE_GET(TotalRow, bool)
API int AecDbScheduleTable_ObjectsAtRow(Obj* o, int row, Obj* result)
{
    const List& rows = o->lists["Rows"];
    if (!inRange(rows, row))
        return 1;
    result->lists["Ids"].push_back(rows[row]);
    return 0;
}
TABLE_GET(MatrixHeaderHeight, double)
TABLE_GET(HeaderHeight, double)
API double AecDbScheduleTable_RowHeight(Obj* o, int row)
{
    const List& h = o->lists["RowHeights"];
    return inRange(h, row) ? h[row].num : 0;
}
// The heights of the rows from the first up to and including that row.
API double AecDbScheduleTable_RowHeightSum(Obj* o, int row)
{
    double sum = 0;
    for (int i = 0; i <= row; i++)
        sum += AecDbScheduleTable_RowHeight(o, i);
    return sum;
}
TABLE_GET(TotalRowHeight, double)
TABLE_GET(TableWidth, double)
TABLE_GET(TableHeight, double)
TABLE_GET(TitleHeight, double)
TABLE_GET(TitleIsHorizontal, bool)
TABLE_GET(TitleWidth, double)
TABLE_GET(TitleHeightOffset, double)
TABLE_GET(TitleWidthOffset, double)
// Markers are held row by row, ColumnCount to a row.
API long AecDbScheduleTable_GetMarker(Obj* o, int row, int column)
{
    const List& m = o->lists["Markers"];
    int i = row * (int)num(o, "ColumnCount") + column;
    return inRange(m, i) ? (long)m[i].num : 0;
}
GETOBJ(AecDbScheduleTable_GetHeaderPositionIterator, "HeaderPositionIterator")
TABLE_PROP(PageDirection, int)
TABLE_PROP(PageSpacing, double)
TABLE_PROP(RepeatTitle, bool)
TABLE_PROP(RepeatHeaders, bool)
TABLE_PROP(UseManualHeights, bool)
TABLE_PROP(PageMaxHeight, double)
TABLE_GET(BasePageWidth, double)
TABLE_GET(MinimumRowHeight, double)
TABLE_PROP(ScheduleDrawing, bool)
CALL(AecDbScheduleTable_EvaluateFieldCodes)
API void AecDbScheduleTable_ForceUseCachedData(Obj* o, bool v) { setnum(o, "ForceUseCachedData", v); }
API int AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_Add(Obj* o, double v)
{
    Value x;
    x.num = v;
    o->lists["PageMaxHeights"].push_back(x);
    return 0;
}
API int AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_RemoveAll(Obj* o)
{
    o->lists["PageMaxHeights"].clear();
    return 0;
}
API int AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_RemoveAt(Obj* o, int i) { return removeAt(o->lists["PageMaxHeights"], i); }
API int AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_SetAt(Obj* o, int i, double v)
{
    List& l = o->lists["PageMaxHeights"];
    if (!inRange(l, i))
        return 1;
    l[i].num = v;
    return 0;
}
API double AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_GetAt(Obj* o, int i)
{
    const List& l = o->lists["PageMaxHeights"];
    return inRange(l, i) ? l[i].num : 0;
}
API int AecDbScheduleTable_ScheduleTablePageMaxHeightOperation_GetCount(Obj* o) { return (int)o->lists["PageMaxHeights"].size(); }

// ---- Cell format overrides ----
static const char* overrides[] = {"OverrideTextStyleId", "OverrideAlignment", "OverrideWidth", "OverrideHeight",
                                  "OverrideGap", "OverrideRotationType", "OverrideMatrixSymbolType", "OverrideUseMatrixForTrueFalse"};
API bool AecScheduleTableCellFormatOverride_HasOverrides_get(Obj* o)
{
    for (const char* k : overrides)
        if (num(o, k))
            return true;
    return false;
}
#define OVERRIDE(g, c, k) GET(g, bool, k) API void c(Obj* o) { setnum(o, k, 0); }
OVERRIDE(AecScheduleTableCellFormatOverride_OverrideTextStyleId_get, AecScheduleTableCellFormatOverride_ClearTextStyleIdOverride, "OverrideTextStyleId")
OVERRIDE(AecScheduleTableCellFormatOverride_OverrideAlignment_get, AecScheduleTableCellFormatOverride_ClearAlignmentOverride, "OverrideAlignment")
OVERRIDE(AecScheduleTableCellFormatOverride_OverrideWidth_get, AecScheduleTableCellFormatOverride_ClearWidthOverride, "OverrideWidth")
OVERRIDE(AecScheduleTableCellFormatOverride_OverrideHeight_get, AecScheduleTableCellFormatOverride_ClearHeightOverride, "OverrideHeight")
OVERRIDE(AecScheduleTableCellFormatOverride_OverrideGap_get, AecScheduleTableCellFormatOverride_ClearGapOverride, "OverrideGap")
OVERRIDE(AecScheduleTableCellFormatOverride_OverrideRotationType_get, AecScheduleTableCellFormatOverride_ClearRotationTypeOverride, "OverrideRotationType")
OVERRIDE(AecScheduleTableCellFormatOverride_OverrideMatrixSymbolType_get, AecScheduleTableCellFormatOverride_ClearMatrixSymbolTypeOverride, "OverrideMatrixSymbolType")
OVERRIDE(AecScheduleTableCellFormatOverride_OverrideUseMatrixForTrueFalse_get, AecScheduleTableCellFormatOverride_ClearUseMatrixForTrueFalseOverride, "OverrideUseMatrixForTrueFalse")
API void AecScheduleTableCellFormatOverride_DefaultCellFormat_set(Obj* o, Obj* format) { setobj(o, "DefaultCellFormat", format); }

// ---- Schedule table columns ----
GET(AecScheduleTableColumn_CellWidth_get, double, "CellWidth")
API void AecScheduleTableColumn_CellWidth_set(Obj* o, double v) { setnum(o, "CellWidth", v); }
API void AecScheduleTableColumn_SetFixedCellWidth(Obj* o, double v) { setnum(o, "CellWidth", v); setnum(o, "FixedCellWidth", v); }
API void AecScheduleTableColumn_MatrixValues_set(Obj* o, Obj* values) { setobj(o, "MatrixValues", values); }
API void AecScheduleTableColumn_dtor(Obj* o) { destroy(o); }

// ---- Sortings ----
GET(AecScheduleTableSorting_SortOrder_get, int, "SortOrder") SET(AecScheduleTableSorting_SortOrder_set, int, "SortOrder")
GET(AecScheduleTableSorting_UseGroupHeader_get, bool, "UseGroupHeader") SET(AecScheduleTableSorting_UseGroupHeader_set, bool, "UseGroupHeader")
TEXT(AecScheduleTableSorting_GroupHeader_get, "GroupHeader")
GET(AecScheduleTableSorting_UseSubTotalHeader_get, bool, "UseSubTotalHeader") SET(AecScheduleTableSorting_UseSubTotalHeader_set, bool, "UseSubTotalHeader")
TEXT(AecScheduleTableSorting_SubTotalHeader_get, "SubTotalHeader")
GET(AecScheduleTableSorting_FormulaColumn_get, bool, "FormulaColumn") SET(AecScheduleTableSorting_FormulaColumn_set, bool, "FormulaColumn")

// ---- Header tree, nodes and iterator ----
static Obj* root(Obj* tree) { return child(tree, "Root", "AecScheduleTableStyleHeaderTreeNode"); }
static int depth(Obj* node)
{
    int d = 0;
    for (const Value& v : node->lists["Children"])
        d = std::max(d, 1 + depth(v.obj));
    return d;
}
// The node whose children hold p, below (and including) node; null if there is none.
static Obj* parentOf(Obj* node, Obj* p)
{
    if (indexOf(node->lists["Children"], p) >= 0)
        return node;
    for (const Value& v : node->lists["Children"])
        if (Obj* found = parentOf(v.obj, p))
            return found;
    return nullptr;
}
static void walk(Obj* node, List& out)
{
    out.push_back(item(node));
    for (const Value& v : node->lists["Children"])
        walk(v.obj, out);
}
API int AecScheduleTableStyleHeaderTree_MaxLevel_get(Obj* o) { return depth(root(o)); }
API void AecScheduleTableStyleHeaderTree_DeleteNode(Obj* o, Obj* node)
{
    if (Obj* parent = parentOf(root(o), node))
        removeAt(parent->lists["Children"], indexOf(parent->lists["Children"], node));
}
API Obj* AecScheduleTableStyleHeaderTree_Root_get(Obj* o) { return root(o); }
API void AecScheduleTableStyleHeaderTree_ShiftNode(Obj* o, Obj* node, int amount)
{
    if (Obj* parent = parentOf(root(o), node))
        shift(parent->lists["Children"], node, amount);
}
API void AecScheduleTableStyleHeaderTree_MoveNode(Obj* o, Obj* node, Obj* originalParent, int originalIndex, Obj* newParent, int newIndex)
{
    List& from = originalParent->lists["Children"];
    if (at(from, originalIndex) == node && removeAt(from, originalIndex) == 0)
        insertAt(newParent->lists["Children"], newIndex, node);
}
API int AecScheduleTableStyleHeaderTree_IsNodeChildOf(Obj* o, Obj* node, Obj* parent) { return node != parent && parentOf(parent, node) ? 1 : 0; }
API int AecScheduleTableStyleHeaderTree_Contains(Obj* o, Obj* node) { return node == root(o) || parentOf(root(o), node) ? 1 : 0; }
API void AecScheduleTableStyleHeaderTree_Add(Obj* o, Obj* c) { o->lists["Columns"].push_back(item(c)); }
API void AecScheduleTableStyleHeaderTree_Insert(Obj* o, Obj* c, int i) { insertAt(o->lists["Columns"], i, c); }
API void AecScheduleTableStyleHeaderTree_RemoveAll(Obj* o) { o->lists["Columns"].clear(); }
API void AecScheduleTableStyleHeaderTree_RemoveAt(Obj* o, int i) { removeAt(o->lists["Columns"], i); }
API Obj* AecScheduleTableStyleHeaderTree_GetAt(Obj* o, int i) { return at(o->lists["Columns"], i); }
API int AecScheduleTableStyleHeaderTree_GetCount(Obj* o) { return (int)o->lists["Columns"].size(); }
API int AecScheduleTableStyleHeaderTree_IndexOfColumn(Obj* o, Obj* c) { return indexOf(o->lists["Columns"], c); }
API void AecScheduleTableStyleHeaderTree_Prepend(Obj* o, Obj* c) { insertAt(o->lists["Columns"], 0, c); }
// The column that shows this property of this property set definition.
static int columnIndex(const List& columns, Obj* setDefinition, int propertyId)
{
    for (size_t i = 0; i < columns.size(); i++)
        if (obj(columns[i].obj, "PropertySetDefinitionId") == setDefinition && num(columns[i].obj, "PropertyId") == propertyId)
            return (int)i;
    return -1;
}
API int AecScheduleTableStyleHeaderTree_IndexOf(Obj* o, Obj* setDefinition, int propertyId)
{
    return columnIndex(o->lists["Columns"], setDefinition, propertyId);
}
// The iterator walks its tree depth first, each node once, then gives null.
API Obj* AecScheduleTableStyleHeaderTreeIterator_GetNext(Obj* o)
{
    List nodes;
    walk(root(obj(o, "Tree")), nodes);
    int i = (int)num(o, "Position");
    setnum(o, "Position", i + 1);
    return at(nodes, i);
}
API void AecScheduleTableStyleHeaderTreeIterator_Reset(Obj* o) { setnum(o, "Position", 0); }
API void AecScheduleTableStyleHeaderTreeIterator_Dump(Obj* o)
{
    List nodes;
    walk(root(obj(o, "Tree")), nodes);
    for (const Value& v : nodes)
        std::fprintf(stderr, "%s %p\n", v.obj->cls.c_str(), (void*)v.obj);
}
#define NODE(f) API int AecScheduleTableStyleHeaderNode_##f
NODE(add_v)(Obj* o, Obj* c) { o->lists["Children"].push_back(item(c)); return 0; }
NODE(prepend_v)(Obj* o, Obj* c) { return insertAt(o->lists["Children"], 0, c); }
NODE(insert_v)(Obj* o, int i, Obj* c) { return insertAt(o->lists["Children"], i, c); }
NODE(removeAll_v)(Obj* o) { o->lists["Children"].clear(); return 0; }
NODE(removeAt_v)(Obj* o, int i) { return removeAt(o->lists["Children"], i); }
NODE(setAt_v)(Obj* o, int i, Obj* c)
{
    List& l = o->lists["Children"];
    if (!inRange(l, i))
        return 1;
    l[i] = item(c);
    return 0;
}
NODE(getCount_v)(Obj* o) { return (int)o->lists["Children"].size(); }
NODE(indexOf_v)(Obj* o, Obj* c) { return indexOf(o->lists["Children"], c); }
NODE(shift_v)(Obj* o, Obj* c, int amount) { return shift(o->lists["Children"], c, amount); }
NODE(setFormatOverride_v)(Obj* o, Obj* f) { return setobj(o, "FormatOverride", f); }
API Obj* AecScheduleTableStyleHeaderNode_getAt_v(Obj* o, int i) { return at(o->lists["Children"], i); }

// ---- Header positions ----
API Obj* AecScheduleHeaderPositionNode_Position_get(Obj* node, void* buffer)
{
    Obj* p = new (buffer) Obj(*node);
    p->cls = "AecScheduleTableHeaderPosition";
    track(p);
    return p;
}

// ---- Unique values ----
API int AecScheduleTableUniqueVariantArray_Count_get(Obj* o) { return (int)o->lists["Values"].size(); }
GET(AecScheduleTableUniqueVariantArray_SplitDelimitedValues_get, bool, "SplitDelimitedValues")
API void AecScheduleTableUniqueVariantArray_Dump(Obj* o)
{
    for (const Value& v : o->lists["Values"])
        std::fprintf(stderr, "%c %g %zu\n", v.kind, v.num, v.text.size());
}
API void AecScheduleTableUniqueVariantArray_dtor(Obj* o) { destroy(o); }
// The value at that index: its kind ('i', 'd', 's' or 'b'; 0 out of range), number and text.
API char AecScheduleTableUniqueVariantArray_GetAt(Obj* o, int i, double* n, const char16_t** text)
{
    const List& l = o->lists["Values"];
    if (!inRange(l, i))
        return 0;
    *n = l[i].num;
    *text = l[i].text.c_str();
    return l[i].kind;
}

// ---- Variant matrix: rows of cells, each row with the ids it stands for ----
static bool cellLess(const Value& a, const Value& b) { return a.kind == 's' || b.kind == 's' ? a.text < b.text : a.num < b.num; }
API bool AecScheduleTableVariantMatrix_SwapColumns(Obj* o, int c1, int c2)
{
    int columns = (int)num(o, "ColumnCount");
    if (c1 < 0 || c2 < 0 || c1 >= columns || c2 >= columns)
        return false;
    for (const Value& row : o->lists["Rows"])
        swap(row.obj->lists["Cells"], c1, c2);
    return true;
}
// Sorts the rows on every column from the first (all columns) or on the order's Column alone.
API void AecScheduleTableVariantMatrix_SortRows(Obj* o, Obj* order)
{
    List rows = o->lists["Rows"];
    bool single = order->cls == "AecScheduleTableColumnOrderSingleCol";
    int column = (int)num(order, "Column");
    std::stable_sort(rows.begin(), rows.end(), [&](const Value& a, const Value& b) {
        List& x = a.obj->lists["Cells"];
        List& y = b.obj->lists["Cells"];
        if (single)
            return inRange(x, column) && inRange(y, column) && cellLess(x[column], y[column]);
        return std::lexicographical_compare(x.begin(), x.end(), y.begin(), y.end(), cellLess);
    });
    o->lists["SortedRows"] = rows;
}
// A new matrix of the same rows, that records which columns make its quantity.
API Obj* AecScheduleTableVariantMatrix_CreateQuantity(Obj* o, int quantityColumn, int dataColumn, int productColumn, int repeatFirstColumn)
{
    Obj* m = make("AecScheduleTableVariantMatrix");
    m->lists["Rows"] = o->lists["Rows"];
    setnum(m, "ColumnCount", num(o, "ColumnCount"));
    setnum(m, "QuantityColumn", quantityColumn);
    setnum(m, "DataColumn", dataColumn);
    setnum(m, "ProductColumn", productColumn);
    setnum(m, "RepeatFirstColumn", repeatFirstColumn);
    return m;
}
static Obj* row(Obj* o, int i, int sorted)
{
    const List& sortedRows = o->lists["SortedRows"];
    return at(sorted && !sortedRows.empty() ? sortedRows : o->lists["Rows"], i);
}
API void AecScheduleTableVariantMatrix_GetRowDataAt(Obj* o, int i, Obj* container, int sorted)
{
    if (Obj* r = row(o, i, sorted))
        container->lists["Ids"] = r->lists["Ids"];
}
API void AecScheduleTableVariantMatrix_AppendRowDataAt(Obj* o, int i, Obj* container, int sorted)
{
    if (Obj* r = row(o, i, sorted))
        for (const Value& v : container->lists["Ids"])
            r->lists["Ids"].push_back(v);
}

// ---- Schedule table style ----
TEXT(aec_db_schedtblstyle_get_title, "Title")
API Obj* aec_db_schedtblstyle_get_matrix_definition(Obj* o) { return child(o, "Tree", "AecScheduleTableStyleHeaderTree"); }
API int aec_db_schedtblstyle_add_column(Obj* o, Obj* c) { o->lists["Columns"].push_back(item(c)); return 0; }
API int aec_db_schedtblstyle_insert_column(Obj* o, int i, Obj* c) { return insertAt(o->lists["Columns"], i, c); }
API void aec_db_schedtblstyle_remove_column_at(Obj* o, int i) { removeAt(o->lists["Columns"], i); }
API Obj* aec_db_schedtblstyle_get_column_at(Obj* o, int i) { return at(o->lists["Columns"], i); }
API int aec_db_schedtblstyle_get_column_count(Obj* o) { return (int)o->lists["Columns"].size(); }
API int aec_db_schedtblstyle_get_column_index(Obj* o, Obj* c) { return indexOf(o->lists["Columns"], c); }
API int aec_db_schedtblstyle_get_column_index_by_property(Obj* o, Obj* setDefinition, int propertyId)
{
    return columnIndex(o->lists["Columns"], setDefinition, propertyId);
}
API int aec_db_schedtblstyle_add_sorting(Obj* o, Obj* s) { o->lists["Sortings"].push_back(item(s)); return 0; }
API int aec_db_schedtblstyle_insert_sorting(Obj* o, int i, Obj* s) { return insertAt(o->lists["Sortings"], i, s); }
API void aec_db_schedtblstyle_remove_sorting_at(Obj* o, int i) { removeAt(o->lists["Sortings"], i); }
API Obj* aec_db_schedtblstyle_get_sorting_at(Obj* o, int i) { return at(o->lists["Sortings"], i); }
API int aec_db_schedtblstyle_get_sortings_count(Obj* o) { return (int)o->lists["Sortings"].size(); }
API void aec_db_schedtblstyle_swap_sortings(Obj* o, int i, int j) { swap(o->lists["Sortings"], i, j); }
GET(aec_db_schedtblstyle_applies_to_all, bool, "AppliesToAll") SET(aec_db_schedtblstyle_set_applies_to_all, bool, "AppliesToAll")
GETOBJ(aec_db_schedtblstyle_get_classification_filter_collection, "ClassificationFilter")
CHILD(aec_db_schedtblstyle_get_cell_format, "DefaultCellFormat", "AecScheduleTableCellFormat")
CHILD(aec_db_schedtblstyle_get_header_format, "ColumnHeaderFormat", "AecScheduleTableCellFormat")
CHILD(aec_db_schedtblstyle_get_matrix_header_format, "MatrixHeaderFormat", "AecScheduleTableCellFormat")
CHILD(aec_db_schedtblstyle_get_group_header_format, "GroupHeaderFormat", "AecScheduleTableCellFormat")
CHILD(aec_db_schedtblstyle_get_total_format, "TotalHeaderFormat", "AecScheduleTableCellFormat")
CHILD(aec_db_schedtblstyle_get_title_format, "TitleFormat", "AecScheduleTableCellFormat")
API Obj* aec_db_schedtblstyle_get_format(Obj* o, int column) { return child(o, "ColumnFormat" + std::to_string(column), "AecScheduleTableCellFormat"); }
// Column types: 0 normal, 1 quantity, 3 formula.
static int columnsOfType(Obj* o, int type, int* first)
{
    int n = 0;
    *first = -1;
    const List& l = o->lists["Columns"];
    for (size_t i = 0; i < l.size(); i++)
        if (num(l[i].obj, "ColumnType") == type && n++ == 0)
            *first = (int)i;
    return n;
}
API bool aec_db_schedtblstyle_has_quantity_column(Obj* o) { int i; return columnsOfType(o, 1, &i) > 0; }
API bool aec_db_schedtblstyle_has_formula_column(Obj* o) { int i; return columnsOfType(o, 3, &i) > 0; }
API int aec_db_schedtblstyle_get_quantity_column_number(Obj* o) { int i; columnsOfType(o, 1, &i); return i; }
API int aec_db_schedtblstyle_get_formula_column_total_number(Obj* o) { int i; return columnsOfType(o, 3, &i); }
API int aec_db_schedtblstyle_get_next_formula_id(Obj* o)
{
    int next = 1;
    for (const Value& c : o->lists["Columns"])
        if (num(c.obj, "ColumnType") == 3)
            next = std::max(next, (int)num(c.obj, "FormulaId") + 1);
    return next;
}
API void aec_db_schedtblstyle_add_quantity_column(Obj* o, Obj* c)
{
    setnum(c, "ColumnType", 1);
    aec_db_schedtblstyle_add_column(o, c);
}
API void aec_db_schedtblstyle_add_formula_column(Obj* o, Obj* c)
{
    setnum(c, "FormulaId", aec_db_schedtblstyle_get_next_formula_id(o));
    setnum(c, "ColumnType", 3);
    aec_db_schedtblstyle_add_column(o, c);
}
API bool aec_db_schedtblstyle_is_quantity_column(Obj* o, Obj* c) { return indexOf(o->lists["Columns"], c) >= 0 && num(c, "ColumnType") == 1; }
API bool aec_db_schedtblstyle_is_formula_column(Obj* o, Obj* c) { return indexOf(o->lists["Columns"], c) >= 0 && num(c, "ColumnType") == 3; }
GET(aec_db_schedtblstyle_repeat_first_column, bool, "RepeatFirstColumn") SET(aec_db_schedtblstyle_set_repeat_first_column, bool, "RepeatFirstColumn")
CALL(aec_db_schedtblstyle_set_validity_flags)

// ---- Schedule table style columns ----
#define COLUMN(name, T, k) GET(aec_db_schedtblstyle_column_get_##name, T, k) SET(aec_db_schedtblstyle_column_set_##name, T, k)
COLUMN(property_id, unsigned, "PropertyId")
COLUMN(matrix, bool, "Matrix")
COLUMN(matrix_column_max, short, "MaximumMatrixColumns")
COLUMN(total, bool, "Total")
COLUMN(formula_total, bool, "FormulaTotal")
COLUMN(column_type, int, "ColumnType")
COLUMN(hide_column, bool, "HideColumn")
SETOBJ(aec_db_schedtblstyle_column_set_cell_format_ovr, "CellFormatOverride")
SETOBJ(aec_db_schedtblstyle_column_set_formula, "Formula")
// Valid while the column's property set definition holds a definition of its property id.
API bool aec_db_schedtblstyle_column_is_property_valid(Obj* o)
{
    Obj* setDefinition = obj(o, "PropertySetDefinitionId");
    if (!setDefinition)
        return false;
    for (const Value& d : setDefinition->lists["Definitions"])
        if (num(d.obj, "Id") == num(o, "PropertyId"))
            return true;
    return false;
}
API int aec_db_schedtblstyle_column_check_property_id(Obj* o) { return aec_db_schedtblstyle_column_is_property_valid(o) ? 0 : 1; }
