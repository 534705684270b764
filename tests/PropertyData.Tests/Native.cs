using System;
using System.Collections;
using System.Linq;
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using StandIn;

/// <summary>Does the host's part: makes native objects, hands them over wrapped, and checks what became of them.</summary>
internal static class Native
{
    /// <summary>A native object of that class, wrapped by a wrapper that owns it.</summary>
    public static T New<T>(string nativeClass) where T : RXObject => (T)RXObject.Create(Host.Create(nativeClass), true);

    /// <summary>
    /// True while the pointer is a live native object, also one of a class that no RXObject wraps; false once a
    /// wrapper that owned it deleted it.
    /// </summary>
    public static bool IsLive(IntPtr pointer)
    {
        try
        {
            RXObject.Create(pointer, false);
            return true;
        }
        catch (InvalidOperationException e) when (e.Message.StartsWith("No wrapper for native class "))
        {
            return true;
        }
        catch (InvalidOperationException e) when (e.Message == "Not a live native object.")
        {
            return false;
        }
    }

    /// <summary>Disposes the wrapper and tells whether its native object lives on (it belongs to another).</summary>
    public static bool LivesOn(DisposableWrapper wrapper)
    {
        IntPtr pointer = wrapper.UnmanagedObject;
        wrapper.Dispose();
        return IsLive(pointer);
    }

    /// <summary>A set definition holding one plain definition of each id given.</summary>
    public static PropertySetDefinition SetDefinition(params int[] ids)
    {
        PropertySetDefinition setDefinition = New<PropertySetDefinition>("AecDbPropertySetDef");
        foreach (int id in ids)
        {
            PropertyDefinition definition = New<PropertyDefinition>("AecPropertyDef");
            definition.Id = id;
            setDefinition.Definitions.Add(definition);
        }
        return setDefinition;
    }

    /// <summary>
    /// CopyTo rejects a null array, an array of many dimensions, and each array of that length whose start lies
    /// outside it or leaves too little room; a rejected call writes nothing. The arrays have that element type.
    /// </summary>
    public static void AssertCopyToRejects(ICollection collection, Type elementType, params (int Length, int Start)[] outOfRange)
    {
        Assert.Throws<ArgumentNullException>(() => collection.CopyTo(null, 0));
        Assert.Throws<ArgumentException>(() => collection.CopyTo(Array.CreateInstance(elementType, 2, 2), 0));
        foreach ((int length, int start) in outOfRange)
        {
            Array array = Array.CreateInstance(elementType, length);
            Assert.Throws<ArgumentOutOfRangeException>(() => collection.CopyTo(array, start));
            Assert.All(array.Cast<object>(), Assert.Null);
        }
    }

    /// <summary>
    /// The enumerator gives the items expected in order, twice with Reset between; Current throws before the
    /// first item and after the last. A wrapper matches one over the same native object.
    /// </summary>
    public static void AssertEnumerates(IEnumerable collection, params object[] expected)
    {
        static object Identity(object item) => item is DisposableWrapper wrapper ? wrapper.UnmanagedObject : item;
        IEnumerator items = collection.GetEnumerator();
        for (int pass = 0; pass < 2; pass++, items.Reset())
        {
            Assert.Throws<InvalidOperationException>(() => items.Current);
            foreach (object value in expected)
            {
                Assert.True(items.MoveNext());
                Assert.Equal(Identity(value), Identity(items.Current));
            }
            Assert.False(items.MoveNext());
            Assert.Throws<InvalidOperationException>(() => items.Current);
        }
    }
}
