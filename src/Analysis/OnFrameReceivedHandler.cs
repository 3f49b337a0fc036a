namespace Gardalor.Analysis
{
    /// <summary>
    /// Обработчик, вызываемый по приходу кадра
    /// </summary>
    /// <param name="width">Ширина изображения</param>
    /// <param name="height">Высота изображения</param>
    /// <param name="offset">Смещение изображения в массиве</param>
    /// <param name="stride">stride в пикселах</param>
    /// <param name="pixels">Само изображение</param>
    /// <param name="bpp">Бит на пиксель</param>
    public delegate void OnFrameReceivedHandler(int width, int height, int offset, int stride, byte[] pixels, int bpp);

}
