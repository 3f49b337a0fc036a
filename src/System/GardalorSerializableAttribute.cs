/*
 * Marker attribute with no data. It can be applied to classes, structs and enums, and derived
 * types do not inherit it.
 */
namespace System
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, Inherited = false)]
    public class GardalorSerializableAttribute : Attribute
    {
        public GardalorSerializableAttribute()
        {
        }
    }
}
