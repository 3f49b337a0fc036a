/*
 * Reads DescriptionAttribute text from enum members through reflection and pairs the translated
 * text with each member's integer value. GetEnumDescriptionsListFromType returns one entry per
 * described member, while GetEnumDescriptionFromIntValue looks up a single value. Both methods
 * unbox GetRawConstantValue as int, so the enum's underlying type must be int or the cast throws
 * InvalidCastException.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Localization;

namespace Gardalor.Events
{
    /// <summary>
    /// Class contains utils for Enum type with applying Description attribute
    /// </summary>
    public static class EnumDescriptionUtils
    {
        /// <summary>
        /// Returns list of enum descriptions for enumeration with its int values
        /// </summary>
        /// <param name="enumType">Type of enumeration</param>
        /// <param name="manager">translations manager</param>
        /// <returns></returns>
        public static List<EnumDescriptionWithIntValue> GetEnumDescriptionsListFromType(System.Type enumType, ILocalizationManager manager)
        {
            var list = System.Enum.GetValues(enumType);
            List<EnumDescriptionWithIntValue> result = new List<EnumDescriptionWithIntValue>();
            foreach (var item in list)
            {
                // Enum.GetValues has already thrown for a non-enum type, so for a valid enum this
                // check passes for each item.
                if (enumType.BaseType == typeof(System.Enum))
                {
                    // The field is looked up by the member name that ToString returns.
                    var fieldInfo = item.GetType().GetField(item.ToString());
                    var atts = fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
                    // Members without a DescriptionAttribute are skipped, so the list can be
                    // shorter than the enum.
                    if (atts.Length > 0)
                    {
                        var description = ((DescriptionAttribute)atts[0]).Description;
                        // The description goes through the localization manager, so the entry
                        // holds translated text, while IntValue keeps the raw constant.
                        var eventTypeDescription = new EnumDescriptionWithIntValue(manager.Translate(description), (int)fieldInfo.GetRawConstantValue());
                        result.Add(eventTypeDescription);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Gets description for specified int value for Enumeration
        /// </summary>
        /// <param name="enumType">Type of enumeration</param>
        /// <param name="intVal">Int value for enumeration</param>
        /// <param name="manager">translations manager</param>
        /// <returns></returns>
        public static EnumDescriptionWithIntValue GetEnumDescriptionFromIntValue(System.Type enumType, int intVal, ILocalizationManager manager)
        {
            var list = System.Enum.GetValues(enumType);
            foreach (var item in list)
            {
                if (enumType.BaseType == typeof(System.Enum))
                {
                    var fieldInfo = item.GetType().GetField(item.ToString());
                    // Members are scanned in GetValues order, and the first one whose raw value
                    // equals intVal decides the result.
                    if ((int)fieldInfo.GetRawConstantValue() == intVal)
                    {
                        var atts = fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
                        if (atts.Length > 0)
                        {
                            var description = ((DescriptionAttribute)atts[0]).Description;
                            return new EnumDescriptionWithIntValue(manager.Translate(description), (int)fieldInfo.GetRawConstantValue());
                        }
                        else
                        {
                            // A matching member without a description yields the same empty pair
                            // as finding no match.
                            return new EnumDescriptionWithIntValue("", 0);
                        }
                    }
                }
            }
            // No member matched intVal, so the result has an empty description and IntValue 0.
            return new EnumDescriptionWithIntValue("", 0);
        }
    }
}
