/*
 * Checks the shared convertor between device types and their known ids: Door round-trips through
 * its id.
 */
using System;
using GarteVex.ExternalSystems;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class ExternalDeviceTypeToGuidConvertorTests
    {
        [Fact]
        public void ConvertsDeviceTypesToTheirIdsAndBack()
        {
            var convertor = ExternalDeviceTypeToGuidConvertor.Instance;

            Guid doorId = convertor.Convert(ExternalDeviceType.Door);

            Assert.Equal(KnownExternalDeviceTypeIds.Door, doorId);
            Assert.Equal(ExternalDeviceType.Door, convertor.ConvertBack(doorId));
        }

        [Fact]
        public void UndefinedCannotBeConvertedAndAnUnknownIdGivesUndefined()
        {
            var convertor = ExternalDeviceTypeToGuidConvertor.Instance;

            // Convert rejects Undefined with ArgumentOutOfRangeException, while ConvertBack maps
            // an unknown id to Undefined instead of throwing, so ConvertBack accepts every Guid
            // but Convert not every type.
            Assert.Throws<ArgumentOutOfRangeException>(() => convertor.Convert(ExternalDeviceType.Undefined));
            Assert.Equal(ExternalDeviceType.Undefined, convertor.ConvertBack(Guid.NewGuid()));
        }
    }
}
