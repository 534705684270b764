using System;
using System.ComponentModel;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	/// <summary>
	///  Represents a property definition.<br />
	/// Property definitions are a component of a property set definition. A property definition defines a property set.
	/// </summary>
	[Wrapper("AecPropertyDef")]
	public class PropertyDefinition : Autodesk.Aec.DatabaseServices.ImpObject
	{     
		/// <summary>
		/// Gets the unmanaged object pointer.
		/// </summary>
		internal unsafe AecPropertyDef* GetImpObj()
		{
	        // The pointer stays valid only while this wrapper is alive; callers add their own
	        // KeepAlive after they use it.
	        void* ptr = UnmanagedObject.ToPointer();
	        GC.KeepAlive(this);
	        return (AecPropertyDef *)ptr;
		}

        /// <summary>
        /// Internal constructor.
        /// </summary>
        protected internal PropertyDefinition(IntPtr unmanagedPointer, bool autoDelete)
            :
            base(unmanagedPointer, autoDelete)
        {
        }

		/// <summary>
		/// Gets or sets the id of the property definition.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe int Id
		{
			get
			{
				int result = (int)Module1.AecPropertyDef_Id_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// Negative ids are reinterpreted by the uint cast; for example -1 becomes
				// 4294967295.
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecPropertyDef_Id_set(GetImpObj(), (uint)value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Gets or sets the data type associated with a property definition.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe DataType DataType
		{
			get
			{
				AecPropertyDef.DataType result = Module1.AecPropertyDef_DataType_get(GetImpObj());
				GC.KeepAlive(this);
				return (DataType)result;
			}
			set
			{
				// The managed enum is cast straight to the native one, so the two enums must keep
				// the same numeric values.
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecPropertyDef_DataType_set(GetImpObj(), (AecPropertyDef.DataType)value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Removes all automatic data from the property definition.
		/// </summary>
		public unsafe void ClearAutomaticData()
		{
			Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecPropertyDef_ClearAutomaticData(GetImpObj()));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Gets or sets a value indicating whether this property definition has automatic data.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool Automatic
		{
			get
			{
				bool result = Module1.AecPropertyDef_Automatic_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecPropertyDef_Automatic_set(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the default value is unspecified.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool DefaultIsUnspecified
		{
			get
			{
				bool result = Module1.AecPropertyDef_DefaultIsUnspecified_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecPropertyDef_DefaultIsUnspecified_set(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating if the property definition is locked.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool IsLocked
		{
			get
			{
				bool result = Module1.AecPropertyDef_IsLocked_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecPropertyDef_IsLocked_set(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Associates the property definition type with a unit class for display and input.<br />
		/// The unit type can be a unit class that comes from a units collection - see Autodesk.Aec.DatabaseServices for how to access and create units. It could also be one defined in Design Administrator.<br />
		/// The property definition must be of a double type, or set to None.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe UnitType UnitType
		{
            // This property has a setter only, so the unit type can be set but not read back
            // through this class.
            set
            {
                // A null value sends a null pointer, which is how the unit association is cleared.
                AecUnitType* unitType = null;
                if (value != null)
                    unitType = (AecUnitType*)((DisposableWrapper)value).UnmanagedObject.ToPointer();
                Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecPropertyDef_UnitType_set(GetImpObj(), unitType));
                GC.KeepAlive(this);
            }
		}

		/// <summary>
		/// Gets a value indicating whether the property definition knows about any fields added to it.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool ContainsFields
		{
			get
			{
				bool result = Module1.AecPropertyDef_ContainsFields_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Removes all field data from the property definition.
		/// </summary>
		public unsafe void ClearFieldData()
		{
			// Any status the native call returns is ignored.
			Module1.AecPropertyDef_ClearFieldData(GetImpObj());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Gets or sets a value indicating if the property definition is read-only.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool IsReadOnly
		{
			get
			{
				bool result = Module1.AecPropertyDef_IsReadOnly_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecPropertyDef_IsReadOnly_set(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating if the property definition is visible in the AEC Vieweditor and the AEC Manage Project Standards user interface.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool IsVisible
		{
			get
			{
				bool result = Module1.AecPropertyDef_IsVisible_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// No status is checked for this setter, unlike most setters in this class.
				Module1.AecPropertyDef_IsVisible_set(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Gets the display order of the property definition.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe int DisplayOrder
		{
			get
			{
				// DisplayOrder is read-only here and has no setter in this class.
				int result = (int)Module1.AecPropertyDef_DisplayOrder_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
