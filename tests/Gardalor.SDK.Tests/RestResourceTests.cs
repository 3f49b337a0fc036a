/*
 * Checks that a RestResource subclass answers the verbs it overrides and throws
 * RestNotFoundException for each other verb.
 */
using Gardalor.Rest;
using Gardalor.Rest.Exceptions;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class RestResourceTests
    {
        private class Cameras : RestResource
        {
            public override object Get() => new[] { "entrance" };
        }

        [Fact]
        public void AResourceAnswersTheVerbsItOverrides()
        {
            Assert.Equal(new[] { "entrance" }, new Cameras().Get());
        }

        [Fact]
        public void OtherVerbsAreNotFound()
        {
            var cameras = new Cameras();

            // Cameras does not override Post, Put or Delete, so the base class answers each with
            // RestNotFoundException.
            Assert.Throws<RestNotFoundException>(() => cameras.Post("{}"));
            Assert.Throws<RestNotFoundException>(() => cameras.Put("{}"));
            Assert.Throws<RestNotFoundException>(() => cameras.Delete());
        }
    }
}
