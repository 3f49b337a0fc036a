/*
 * Expects the constructor to set 720 for every StreamTypes value and GetCopy to give a copy whose
 * changes leave the source alone. Equals compares held values: a fresh 720 set equals the source,
 * and the changed copy does not.
 */
using System;
using System.Linq;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class CameraStreamResolutionsTests
    {
        [Fact]
        public void HoldsOneValuePerStreamAndCopiesIndependently()
        {
            var resolutions = new CameraStreamResolutions<int>(720);
            var copy = resolutions.GetCopy();

            copy[StreamTypes.Alternative] = 360;

            Assert.All(Enum.GetValues(typeof(StreamTypes)).Cast<StreamTypes>(), type => Assert.Equal(720, resolutions[type]));
            Assert.Equal(360, copy[StreamTypes.Alternative]);
            Assert.False(resolutions.Equals(copy));
            Assert.True(resolutions.Equals(new CameraStreamResolutions<int>(720)));
        }
    }
}
