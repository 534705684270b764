/*
 * Names six fixed integer codes: one id code and five variant codes whose values are not in
 * ascending order.
 */
namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    public enum DxfData
    {
        DxfId = 70,
        DxfVariantEmpty = 71,
        DxfVariantI4 = 99,
        DxfVariantR8 = 147,
        DxfVariantBstr = 309,
        DxfVariantBool = 175
    }

}
