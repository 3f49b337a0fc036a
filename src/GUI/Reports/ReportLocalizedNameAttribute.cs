/*
 * A class attribute that holds a report's localized name value; it can be applied once per class
 * and is stored without checks.
 */
using System;

namespace Gardalor.GUI.Reports
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ReportLocalizedNameAttribute : Attribute
    {
        public string Value { get; set; }

        public ReportLocalizedNameAttribute(string value)
        {
            Value = value;
        }
    }
}
