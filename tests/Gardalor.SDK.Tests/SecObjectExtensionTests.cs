/*
 * Tests GetAllChildrenChannelDescriptions, an extension on ISecObjectDescription that gathers the
 * channels of an object and of all its descendants, parents before children. Channel descriptions
 * are transparent proxies built with RealProxy, so they can be compared by reference without a
 * concrete channel class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class SecObjectExtensionTests
    {
        /// <summary>A channel that is only passed along: no member of it is called.</summary>
        private class UntouchedChannel : RealProxy
        {
            public UntouchedChannel() : base(typeof(IChannelDescription)) { }
            /// <summary>
            /// Any call on the proxy throws NotSupportedException, so the gathering code must not
            /// touch a channel's members.
            /// </summary>
            public override IMessage Invoke(IMessage msg) => throw new NotSupportedException();
            public static IChannelDescription Create() => (IChannelDescription)new UntouchedChannel().GetTransparentProxy();
        }

        /// <summary>
        /// A tree node with settable channel and child lists, filled by collection initialisers in
        /// the tests.
        /// </summary>
        private class SecObject : ISecObjectDescription
        {
            public Guid Id => Guid.Empty;
            public string Name => "";
            public List<IChannelDescription> Channels { get; } = new List<IChannelDescription>();
            public List<ISecObjectDescription> ChildObject { get; } = new List<ISecObjectDescription>();
        }

        [Fact]
        public void GathersChannelsDepthFirstWithParentsFirst()
        {
            IChannelDescription a = UntouchedChannel.Create(), b = UntouchedChannel.Create(), c = UntouchedChannel.Create(), d = UntouchedChannel.Create();
            var grandChild = new SecObject { Channels = { c } };
            var root = new SecObject
            {
                Channels = { a },
                ChildObject = { new SecObject { Channels = { b }, ChildObject = { grandChild } }, new SecObject { Channels = { d } } }
            };

            // The walk is depth first: a on the root, then b on the first child, c on that child's
            // child, then d on the second child.
            Assert.Equal(new[] { a, b, c, d }, root.GetAllChildrenChannelDescriptions());
        }

        [Fact]
        public void ANullObjectOrChildGivesNothing()
        {
            var channel = UntouchedChannel.Create();

            // Called on a null receiver, the extension returns an empty sequence instead of
            // throwing, and a null child is likewise skipped.
            Assert.Empty(((ISecObjectDescription)null).GetAllChildrenChannelDescriptions());
            Assert.Equal(new[] { channel }, new SecObject { Channels = { channel }, ChildObject = { null } }.GetAllChildrenChannelDescriptions());
        }
    }
}
