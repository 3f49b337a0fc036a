/*
 * Tests how RawQueryOptions collects query conditions. Comparisons are grouped into sets, and each
 * set is stamped with the next CompareOrder. The helpers turn a SelectedItems selection into one
 * set with an item per selected value. Also covered are order-by and update maps keyed by column,
 * what Clear keeps, ComparisonParameters gathering several selections into one set, and the query
 * text for each operator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gardalor.Archiving;
using Gardalor.RealTimeFrameProviding;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class RawQueryOptionsTests
    {
        /// <summary>
        /// Column index for event categories, shared by these tests.
        /// </summary>
        private const int CategoryColumn = 3;

        [Fact]
        public void ASelectionOfCategoriesBecomesOneComparisonSet()
        {
            var options = new RawQueryOptions();
            options.AddComparison(1, ArchiveDbDataComparisonTypes.Equal, "door");

            // The two selected categories become two items in one new set. Both are on this column
            // with the same operator and both get CompareOrder 1, after the single-value set took
            // 0.
            RawQueryOptionsHelper.AddComparison(options, CategoryColumn, ArchiveDbDataComparisonTypes.Equal,
                SelectedItems<EventCategories>.CreateSelective(new[] { EventCategories.Alarm, EventCategories.Error }));

            var set = options.GetComparison(1);
            // ComparisonsCount counts sets, not items: there are two sets here and three items.
            Assert.Equal(2, options.ComparisonsCount);
            Assert.Equal(new object[] { EventCategories.Alarm, EventCategories.Error }, set.Select(i => i.Data));
            Assert.All(set, item => Assert.Equal((CategoryColumn, 1, "="), (item.ColIndex, item.CompareOrder, item.DbDataComparisonTypesString)));
        }

        [Fact]
        public void EachSetTakesTheNextCompareOrderAndGetComparisonFindsItByThat()
        {
            var options = new RawQueryOptions();

            options.AddComparison(1, ArchiveDbDataComparisonTypes.Equal, 5);
            // This overload pairs columns, operators and values by position into one set; here
            // that is column 2 > 1 and column 2 < 9.
            options.AddComparison(new List<int> { 2, 2 }, new List<ArchiveDbDataComparisonTypes> { ArchiveDbDataComparisonTypes.Bigger, ArchiveDbDataComparisonTypes.Smaller }, new List<object> { 1, 9 });
            options.AddComparison(4, ArchiveDbDataComparisonTypes.Like, "a%");

            // Both items of the list set share order 1, so the order advances per set, not per
            // item.
            Assert.Equal(new[] { 0, 1, 1, 2 }, options.Comparisons.SelectMany(set => set).Select(i => i.CompareOrder));
            Assert.Equal(new object[] { 1, 9 }, options.GetComparison(1).Select(i => i.Data));
            Assert.Equal("a%", options.GetComparison(2).Single().Data);
            // An order with no set gives an empty result rather than an exception.
            Assert.Empty(options.GetComparison(7));
        }

        [Fact]
        public void UnequalListsThrowAndEmptyListsAddNothing()
        {
            var options = new RawQueryOptions();

            Assert.Throws<ArgumentException>(() => options.AddComparison(new List<int> { 1 }, new List<ArchiveDbDataComparisonTypes>(), new List<object> { 1 }));
            // A null column list is also reported as ArgumentException, not as
            // ArgumentNullException.
            Assert.Throws<ArgumentException>(() => options.AddComparison(null, new List<ArchiveDbDataComparisonTypes>(), new List<object>()));
            // Three empty lists pass the length check and add no set.
            options.AddComparison(new List<int>(), new List<ArchiveDbDataComparisonTypes>(), new List<object>());

            Assert.Empty(options.Comparisons);
            Assert.Equal(0, options.ComparisonsCount);
        }

        [Fact]
        public void ClearResetsComparisonsOrderAndLimitButKeepsTheRest()
        {
            var options = new RawQueryOptions { Limit = 10, Offset = 20 };
            options.AddComparison(1, ArchiveDbDataComparisonTypes.Equal, 5);
            options.AddOrderBy(1, true);
            options.AddUpdate(2, "x");
            options.AddRawQueryOptions(new List<RawQueryOptions> { new RawQueryOptions() });

            // Clear drops comparisons, order-by entries and Limit, and it restarts CompareOrder at
            // 0, as the next comparison shows. Offset, the update map and complex comparisons
            // survive.
            options.Clear();
            options.AddComparison(1, ArchiveDbDataComparisonTypes.Equal, 6);

            Assert.Equal((1, 0, (int?)null, 0), (options.ComparisonsCount, options.GetComparison(0).Single().CompareOrder, options.Limit, options.OrderCount));
            Assert.Equal((20, "x", 1), (options.Offset.Value, options.UpdateMap[2], options.ComplexComparisons.Count));
        }

        [Fact]
        public void OrderByAndUpdateReplaceARepeatedColumn()
        {
            var options = new RawQueryOptions();

            options.AddOrderBy(1, true);
            // The second call for column 1 replaces the first direction instead of adding an
            // entry, and AddUpdate behaves the same way for values.
            options.AddOrderBy(1, false);
            options.AddUpdate(2, "old");
            options.AddUpdate(2, "new");

            Assert.Equal((1, false), (options.OrderCount, options.OrderByMap[1]));
            Assert.Equal("new", options.UpdateMap.Single().Value);
        }

        [Fact]
        public void AnAllSelectionAddsNothing()
        {
            var options = new RawQueryOptions();
            var parameters = new ComparisonParameters();

            // A selection of All means no filter, so neither the helper nor ComparisonParameters
            // records anything.
            RawQueryOptionsHelper.AddComparison(options, CategoryColumn, ArchiveDbDataComparisonTypes.Equal, SelectedItems<EventCategories>.CreateAll());
            parameters.AddToComparisonParameters(CategoryColumn, ArchiveDbDataComparisonTypes.Equal, SelectedItems<EventCategories>.CreateAll());

            Assert.Equal(0, options.ComparisonsCount);
            Assert.Empty(parameters.ColumnIndexes);
        }

        [Fact]
        public void ComparisonParametersGatherSelectionsIntoOneSet()
        {
            var parameters = new ComparisonParameters();
            var options = new RawQueryOptions();
            var cameras = new[] { Guid.NewGuid(), Guid.NewGuid() };

            parameters.AddToComparisonParameters(2, ArchiveDbDataComparisonTypes.Equal, SelectedItems<Guid>.CreateSelective(cameras));
            parameters.AddToComparisonParameters(CategoryColumn, ArchiveDbDataComparisonTypes.NotEqual, SelectedItems<EventCategories>.CreateSelective(EventCategories.Info));
            // All gathered entries go into one set, in the order they were added, with each
            // selection expanded per value: the two camera ids on column 2, then Info on the
            // category column.
            RawQueryOptionsHelper.AddComparison(options, parameters);

            var set = options.GetComparison(0);
            Assert.Equal(new[] { 2, 2, CategoryColumn }, set.Select(i => i.ColIndex));
            Assert.Equal(new object[] { cameras[0], cameras[1], EventCategories.Info }, set.Select(i => i.Data));
            // Each entry keeps its own operator, so the third item reads NotEqual as "<>".
            Assert.Equal("<>", set[2].DbDataComparisonTypesString);
        }

        [Theory]
        [InlineData(ArchiveDbDataComparisonTypes.Smaller, "<")]
        [InlineData(ArchiveDbDataComparisonTypes.SmallerOrEqual, "<=")]
        [InlineData(ArchiveDbDataComparisonTypes.Equal, "=")]
        [InlineData(ArchiveDbDataComparisonTypes.BiggerOrEqual, ">=")]
        [InlineData(ArchiveDbDataComparisonTypes.Bigger, ">")]
        [InlineData(ArchiveDbDataComparisonTypes.NotEqual, "<>")]
        [InlineData(ArchiveDbDataComparisonTypes.Like, "LIKE")]
        [InlineData(ArchiveDbDataComparisonTypes.InRangeInclusive, "")]
        [InlineData(ArchiveDbDataComparisonTypes.Containing, "CONTAINING")]
        [InlineData(ArchiveDbDataComparisonTypes.BitwiseAnd, "&")]
        public void EachOperatorHasItsQueryText(ArchiveDbDataComparisonTypes type, string text)
        {
            // InRangeInclusive has no operator text and maps to an empty string.
            Assert.Equal(text, RawQueryOptionsItem.GetStringByDbDataComparisonTypes(type));
        }

        [Fact]
        public void AnUnknownOperatorThrows()
        {
            // Building the item does not throw. The ArgumentException is raised only when the
            // operator text is read and the given operator has no mapping.
            Assert.Throws<ArgumentException>(() => new RawQueryOptionsItem(1, 0, null, 0).DbDataComparisonTypesString);
        }
    }
}
