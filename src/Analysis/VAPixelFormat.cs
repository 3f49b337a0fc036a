using System;

namespace Gardalor.Analysis
{
    /// <summary>
    /// В каком формате передаются картинки в аналитик
    /// </summary>
    [Flags]
    public enum VAPixelFormat
    {
        //тут цифры, чтобы можно было объединять, если это когда-нибудь будет нужно (BGR24 | GRAY | BGRA32)
        
        /// <summary>
        /// Картинка с каждым кадром передается в BGR24
        /// </summary>
        BGR24 = 0b0001,
        
        /// <summary>
        /// Картинка с каждым кадром передается в BGRA32
        /// </summary>
        BGRA32 = 0b0010,
        
        /// <summary>
        /// Картинка с каждым кадром передается в 8bpp grayscale
        /// </summary>
        GRAY = 0b0100
    }
}
