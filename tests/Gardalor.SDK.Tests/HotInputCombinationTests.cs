/*
 * Checks equality and clearing of input bindings, which can be built from one button code, two
 * button codes or an axis with a sign. It also checks how action types report whether they are
 * continuous. The asserts expect a binding to equal another only when both have the same shape,
 * the same values and the same runtime type.
 */
using Gardalor.InputControllers;
using Gardalor.InputControllers.Actions;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class HotInputCombinationTests
    {
        /// <summary>
        /// Adds nothing to the base class, so the asserts can show that equality also compares the
        /// exact runtime type, in both directions.
        /// </summary>
        private class Derived : HotInputCombination
        {
            public Derived(int buttonCode) : base(buttonCode) { }
        }

        [Fact]
        public void BindingsOfEachShapeAreEqualOnlyToTheSameShape()
        {
            var button = new HotInputCombination(3);
            var pair = new HotInputCombination(3, 4);
            var axis = new HotInputCombination(InputControllerAxis.X, AxisValueSign.Negative);

            Assert.Equal(new HotInputCombination(3), button);
            Assert.NotEqual(button, pair);
            Assert.NotEqual(axis, new HotInputCombination(InputControllerAxis.X, AxisValueSign.Positive));
            Assert.False(button.Equals(new Derived(3)));
            Assert.False(new Derived(3).Equals(button));
        }

        [Fact]
        public void ClearEmptiesABinding()
        {
            var axis = new HotInputCombination(InputControllerAxis.Y, AxisValueSign.Positive);
            Assert.False(axis.IsEmpty);

            axis.Clear();

            Assert.True(axis.IsEmpty);
            // A cleared axis binding equals one made by the parameterless constructor, so Clear
            // resets the axis and the sign as well.
            Assert.Equal(new HotInputCombination(), axis);
        }

        [Fact]
        public void ActionTypesTakeContinuityByTypeOrPerInstance()
        {
            Assert.True(new MoveUpActionType().IsContinious);
            Assert.False(new UserAlarmActionType().IsContinious);
            // Continuity comes from the constructor argument here, while the two types above
            // report a fixed value.
            Assert.True(new SelectLeftChannelActionType(true).IsContinious);
            Assert.False(new SelectLeftChannelActionType(false).IsContinious);
        }
    }
}
