/*
 * E-mail content carrying plain text, with Text set after construction.
 */
namespace GarteVex.Action
{
    public sealed class StringEmailContent : EmailContent
    {
        public string Text { get; set; }
        
        public StringEmailContent() { }
    }
}
