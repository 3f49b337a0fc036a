/*
 * Object classes, with NoClass = -1 so that Human starts at 0.
 */
namespace Gardalor.Analysis
{
    public enum PossibleClasses
    {
        NoClass = -1,
        Human,
        Vehicle,
        Misc
    };
}
