/*
 * Tests ReferencedList, which stores a referenced copy of each item it is given rather than the
 * item itself. It disposes its stored copies when they leave the list or when the list is
 * disposed. A list copy holds fresh referenced copies of the stored items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class ReferencedListTests
    {
        private class Frame : IReferencedData
        {
            public readonly string Name;
            public Frame Source;
            public bool Disposed;

            public Frame(string name) => Name = name;
            /// <summary>
            /// Source records which frame a copy was made from, so the tests can tell stored copies
            /// apart from the originals.
            /// </summary>
            public IReferencedData CreateReferencedCopy() => new Frame(Name) { Source = this };
            public void Dispose() => Disposed = true;
        }

        private class Frames : ReferencedEnumerable<Frame>
        {
            public Frames(IEnumerable<Frame> frames) : base(frames) { }
            public override IReferencedData CreateReferencedCopy() => this;
        }

        [Fact]
        public void StoresCopiesAndDisposesWhatItRemoves()
        {
            var first = new Frame("first");
            var list = new ReferencedList<Frame>();

            list.Add(first);
            list.Insert(0, new Frame("zero"));
            var stored = list[1];
            // After the insert at 0, index 1 holds the copy of first. Removing it disposes that
            // copy and leaves first untouched.
            list.RemoveAt(1);

            Assert.Same(first, stored.Source);
            Assert.True(stored.Disposed);
            Assert.False(first.Disposed);
            Assert.Equal(new[] { "zero" }, list.Select(f => f.Name));
        }

        [Fact]
        public void ClearAndDisposeDisposeEveryItem()
        {
            var list = new ReferencedList<Frame>();
            list.Add(new Frame("a"));
            list.Add(new Frame("b"));
            var held = list.ToList();
            var copy = list.CreateReferencedListCopy();

            list.Clear();
            copy.Dispose();

            Assert.All(held, f => Assert.True(f.Disposed));
            Assert.Equal(0, list.Count);
            Assert.All(copy, f => Assert.True(f.Disposed));
            // The list copy's items were made from the list's stored copies, not from the original
            // frames.
            Assert.Equal(held, copy.Select(f => f.Source));
        }

        [Fact]
        public void ANullSourceIsRefused()
        {
            Assert.Throws<ArgumentNullException>(() => new Frames(null));
        }
    }
}
