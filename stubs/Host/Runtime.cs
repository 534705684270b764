// Stand-in for the host program's managed runtime API. The host cannot be had here and is not
// rebuilt: these plain types hold only the members that the wrapper library calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>Names the native class that a wrapper class stands for.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class WrapperAttribute : Attribute
    {
        public WrapperAttribute(string nativeClassName)
        {
            NativeClassName = nativeClassName;
        }

        internal string NativeClassName { get; }
    }

    /// <summary>Holds a pointer to a native object; deletes it on Dispose while it owns it.</summary>
    public abstract class DisposableWrapper : IDisposable
    {
        private IntPtr m_unmanagedObject;

        internal bool m_autoDelete = true;

        protected DisposableWrapper()
        {
        }

        protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
        {
            m_unmanagedObject = unmanagedPointer;
            m_autoDelete = autoDelete;
        }

        public IntPtr UnmanagedObject => m_unmanagedObject;

        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (IsDisposed)
            {
                return;
            }
            IsDisposed = true;
            if (m_autoDelete)
            {
                DeleteUnmanagedObject();
            }
            m_unmanagedObject = IntPtr.Zero;
        }

        protected virtual void DeleteUnmanagedObject()
        {
            if (m_unmanagedObject != IntPtr.Zero)
            {
                NativeHost.stub_delete(m_unmanagedObject);
            }
        }
    }

    public abstract class RXObject : DisposableWrapper
    {
        private static readonly Dictionary<string, Type> s_wrappers = new Dictionary<string, Type>();

        private static readonly HashSet<Assembly> s_scanned = new HashSet<Assembly>();

        protected RXObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Wraps a native object in the class whose [Wrapper] names the native object's class;
        /// null for a null pointer.
        /// </summary>
        public static RXObject Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            if (unmanagedPointer == IntPtr.Zero)
            {
                return null;
            }
            string nativeClass = Marshal.PtrToStringUTF8(NativeHost.stub_class(unmanagedPointer))
                ?? throw new InvalidOperationException("Not a live native object.");
            Type type = WrapperOf(nativeClass)
                ?? throw new InvalidOperationException("No wrapper for native class " + nativeClass + ".");
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return (RXObject)Activator.CreateInstance(type, flags, null, new object[] { unmanagedPointer, autoDelete }, null);
        }

        private static Type WrapperOf(string nativeClass)
        {
            lock (s_wrappers)
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (s_scanned.Add(assembly) && !assembly.IsDynamic)
                    {
                        foreach (Type type in assembly.GetTypes())
                        {
                            foreach (WrapperAttribute wrapper in type.GetCustomAttributes<WrapperAttribute>(false))
                            {
                                if (typeof(RXObject).IsAssignableFrom(type))
                                {
                                    s_wrappers[wrapper.NativeClassName] = type;
                                }
                            }
                        }
                    }
                }
                return s_wrappers.TryGetValue(nativeClass, out Type found) ? found : null;
            }
        }
    }

    [Wrapper("AcRxClass")]
    public class RXClass : RXObject
    {
        protected internal RXClass(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public static class Interop
    {
        /// <summary>Throws for a failing native status (anything but 0).</summary>
        public static void Check(int status)
        {
            if (status != 0)
            {
                throw new InvalidOperationException("The native call failed with status " + status + ".");
            }
        }

        /// <summary>Sets whether the wrapper deletes its native object when it is disposed.</summary>
        public static void SetAutoDelete(DisposableWrapper wrapper, bool autoDelete)
        {
            wrapper.m_autoDelete = autoDelete;
        }
    }
}
