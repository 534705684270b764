using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
    [WrapperAttribute("AecScheduleTableStyleHeaderNode")]
    public unsafe partial class ScheduleTableStyleHeaderNode : Autodesk.Aec.DatabaseServices.ImpObject, INodeOperation
    {
        /// <summary>
        /// The autoDelete flag is passed to the base class, which decides whether the native object
        /// is freed with this wrapper.
        /// </summary>
        protected internal ScheduleTableStyleHeaderNode(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        #region Children Member

        internal AecScheduleTableStyleHeaderNode* GetImpObj()
        {
            AecScheduleTableStyleHeaderNode* ret = (AecScheduleTableStyleHeaderNode*)(UnmanagedObject.ToPointer());
            System.GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Created on first access and reused, so repeated reads of Children return the same
        /// collection.
        /// </summary>
        ScheduleTableStyleHeaderNodeCollection m_Children = null;

        [System.ComponentModel.Category("Miscellaneous")]
        public ScheduleTableStyleHeaderNodeCollection Children
        {
            get
            {
                if (m_Children == null)
                {
                    // The node acts as the operation object of its own children, so child changes
                    // go straight to this node.
                    m_Children = new ScheduleTableStyleHeaderNodeCollection(this);
                }
                return m_Children;
            }
        }
        #endregion

        #region FormatOverride Member

        [System.ComponentModel.Category("Miscellaneous")]
        public ScheduleTableCellFormatOverride FormatOverride
        {
            set
            {
                // Null clears the override by passing a null native pointer; no status is checked
                // on that path.
                if (null == (DisposableWrapper)value)
                {
                    AecScheduleTableStyleHeaderNode_setFormatOverride_v(GetImpObj(), (AecScheduleTableCellFormatOverride*)System.IntPtr.Zero.ToPointer());
                }
                else
                {
                    // A failing status is turned into an exception by Check, and in that case
                    // ownership is not transferred.
                    AecErrorStatus retStatus = AecScheduleTableStyleHeaderNode_setFormatOverride_v(GetImpObj(), value.GetImpObj());
                    Autodesk.AutoCAD.Runtime.Interop.Check((int)retStatus);
                    // After a successful set the native side owns the override, so the wrapper
                    // must not delete it when disposed.
                    Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
                }
                System.GC.KeepAlive(this);
            }
        }
        #endregion

        #region ListOperation Members

        internal virtual bool Contains(ScheduleTableStyleHeaderNode value)
        {
            // Membership is derived from IndexOf; -1 means not found.
            return (this.IndexOf(value) != -1 ? true : false);
        }
        #endregion

        #region INodeOperation Members

        bool INodeOperation.Contains(ScheduleTableStyleHeaderNode value)
        {
            return Contains(value);
        }
        #endregion
    }
}
