/*
 * Device kinds; converter tests expect Undefined to have no id.
 */
namespace GarteVex.ExternalSystems
{
    public enum ExternalDeviceType
    {
        Unknown,
        Door,
        Elevator,
        AlarmZone,
        Turnstile,
        Barrier,
        Undefined
    }
}
