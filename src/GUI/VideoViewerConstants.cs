/*
 * Minimum sizes for the video viewer, 370 by 180, plus event data that names the element the
 * viewer presented. Because they are const fields, the sizes are copied into any code that uses
 * them when that code is compiled.
 */
using System;

namespace Gardalor.GUI
{
    /// <summary>
    /// Содержит константы для компонента отображения видео-потока
    /// </summary>
    public class VideoViewerConstants
    {
        public const int MinimimReasonableWidth = 370;
        public const int MinimumReasonableHeight = 180;
    }

    /// <summary>
    /// Аргументы для события, показывающего, что компонент отображения
    /// видео-потока показал выбранный видео-канал
    /// </summary>
    public class VideoViewerPresentedEventArgs : EventArgs
    {
        public VideoViewerPresentedEventArgs(object presentedElement)
        {
            PresentedElement = presentedElement;
        }

        public object PresentedElement { get; }
    }
}
