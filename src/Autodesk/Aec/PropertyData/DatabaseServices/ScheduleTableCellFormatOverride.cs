/*
 * Exposes a native cell format override as a managed object with one read-only flag per attribute,
 * each reporting whether that attribute is overridden. Each flag getter calls the matching native
 * accessor on the pointer from GetImpObj, maps the result to a 0/1 int and returns a bool. Each
 * Clear method removes one override through its own native call. DefaultCellFormat hands a
 * ScheduleTableCellFormat over to the native object. Every native call is followed by
 * GC.KeepAlive(this), so the wrapper stays reachable until that call has returned.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
	[Autodesk.AutoCAD.Runtime.Wrapper("AecScheduleTableCellFormatOverride")]
	public class ScheduleTableCellFormatOverride : ScheduleTableCellFormat
	{
		/// <summary>
		/// Hides the base GetImpObj with an override-typed version. The pointer is reinterpreted,
		/// not converted, so it must really point at an override object.
		/// </summary>
		internal unsafe new AecScheduleTableCellFormatOverride* GetImpObj()
		{
			void* ptr = base.UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return ((AecScheduleTableCellFormatOverride*)ptr);
		}

		/// <summary>
		/// autoDelete decides whether this wrapper owns the native object and later frees it. It is
		/// passed up unchanged.
		/// </summary>
		protected internal ScheduleTableCellFormatOverride(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Miscellaneous")]
		public unsafe bool HasOverrides
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The native bool is mapped to exactly 0 or 1 and compared with 0, so the getter
				// yields a plain true or false.
				int imp;
				if (!Module1.AecScheduleTableCellFormatOverride_HasOverrides_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				// Placed after the native call so the wrapper cannot be collected while
				// GetImpObj's pointer is still in use.
				GC.KeepAlive(this);
				return imp != 0;
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool OverrideTextStyleId
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int imp;
				if (!Module1.AecScheduleTableCellFormatOverride_OverrideTextStyleId_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				GC.KeepAlive(this);
				return imp != 0;
			}
		}

		/// <summary>
		/// The override flags have no setters. The Clear methods are the only way this class
		/// changes them, so re-read a flag after clearing rather than caching it.
		/// </summary>
		public unsafe void ClearTextStyleIdOverride()
		{
			Module1.AecScheduleTableCellFormatOverride_ClearTextStyleIdOverride(GetImpObj());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Alignment, width, height, gap, rotation type, matrix symbol type and
		/// use-matrix-for-true/false each follow the same pairing as text style: a normalised flag
		/// getter plus a Clear method.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe bool OverrideAlignment
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int imp;
				if (!Module1.AecScheduleTableCellFormatOverride_OverrideAlignment_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				GC.KeepAlive(this);
				return imp != 0;
			}
		}

		public unsafe void ClearAlignmentOverride()
		{
			Module1.AecScheduleTableCellFormatOverride_ClearAlignmentOverride(GetImpObj());
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe bool OverrideWidth
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int imp;
				if (!Module1.AecScheduleTableCellFormatOverride_OverrideWidth_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				GC.KeepAlive(this);
				return imp != 0;
			}
		}

		public unsafe void ClearWidthOverride()
		{
			Module1.AecScheduleTableCellFormatOverride_ClearWidthOverride(GetImpObj());
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe bool OverrideHeight
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int imp;
				if (!Module1.AecScheduleTableCellFormatOverride_OverrideHeight_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				GC.KeepAlive(this);
				return imp != 0;
			}
		}

		public unsafe void ClearHeightOverride()
		{
			Module1.AecScheduleTableCellFormatOverride_ClearHeightOverride(GetImpObj());
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe bool OverrideGap
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int imp;
				if (!Module1.AecScheduleTableCellFormatOverride_OverrideGap_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				GC.KeepAlive(this);
				return imp != 0;
			}
		}

		public unsafe void ClearGapOverride()
		{
			Module1.AecScheduleTableCellFormatOverride_ClearGapOverride(GetImpObj());
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe bool OverrideRotationType
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int imp;
				if (!Module1.AecScheduleTableCellFormatOverride_OverrideRotationType_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				GC.KeepAlive(this);
				return imp != 0;
			}
		}

		public unsafe void ClearRotationTypeOverride()
		{
			Module1.AecScheduleTableCellFormatOverride_ClearRotationTypeOverride(GetImpObj());
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe bool OverrideMatrixSymbolType
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int imp;
				if (!Module1.AecScheduleTableCellFormatOverride_OverrideMatrixSymbolType_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				GC.KeepAlive(this);
				return imp != 0;
			}
		}

		public unsafe void ClearMatrixSymbolTypeOverride()
		{
			Module1.AecScheduleTableCellFormatOverride_ClearMatrixSymbolTypeOverride(GetImpObj());
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe bool OverrideUseMatrixForTrueFalse
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int imp;
				if (!Module1.AecScheduleTableCellFormatOverride_OverrideUseMatrixForTrueFalse_get(GetImpObj()))
				{
					imp = 0;
				}
				else
				{
					imp = 1;
				}
				GC.KeepAlive(this);
				return imp != 0;
			}
		}

		public unsafe void ClearUseMatrixForTrueFalseOverride()
		{
			Module1.AecScheduleTableCellFormatOverride_ClearUseMatrixForTrueFalseOverride(GetImpObj());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Write-only: there is no getter, so the default format cannot be read back through this
		/// class.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe ScheduleTableCellFormat DefaultCellFormat
		{
			set
			{
				// Auto-delete is turned off before the pointer is handed over. After this,
				// disposing the managed ScheduleTableCellFormat no longer frees the native format
				// now referenced by the override.
				Interop.SetAutoDelete(value, false);
				AecScheduleTableCellFormatOverride* pImpObj = GetImpObj();
				AecScheduleTableCellFormat* pFormat = value.GetImpObj();
				Module1.AecScheduleTableCellFormatOverride_DefaultCellFormat_set(pImpObj, pFormat);
				GC.KeepAlive(this);
			}
		}
	}

}
