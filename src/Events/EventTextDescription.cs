/*
 * Holds an event description both as a list of typed text parts and as one string joined from
 * them.
 */
using System.Collections.Generic;

namespace Gardalor.Events
{
    public class EventTextDescription
    {
        public List<ExtendedText> DescriptionParts { get; private set; }
        public string FullDescription { get; private set; }

        public EventTextDescription(List<ExtendedText> descriptionParts)
        {
            this.DescriptionParts = descriptionParts;
            // FullDescription is built once here by appending each part's Text in order, so later
            // edits to the list or to a part's settable Text do not change it. Example: the parts
            // "Door " and "opened" give "Door opened".
            FullDescription = string.Empty;
            foreach (var part in descriptionParts)
            {
                FullDescription += part.Text;
            }
        }
        /// <summary>
        /// Wraps a plain string in a single Common part, so FullDescription equals the given text.
        /// </summary>
        public EventTextDescription(string description) : this(new List<ExtendedText>{new ExtendedText(description, TextType.Common)})
        {
        }
    }

    public class ExtendedText
    {
        public string Text { get; set; }
        public TextType Type { get; private set; }

        public ExtendedText(string text, TextType type)
        {
            Text = text;
            Type = type;
        }
    }
}
