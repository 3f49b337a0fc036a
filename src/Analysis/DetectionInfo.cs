using System;
using System.Runtime.InteropServices;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.Analysis
{
    /// <summary>
    /// Информация о детекции для плагинов визуализатора карты движения, детектора движения и плагинов аналитики.
    /// Корректно определены поля yCbCrLength, bgr24ForEachBlock и yCbCrForEachBlock 
    /// после выполнения операции ProcessFrame, если переменная isFullDecode больше нуля.
    /// prevGrayFrameBytes может не быть определено, поэтому следует конструировать плагины, не использующие эту информацию.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct DetectionInfo
    {
        /// <summary>
        /// Ширина кадра в пикселах.
        /// </summary>
        public int width;
        
        /// <summary>
        /// Высота кадра в пикселах.
        /// </summary>
        public int height;
        
        /// <summary>
        /// Размер ряда пикселей в байтах.
        /// </summary>
        public int bgr24stride;
        
        /// <summary>
        /// Размер картинки в формате YCbCr420 в байтах.
        /// </summary>
        public int yCbCrLength;
        
        /// <summary>
        /// Временная метка. Определяется только для Gardalor.Analysis.VideoAnalysts.IIndex
        /// </summary>
        public long timeStamp;
        
        /// <summary>
        /// Указатель на полнодекодированный кадр в формате BGR24. Необходимо, чтобы были выполнены следующие условия:
        /// Был успешно запущен как IMotionDetector, так как IIndex
        /// PixelFormat - BGR24
        /// Кадр является ключевым по интервалу. Для mpeg4 I кадр, для H.264 - не B и не P.
        /// </summary>
        public unsafe Byte* bgr24ForEachBlock;
        
        /// <summary>
        /// Указатель на полнодекодированный кадр в формате YCbCr420.
        /// </summary>
        public unsafe Byte* yCbCrForEachBlock;
        
        /// <summary>
        /// Указатель на предыдущий полнодекодированный кадр в формате Gray. В первом кадре потока ==null.
        /// </summary>
        public unsafe Byte* prevGrayFrameBytes;

        /// <summary>
        /// Количество кадров, по которым усреднялось время полнодекодирования ключевого кадра,
        /// и показ которых в случае плагина аналитики будет не рекомендуемым.
        /// </summary>
        public int isFullDecode;

        /// <summary>
        /// Количество кадров, когда необходимо запускать плагин аналитики с флагом полнодекодирования.
        /// </summary>
        public int isNeedFullDecode;

        /// <summary>
        /// Среднее число полнодекодируемых кадров в секунду для текущего потока.
        /// </summary>
        public double fullAnalyzeFPS;

        /// <summary>
        /// Имеется ли информация о векторах движения полнодедекодрованного кадра MPEG-4. Если значение false, все остальные поля не ссылаются на правильную информацию.
        /// </summary>
        public int isPresentMV;

        /// <summary>
        /// Используется ли определение теней
        /// </summary>
        public int isShadowDetecting;

        /// <summary>
        /// Следует рисовать движущиеся прямоугольники для индикации того, что движение было признанно.
        /// </summary>
        public int IsDrawMovingRects;

        /// <summary>
        /// Следует записывать Debug видео для текущего канала
        /// </summary>
        public int IsDebugWriting;

        /// <summary>
        /// Имеется ли распакованная информация от кодека 4 стандарта MPEG Ext
        /// </summary>
        public int isMpeg4Optimized;

        public int isH264PartlyOptimized;
        public int isIndependentFrame;
    }
}
