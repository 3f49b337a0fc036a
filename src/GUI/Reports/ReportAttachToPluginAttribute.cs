/*
 * A class attribute that names the plugin a report attaches to. AllowMultiple lets one report name
 * several plugins by repeating the attribute, and Value is read back from each copy.
 */
using System;

namespace Gardalor.GUI.Reports
{
    /// <summary>
    /// Делает возможным прицепление отчета к определенному плагину, подразумевая, что
    /// отчет работает<br/>
    /// 1) Только с какими-то определенными данными от определенного плагина (см. ReportAttachToPluginAttribute)<br/>
    /// 2) Поэтому ему нужно предоставить для работы правильные параметры ReportsTransferParams
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ReportAttachToPluginAttribute : Attribute
    {
        /// <summary>
        /// Если установить значение в string.Empty, то будет возможно прицепить отчет
        /// к любому плагину (короче, можно это считать как wildcard).
        /// </summary>
        public string Value { get; set; }

        public ReportAttachToPluginAttribute(string value)
        {
            // A null value is rejected with ArgumentNullException, so an attribute built through
            // this constructor always starts with a string, which may be empty.
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }
    }
}
