/*
 * Tests SelectedItems, a selection that is All, Nothing or a set of chosen items, together with
 * its strict variant built from lists. The tests cover containment, what null or empty input
 * yields, copies that keep their state, and equality that ignores item order.
 */
using System.Collections.Generic;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class SelectedItemsTests
    {
        [Fact]
        public void ASelectiveSelectionContainsOnlyItsItems()
        {
            var cameras = SelectedItems<int>.CreateSelective(new[] { 1, 2 });

            Assert.False(cameras.All || cameras.Nothing);
            Assert.True(cameras.Contains(2));
            Assert.False(cameras.Contains(3));
        }

        [Fact]
        public void AllContainsAnythingAndNullOrEmptyListsGiveNothing()
        {
            Assert.True(SelectedItems<int>.CreateAll().Contains(99));
            // A null or empty item list gives Nothing, not an empty selective selection.
            Assert.True(SelectedItems<int>.CreateSelective((IEnumerable<int>)null).Nothing);
            Assert.True(SelectedItems<int>.CreateSelective(new int[0]).Nothing);
            Assert.False(SelectedItems<int>.CreateNothing().All);
        }

        [Fact]
        public void CopiesKeepTheStateAndEqualityIgnoresOrder()
        {
            var all = SelectedItems<int>.CreateAll().GetCopy();
            var nothing = SelectedItems<int>.CreateNothing().GetCopy();
            var selective = SelectedItems<int>.CreateSelective(new[] { 1, 2 }).GetCopy();

            Assert.True(all.All);
            Assert.True(nothing.Nothing && !nothing.All);
            Assert.Equal(SelectedItems<int>.CreateSelective(new[] { 2, 1 }), selective);
            Assert.NotEqual(SelectedItems<int>.CreateSelective(new[] { 1, 3 }), selective);
            // A subset is not equal: {1} differs from {1, 2}.
            Assert.NotEqual(SelectedItems<int>.CreateSelective(new[] { 1 }), selective);
            Assert.NotEqual(all, nothing);
            // Equal selections in a different order also share a hash code, so the set keeps only
            // one of them.
            Assert.Single(new HashSet<SelectedItems<int>> { selective, SelectedItems<int>.CreateSelective(new[] { 2, 1 }) });
        }

        [Fact]
        public void StrictSelectionsAreNeverAllAndCopyAsStrict()
        {
            // An empty list gives a strict selection that is Nothing and not All.
            SelectedItemsStrict<int> strict = new List<int> { 4, 5 }.ToSelectedItemsStrict();
            var empty = new List<int>().ToSelectedItemsStrict();

            SelectedItemsStrict<int> copy = strict.GetStrictCopy();

            Assert.Equal(new[] { 4, 5 }, copy.Items);
            Assert.True(empty.Nothing && !empty.All);
            Assert.True(SelectedItemsStrict<int>.CreateStrictNothing().GetStrictCopy().Nothing);
        }
    }
}
