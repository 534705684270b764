using System;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	/// <summary>
	///  Represents the dictionary of PropertySetDefinition records.
	/// </summary>
	[Wrapper("AecDictPropertySetDef")]
	public class DictionaryPropertySetDefinitions : Autodesk.Aec.DatabaseServices.Dictionary
    {
       	/// <summary>
		/// Gets the unmanaged object pointer.
		/// </summary>
		internal unsafe AecDictPropertySetDef* GetImpObj()
		{
	        // The pointer stays valid only while this wrapper is alive; callers add their own
	        // KeepAlive after they use it.
	        void* ptr = UnmanagedObject.ToPointer();
	        GC.KeepAlive(this);
	        return (AecDictPropertySetDef *)ptr;
		}

        /// <summary>
        /// Internal constructor.
        /// </summary>
        protected internal DictionaryPropertySetDefinitions(IntPtr unmanagedPointer, bool autoDelete)
            :
            base(unmanagedPointer, autoDelete)
        {
        }
	}
}
