/*
 * Marker attribute for fields. It carries no data and may appear several times on one field.
 */
using System;

namespace Gardalor
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class InjectableFieldAttribute : Attribute
    {
        public InjectableFieldAttribute()
        {
        }
    }
}
