/*
 * E-mail content carrying an ImageSharp image with a name, both set after construction.
 */
using SixLabors.ImageSharp;

namespace GarteVex.Action
{
    public sealed class ImageEmailContent : EmailContent
    {
        public Image Image { get; set; }
        public string Name { get; set; }

        public ImageEmailContent() { }
    }
}
