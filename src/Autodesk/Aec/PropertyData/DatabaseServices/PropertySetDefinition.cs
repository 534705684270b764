using System;
using System.ComponentModel;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	/// <summary>
	///  Represents the definition of a property set. This class cannot be inherited.
	/// </summary>
	[Wrapper("AecDbPropertySetDef")]
	public sealed class PropertySetDefinition : Autodesk.Aec.DatabaseServices.DictionaryRecord
    {
		/// <summary>
		/// Created on first access to Definitions and then reused, so every caller shares one
		/// collection object.
		/// </summary>
		internal PropertyDefinitionCollection m_pDefinitions;

		/// <summary>
		/// Gets the unmanaged object pointer.
		/// </summary>
		internal unsafe AecDbPropertySetDef* GetImpObj()
		{
	        // The pointer stays valid only while this wrapper is alive; callers add their own
	        // KeepAlive after they use it.
	        void* ptr = UnmanagedObject.ToPointer();
	        GC.KeepAlive(this);
	        return (AecDbPropertySetDef *)ptr;
		}

        /// <summary>
        /// Internal constructor.
        /// </summary>
        protected internal PropertySetDefinition(IntPtr unmanagedPointer, bool autoDelete)
            :
            base(unmanagedPointer, autoDelete)
        {
        }

		/// <summary>
		/// Use if you are autogenerating property data for every classification defined in AEC Design Administrator.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool AppliesToAll
		{
			get
			{
				bool result = Module1.AecDbPropertySetDef_AppliesToAll_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// A failing native status is turned into an exception by Check, so an assignment
				// that is refused never fails silently.
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecDbPropertySetDef_AppliesToAll_set(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Gets the collection of filtered object classifications for this property set<br />
		/// This returns the filtered object classifications (not the actual values of the property definitions) the property set was created with.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe Autodesk.Aec.DatabaseServices.ClassificationCollection ClassificationFilter
		{
			get
			{
				AecClassificationArray * pObject;
				// The returned wrapper is created with auto-delete off, so disposing it does not
				// free the native array.
				pObject = Module1.AecDbPropertySetDef_ClassificationFilter_get(GetImpObj());
				IntPtr retValue = (IntPtr)pObject;
				Autodesk.Aec.DatabaseServices.ClassificationCollection result = (Autodesk.Aec.DatabaseServices.ClassificationCollection)RXObject.Create(retValue, false);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Gets or sets whether or not to show the property definitions associated with this property set in AEC Vieweditor.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool IsVisible
		{
			get
			{
				bool result = Module1.AecDbPropertySetDef_IsVisible_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// No status is checked for this setter, so a refused change gives no exception.
				Module1.AecDbPropertySetDef_IsVisible_set(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the property set definition is writeable.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool IsWriteable
		{
			get
			{
				bool result = Module1.AecDbPropertySetDef_IsWriteable_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// No status is checked for this setter either, unlike AppliesToAll.
				Module1.AecDbPropertySetDef_IsWriteable_set(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Gets a value indicating if the property set is style-based or an index.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool IsStyleBased
		{
			get
			{
				bool result = Module1.AecDbPropertySetDef_IsStyleBased_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Compares this property set to another to see if they are equivalent.<br />
		/// This method compares the property sets' property definitions to see if they are exactly the same.
		/// </summary>
		/// <param name="otherDef">The other set to compare to.</param>
		/// <returns>true if the sets are equivalent, otherwise false.</returns>
		public unsafe bool IsEquivalent(PropertySetDefinition otherDef)
		{
			// otherDef must not be null, because its GetImpObj is called directly.
			bool result = Module1.AecDbPropertySetDef_IsEquivalent(GetImpObj(), otherDef.GetImpObj());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Gets the collection of property definitions associated with this property set.
		/// </summary>
		[Category("Miscellaneous")]
		public PropertyDefinitionCollection Definitions
		{
			get
			{
                // Lazy creation without a lock; two threads arriving at the same moment could each
                // build a separate collection.
                if (m_pDefinitions == null)
				    m_pDefinitions = new PropertyDefinitionCollection(this);
				return m_pDefinitions;
			}
		}
	}
}
