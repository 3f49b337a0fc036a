/*
 * Identifies a subsystem: Core, Archiving, or Empty.
 */
namespace Gardalor.Events;

public enum SubSystemTypes
{
    Core = 0,
    Archiving = 1,
    Empty = 2
}
