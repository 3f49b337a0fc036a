using System;

namespace Gardalor.GUI;

public interface IFullScreenController
{
    event Action FullScreenClosed;
    event EventHandler<VideoViewerPresentedEventArgs> VideoViewerPresented;
    event Action PresentedElementHidden;

    void Hide();

    /// <summary>
    /// Разворачивает переданный контрол на весь экран,
    /// закрывая все объекты в UI-дереве.
    /// </summary>
    /// <param name="uiElement">Контрол, который требуется развернуть на весь экран</param>
    /// <param name="enableDoubleClick">Требуется закрывать развернутый объект при двойном клике на нем</param>
    /// <param name="enableManyControlsInsideIfNeeded">
    /// Если true, то, если передаваемый контрол не является стандартным контролом от системы
    /// (например, ZaltalixViewerPage), то он будет обернут в стандартный. В таком случае нельзя будет вызывать SetHostWindowHiding и подобные методы,
    /// а также слать TryStop-команду (псевдо-метод).
    /// В противном случае все операции можно будет вызывать через переданный контрол.
    /// <param name="showCloseButton">Показывать ли кнопку закрытия на фулл-скрине</param>
    /// </param>
    void Present(object uiElement, bool enableDoubleClick, bool enableManyControlsInsideIfNeeded, bool showCloseButton);

    /// <summary>
    /// Возвращает контрол, который развернут на весь экран
    /// </summary>
    object PresentedUiElement { get; }
}
