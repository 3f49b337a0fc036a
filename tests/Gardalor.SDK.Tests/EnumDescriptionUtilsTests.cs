/*
 * Checks that enum descriptions come from Description attributes and pass through the caller's
 * ILocalizationManager. Its upper-casing shows each key was translated.
 */
using System.ComponentModel;
using System.Linq;
using Gardalor.Events;
using Localization;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class EnumDescriptionUtilsTests
    {
        /// <summary>
        /// Values 3, 5 and 7 differ from the positions 0, 1 and 2, so a result carrying a position
        /// instead of a value would fail.
        /// </summary>
        private enum Colour
        {
            [Description("Colour.Red")] Red = 3,
            Plain = 5,
            [Description("Colour.Blue")] Blue = 7
        }

        /// <summary>The caller's translations, as the server hands them in.</summary>
        private class UpperCaseLocalization : ILocalizationManager
        {
            public string Translate(string key) => key.ToUpperInvariant();
        }

        [Fact]
        public void ListsTheDescribedMembersTranslatedWithTheirValues()
        {
            var list = EnumDescriptionUtils.GetEnumDescriptionsListFromType(typeof(Colour), new UpperCaseLocalization());

            Assert.Equal(new[] { ("COLOUR.RED", 3), ("COLOUR.BLUE", 7) }, list.Select(d => (d.Description, d.IntValue)));
        }

        [Theory]
        [InlineData(7, "COLOUR.BLUE", 7)]
        [InlineData(5, "", 0)]
        [InlineData(42, "", 0)]
        public void DescribesOneMemberByValue(int value, string description, int intValue)
        {
            var result = EnumDescriptionUtils.GetEnumDescriptionFromIntValue(typeof(Colour), value, new UpperCaseLocalization());

            Assert.Equal((description, intValue), (result.Description, result.IntValue));
        }
    }
}
