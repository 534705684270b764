using System;
using System.Collections.Generic;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	/// <summary>
	/// Dictionary that holds the drawing's property data formats; adds only a typed native pointer.
	/// </summary>
	[Autodesk.AutoCAD.Runtime.Wrapper("AecDictScheduleDataFormat")]
	public class DictionaryPropertyDataFormat : Dictionary
	{
		internal unsafe new AecDictScheduleDataFormat* GetImpObj()
		{
			IntPtr ptr = base.UnmanagedObject;
			void* pIntPtr = ptr.ToPointer();
			GC.KeepAlive(this);
			return ((AecDictScheduleDataFormat*)pIntPtr);
		}

		protected internal DictionaryPropertyDataFormat(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
