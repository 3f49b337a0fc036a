/*
 * Provides RoundTrip, which writes a value into memory with BinaryFormatter and reads it back,
 * resolving type names through a binder.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Gardalor.SDK.Tests
{
    /// <summary>
    /// BinaryFormatter round trip as the server does it: types forwarded from "Common" are read through a binder.
    /// </summary>
    internal static class Serialization
    {
        private class CommonBinder : SerializationBinder
        {
            /// <summary>
            /// The first comma-separated part of assemblyName is the simple assembly name. For
            /// Common, the type is looked up in the assembly that defines SelectedItems&lt;&gt;;
            /// otherwise it is found by its assembly-qualified name. Both lookups throw on an
            /// unknown type instead of returning null.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName) =>
                assemblyName.Split(',')[0] == "Common"
                    ? typeof(SelectedItems<>).Assembly.GetType(typeName, true)
                    : Type.GetType($"{typeName}, {assemblyName}", true);
        }

        public static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter { Binder = new CommonBinder() };
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Rewind so that Deserialize reads from the start of what was just written.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
