// Stand-in for the host program's managed database API. The host cannot be had here and is not
// rebuilt: these plain types hold only the members that the wrapper library calls.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>Identifies a database object by its native pointer.</summary>
    public struct ObjectId
    {
        /// <summary>
        /// Only the pointer is kept here; AutoCAD's ObjectId also has IsNull, IsValid, ObjectClass
        /// and Database, none of which exist in this stub.
        /// </summary>
        public ObjectId(IntPtr oldId)
        {
            OldIdPtr = oldId;
        }

        public IntPtr OldIdPtr { get; }
    }

    /// <summary>
    /// Nothing can be added, counted or indexed here, unlike AutoCAD's ObjectIdCollection, which is
    /// a list of ObjectIds.
    /// </summary>
    public class ObjectIdCollection : DisposableWrapper
    {
        public ObjectIdCollection() : base(NativeHost.stub_create("NativeObjectIdCollection"), true)
        {
        }
    }

    /// <summary>
    /// Derives straight from RXObject here, while AutoCAD's DBObject derives from Drawable and has
    /// members such as ObjectId and Database.
    /// </summary>
    public abstract class DBObject : RXObject
    {
        protected DBObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}

namespace Autodesk.Aec
{
    public enum BuiltInType
    {
    }
}

namespace Autodesk.Aec.DatabaseServices
{
    using Autodesk.AutoCAD.DatabaseServices;

    public abstract class ImpObject : RXObject
    {
        protected ImpObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public abstract class DictionaryRecord : DBObject
    {
        protected DictionaryRecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public abstract class Dictionary : DBObject
    {
        protected Dictionary(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public abstract class Geo : DBObject
    {
        protected Geo(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public abstract class DisplayThemeRuleBase : DBObject
    {
        protected DisplayThemeRuleBase(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public abstract class AnchorToReference : DBObject
    {
        protected AnchorToReference(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public class UnitType : DisposableWrapper
    {
        public UnitType() : base(NativeHost.stub_create("AecUnitType"), true)
        {
        }
    }

    public class ObjectIdAndBlockReferencePathCollection : DisposableWrapper
    {
        public ObjectIdAndBlockReferencePathCollection() : base(NativeHost.stub_create("AecIdAndBlockRefPathContainer"), true)
        {
        }
    }

    [Wrapper("AecClassificationArray")]
    [Wrapper("AecClassificationCollection")]
    public class ClassificationCollection : RXObject
    {
        protected internal ClassificationCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
