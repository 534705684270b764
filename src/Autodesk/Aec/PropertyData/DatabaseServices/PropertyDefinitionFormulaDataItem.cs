using System;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	/// <summary>
	/// Defines a formula.
	/// </summary>
	[Wrapper("AecFormulaData")]
	public sealed class PropertyDefinitionFormulaDataItem : Autodesk.Aec.DatabaseServices.ImpObject
	{
        /// <summary>
        /// Internal constructor.
        /// </summary>
        protected internal PropertyDefinitionFormulaDataItem(IntPtr unmanagedPointer, bool autoDelete)
            :
            base(unmanagedPointer, autoDelete)
        {
        }
		/// <summary>
		/// Gets the unmanaged object pointer.
		/// </summary>
		internal unsafe AecFormulaData* GetImpObj()
		{
	        // The pointer stays valid only while this wrapper is alive; callers add their own
	        // KeepAlive after they use it.
	        void* ptr = UnmanagedObject.ToPointer();
	        GC.KeepAlive(this);
	        return (AecFormulaData *)ptr;
		}

	}
}
