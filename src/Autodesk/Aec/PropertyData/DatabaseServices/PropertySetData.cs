using System;
using System.ComponentModel;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	/// <summary>
	///  Represents the string of data for a property within a set.
	/// Property definitions are a component of a property set definition. A property definition defines a property set. This class cannot be inherited.
	/// </summary>
	[Wrapper("AecProperty")]
	public sealed class PropertySetData : Autodesk.Aec.DatabaseServices.ImpObject
	{
		/// <summary>
		/// Gets the unmanaged object pointer.
		/// </summary>
		internal unsafe AecProperty* GetImpObj()
		{
	        // The pointer stays valid only while this wrapper is alive; callers add their own
	        // KeepAlive after they use it.
	        void* ptr = UnmanagedObject.ToPointer();
	        GC.KeepAlive(this);
	        return (AecProperty *)ptr;
		}

        /// <summary>
        /// Internal constructor.
        /// </summary>
        protected internal PropertySetData(IntPtr unmanagedPointer, bool autoDelete)
            :
            base(unmanagedPointer, autoDelete)
        {
        }


		/// <summary>
		/// Gets or sets the ID of the property definition.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe int Id
		{
			get
			{
				int result = (int)Module1.AecProperty_Id_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The value goes through a uint cast, so negative ids reach the native side as
				// large unsigned values.
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecProperty_Id_set(GetImpObj(), (uint)value));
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
				AecPropertyDef.DataType result = Module1.AecProperty_DataType_get(GetImpObj());
				GC.KeepAlive(this);
				return (DataType)result;
			}
			set
			{
				// The managed enum is cast straight to the native one, so the two enums must keep
				// the same numeric values.
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecProperty_DataType_set(GetImpObj(), (AecPropertyDef.DataType)value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the property data is unspecified.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool IsUnspecified
		{
			get
			{
				bool result = Module1.AecProperty_IsUnspecified_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecProperty_IsUnspecified_set(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Gets a value indicating whether the property data has fields.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool ContainsFields
		{
			get
			{
				bool result = Module1.AecProperty_ContainsFields_get(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Clears the field data.
		/// </summary>
		public unsafe void ClearFieldData()
		{
			// Any status the native call returns is ignored.
			Module1.AecProperty_ClearFieldData(GetImpObj());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Associates the property definition type with a unit class for display and input.<br />
		/// The unit type can be a unit class that comes from a units collection - see Autodesk.Aec.DatabaseServices for how to access and create units. It could also be one defined in Design Administrator.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe UnitType UnitType
		{
			get
			{
				// Each read creates a new UnitType that the native call fills in, so changes to
				// the returned object do not flow back.
				UnitType result = new UnitType();
                Module1.AecProperty_UnitType_get(GetImpObj(), (AecUnitType*)((DisposableWrapper)result).UnmanagedObject.ToPointer());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
                // A null value sends a null pointer.
                AecUnitType* unitType = null;
                if (value != null)
                    unitType = (AecUnitType*)((DisposableWrapper)value).UnmanagedObject.ToPointer();
                Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.AecProperty_UnitType_set(GetImpObj(), unitType));
				GC.KeepAlive(this);
			}
		}
	}
}
