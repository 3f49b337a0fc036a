/*
 * Pairs a background frame with a per-pixel background flag array; the copy constructor makes its
 * own flag array and takes the image through ImageData.GetDeepCopy.
 */
using System;

namespace Gardalor.Analysis
{
    public class BackgroundImage
    {
        public BackgroundImage()
        {
        }
        public BackgroundImage(BackgroundImage bg)
        {
            Background = ImageData.GetDeepCopy(bg.Background);
            IsBackground = new bool[bg.IsBackground.Length];
            Array.Copy(bg.IsBackground, IsBackground, bg.IsBackground.Length);
        }
        public ImageData Background;
        public bool[] IsBackground;
    }
}
