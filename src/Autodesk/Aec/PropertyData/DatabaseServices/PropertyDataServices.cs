/*
 * Has no members, and the private constructor stops any code outside the class from creating an
 * instance.
 */
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.PropertyData.DatabaseServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    public sealed class PropertyDataServices
    {
        private PropertyDataServices() {}
    }
}
