/*
 * Declares an empty interface; implementing it requires no members.
 */
namespace Gardalor.Services
{
    public interface IImageCreator
    {
    }
}
