/*
 * Text style kinds: Common, Color, or Bold.
 */
namespace Gardalor.Events;

public enum TextType
{
    Common = 0,
    Color = 1,
    Bold = 2
}
