// Stand-in for the host program's own part: what the host does before it hands native objects to
// a plug-in. It makes a native object of a named class, seeds a named value on it (what a loaded
// drawing holds), and reads a named value back. The host is not rebuilt: this is plain.
using System;

namespace StandIn
{
    public static class Host
    {
        /// <summary>Makes a native object of that class; the caller wraps it with RXObject.Create.</summary>
        public static IntPtr Create(string nativeClass) => NativeHost.stub_create(nativeClass);

        // A name ending in "[]" appends the value to the list of that name.
        public static void Seed(IntPtr obj, string name, int value) => NativeHost.stub_seed(obj, name, (byte)'i', value, null, IntPtr.Zero);

        public static void Seed(IntPtr obj, string name, double value) => NativeHost.stub_seed(obj, name, (byte)'d', value, null, IntPtr.Zero);

        public static void Seed(IntPtr obj, string name, bool value) => NativeHost.stub_seed(obj, name, (byte)'b', value ? 1 : 0, null, IntPtr.Zero);

        public static void Seed(IntPtr obj, string name, string value) => NativeHost.stub_seed(obj, name, (byte)'s', 0, value, IntPtr.Zero);

        public static void Seed(IntPtr obj, string name, IntPtr value) => NativeHost.stub_seed(obj, name, (byte)'o', 0, null, value);

        /// <summary>
        /// The value of that name (with an index, the item of the list "name[]"), as the kind it
        /// was given: int, double, bool, string or IntPtr; a number the API set comes back as
        /// double. Null where there is none. "name[]" without an index gives the list's count.
        /// </summary>
        public static unsafe object Read(IntPtr obj, string name, int index = -1)
        {
            double number;
            char* text;
            IntPtr pointer;
            switch ((char)NativeHost.stub_read(obj, name, index, &number, &text, &pointer))
            {
                case 'i': return (int)number;
                case 'b': return number != 0;
                case 's': return new string(text);
                case 'o': return pointer;
                case '\0': return null;
                default: return number;
            }
        }
    }
}
