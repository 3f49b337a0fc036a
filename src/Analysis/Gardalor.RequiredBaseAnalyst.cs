/*
 * Attribute naming the base analyst a class depends on; the constructor parses the string, so a
 * malformed id throws FormatException.
 */
using System;

namespace Gardalor.Analysis
{
    [AttributeUsage(AttributeTargets.Class)]
    public class RequiredBaseAnalystAttribute : Attribute
    {
        public RequiredBaseAnalystAttribute(string baseAnalystId)
        {
            BaseAnalystId = Guid.Parse(baseAnalystId);
        }

        public Guid BaseAnalystId { get; }
    }
}
