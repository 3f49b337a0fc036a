using System;

namespace Gardalor
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SingleStreamOptionAttribute : Attribute
    {
        public SingleStreamOptionAttribute() {}
    }
}
