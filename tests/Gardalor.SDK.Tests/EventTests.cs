/*
 * Checks event helpers: reading a rectangle through IRectContainingEvent, joining text parts into
 * a description, and initiator equality. ObjectFound inherits RectContainingEvent unchanged.
 * PlainRect implements only Rect, so the interface's own members must supply Top, Left, Width and
 * Height.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Gardalor.Events;
using Gardalor.RealTimeFrameProviding;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class EventTests
    {
        private class ObjectFound : RectContainingEvent
        {
        }

        private class UserInitiator : EventInitiator
        {
            public UserInitiator(EventInitiatorTypes type, Guid id) : base(type, id) { }
            public override EventTextDescription GetDescription(IToStringConverter converter) => new EventTextDescription("user");
        }

        [Fact]
        public void ARectIsReadThroughTheInterface()
        {
            // Rect takes x, y, width and height, so Top is 0.2 and Left 0.1, the first two swapped
            // in the expected tuple.
            IRectContainingEvent found = new ObjectFound { Rect = new Rect(0.1, 0.2, 0.3, 0.4) };

            Assert.Equal(new Rect(0.1, 0.2, 0.3, 0.4), found.Rect);
            Assert.Equal((0.2, 0.1, 0.3, 0.4), (found.Top, found.Left, found.Width, found.Height));
        }

        [Fact]
        public void TheInterfacesDefaultMembersReadTheRect()
        {
            IRectContainingEvent plain = new PlainRect();

            Assert.Equal((2.0, 1.0, 3.0, 4.0), (plain.Top, plain.Left, plain.Width, plain.Height));
        }

        private class PlainRect : IRectContainingEvent
        {
            public Rect Rect => new Rect(1, 2, 3, 4);
        }

        [Fact]
        public void ADescriptionJoinsItsPartsInOrder()
        {
            // Parts are joined with no separator: the space after Door comes from the first part.
            // A bare ObjectFound gives an empty description even with a null converter.
            var description = new EventTextDescription(new List<ExtendedText> { new ExtendedText("Door ", TextType.Common), new ExtendedText("opened", TextType.Bold) });
            var plain = new EventTextDescription("Alarm");

            Assert.Equal("Door opened", description.FullDescription);
            Assert.Equal(("Alarm", TextType.Common), (plain.DescriptionParts.Single().Text, plain.DescriptionParts.Single().Type));
            Assert.Equal("", new ObjectFound().GetDescription(null).FullDescription);
        }

        [Fact]
        public void InitiatorsAreEqualByTypeAndId()
        {
            var id = Guid.NewGuid();

            // Type and id must both match; changing either alone breaks equality.
            Assert.True(new UserInitiator(EventInitiatorTypes.User, id).Equals(new UserInitiator(EventInitiatorTypes.User, id)));
            Assert.False(new UserInitiator(EventInitiatorTypes.User, id).Equals(new UserInitiator(EventInitiatorTypes.Scheduler, id)));
            Assert.False(new UserInitiator(EventInitiatorTypes.User, id).Equals(new UserInitiator(EventInitiatorTypes.User, Guid.NewGuid())));
        }
    }
}
