/*
 * Declares an interface with no members, so implementing it requires nothing.
 */
namespace GarteVex.Events.Transfer
{
    public interface IArchiveEventDtoConverterCreator
    {
    }
}
