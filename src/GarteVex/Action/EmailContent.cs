/*
 * Abstract base for pieces of e-mail content; only subclasses can be created.
 */
namespace GarteVex.Action
{
    public abstract class EmailContent
    {
        protected EmailContent() { }
    }
}
