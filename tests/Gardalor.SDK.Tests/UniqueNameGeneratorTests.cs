/*
 * Tests how UniqueNameGenerator picks an unused name from a list of taken ones. GenerateUniqueName
 * keeps a free base name and numbers a taken one, GenerateOrderedName numbers even a free name
 * starting at 1, and an optional format template shapes the suffix.
 */
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class UniqueNameGeneratorTests
    {
        /// <summary>
        /// Suffixes 1 and 2 are both taken, so both methods expect 3.
        /// </summary>
        private static readonly string[] Existing = { "Camera", "Camera 2", "Camera 1" };

        [Fact]
        public void ATakenNameIsNumberedFromTwo()
        {
            Assert.Equal("Camera 3", UniqueNameGenerator.GenerateUniqueName("Camera", Existing));
            Assert.Equal("Door", UniqueNameGenerator.GenerateUniqueName("Door", Existing));
        }

        [Fact]
        public void AnOrderedNameIsNumberedFromOne()
        {
            Assert.Equal("Camera 3", UniqueNameGenerator.GenerateOrderedName("Camera", Existing));
            Assert.Equal("Door 1", UniqueNameGenerator.GenerateOrderedName("Door", Existing));
        }

        [Fact]
        public void APostfixTemplateShapesTheNumber()
        {
            Assert.Equal("Camera (2)", UniqueNameGenerator.GenerateUniqueName("Camera", Existing, " ({0})"));
        }
    }
}
