using System;

namespace Gardalor.Analysis
{
    /// <summary>
    /// Video transformer. Performing image transformation without changing timestamp. Used, for example, to add timestamp to a frame
    /// </summary>
    public interface IVideoTransformer : IDisposable, ICloneable
    {
        /// <summary>
        /// Called when the parameters of image transformation are changed
        /// </summary>
        event EventHandler TransformationParamsChanged; 

        /// <summary>
        /// Есть ли смысл делать транформацию изображения на клиенте.
        /// </summary>
        bool IsEnabled { get; }

        /// <summary>
        /// Transforms image.
        /// </summary>
        /// <param name="originalImage">image to transform</param>
        /// <param name="transformImage">not initialized image, used as place to put transformed image onto</param>
        /// <returns>Detailed result of operation</returns>
        VideoTransformerResult TransformFrame(IReferencedImage originalImage, IReferencedImage transformImage);

        /// <summary>
        /// Aspect ratio of the transformed image according to given source image.
        /// Result depends on the current params of the instance
        /// </summary>
        /// <returns>Aspect ratio according to given source image</returns>
        float TransformedAspectRatio { get; }

        /// <summary>
        /// True, если трансформер должен работать со скриншотами
        /// </summary>
        bool MustTransformScreenshot { get; }

        /// <summary>
        /// Переменная, отвечающая за то, в каком формате данные передаются в кроп, в случае false - RGB, в случае true - формат YUV
        /// </summary>
        bool WorksWithYuv { get; }
    }
}
