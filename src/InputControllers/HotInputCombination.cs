/*
 * A serializable binding of controller input, holding one or two button codes or an axis with a
 * sign. The constructors fill one of these shapes, Clear sets all four fields back to null, and
 * IsEmpty reports whether no button or axis is set. Equality compares all four fields, so two
 * bindings match only when every field is the same, including which fields are null.
 */
using System;
using System.Runtime.Serialization;
using Gardalor.Action_;

namespace Gardalor.InputControllers
{
    [Serializable]
    [GardalorSerializable]
    public class HotInputCombination
    {
        /// <summary>
        /// OptionalField on each member lets a stream that lacks a field still deserialize, and
        /// that field stays null.
        /// </summary>
        [OptionalField]
        public int? PrimaryButton;
        [OptionalField]
        public int? SecondaryButton;
        [OptionalField]
        public InputControllerAxis? Axis;
        [OptionalField]
        public AxisValueSign? AxisValueSign;

        /// <summary>
        /// Nullable comparisons treat two nulls as equal and a null against a value as unequal, so
        /// button 5 alone never matches buttons 5 plus 7.
        /// </summary>
        protected bool Equals(HotInputCombination other)
        {
            return PrimaryButton == other.PrimaryButton &&
                   SecondaryButton == other.SecondaryButton &&
                   Axis == other.Axis &&
                   AxisValueSign == other.AxisValueSign;
        }

        /// <summary>
        /// Every instance hashes to 0, so in hashed collections Equals alone tells combinations
        /// apart.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Конструктор пустой 
        /// </summary>
        public HotInputCombination()
        {
        }

        /// <summary>
        /// Конструктор для инициализации по оси
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="axisValueSign"></param>
        public HotInputCombination(InputControllerAxis axis, AxisValueSign axisValueSign)
        {
            Axis = axis;
            AxisValueSign = axisValueSign;
        }

        /// <summary>
        /// Комбинация с одной клавиши
        /// </summary>
        /// <param name="buttonCode"></param>
        public HotInputCombination(int buttonCode)
        {
            PrimaryButton = buttonCode;
        }

        /// <summary>
        /// Комбинация с двух клавиш
        /// </summary>
        /// <param name="primaryButtonCode"></param>
        /// <param name="secondaryButtonCode"></param>
        public HotInputCombination(int primaryButtonCode, int secondaryButtonCode)
        {
            PrimaryButton = primaryButtonCode;
            SecondaryButton = secondaryButtonCode;
        }

        /// <summary>
        /// AxisValueSign is not checked here, so a combination that holds only a sign counts as
        /// empty.
        /// </summary>
        public bool IsEmpty => !PrimaryButton.HasValue && !SecondaryButton.HasValue && !Axis.HasValue;

        public void Clear()
        {
            Axis = null;
            AxisValueSign = null;
            PrimaryButton = null;
            SecondaryButton = null;
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so a subclass instance never equals a base
            // instance with the same fields.
            if (obj.GetType() != GetType()) return false;
            return Equals((HotInputCombination)obj);
        }
    }
}
