using System;

using Gardalor.Analysis.FaceRecognition;

// ReSharper disable CheckNamespace
namespace Gardalor.Analysis.FaceRecognition
{
    /// <summary>
    /// Describes face detect notify event attachments
    /// </summary>
    public class FaceDetectedNotifyEventAttachments
    {
        /// <summary>
        /// FaceId for <see cref="IUserFacesRepository"/>
        /// </summary>
        public Guid FaceId { get; }

        /// <summary>
        /// Width in px of the face on <see cref="ITriggerEventAnalyticsMessage.ImageData"/>
        /// </summary>
        public double FaceWidth { get; }

        /// <summary>
        /// Height in px of the face on <see cref="ITriggerEventAnalyticsMessage.ImageData"/>
        /// </summary>
        public double FaceHeight { get; }

        /// <summary>
        /// Left position in px of the face on <see cref="ITriggerEventAnalyticsMessage.ImageData"/>
        /// </summary>
        public double FaceLeft { get; }

        /// <summary>
        /// Top position in px of the face on <see cref="ITriggerEventAnalyticsMessage.ImageData"/>
        /// </summary>
        public double FaceTop { get; }

        /// <summary>
        /// Similarity of detected face with the one in the database <see cref="IUserFacesRepository"/>
        /// </summary>
        public double Similarity { get; }

        public FaceDetectedNotifyEventAttachments(
                Guid faceId,
                double faceWidth,
                double faceHeight,
                double faceLeft,
                double faceTop,
                double similarity
            )
        {
            FaceId = faceId;
            FaceWidth = faceWidth;
            FaceHeight = faceHeight;
            FaceLeft = faceLeft;
            FaceTop = faceTop;
            Similarity = similarity;
        }
    }
}

namespace Gardalor.Analysis.FaceRecognition
{
    [Serializable]
    [GardalorSerializable]
    public class ExternalFaceCommand
    {
    }

    [Serializable]
    [GardalorSerializable]
    public class ExternalFaceCommandResult
    {
    }

    /// <summary>
    /// Obtains info about a face with a specified faceId 
    /// in a user faces repository created by a face recognition analyst. 
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class GetFaceCommand : ExternalFaceCommand
    {
        /// <summary>
        /// Obtains info about a face with a specified faceId in a user faces repository 
        /// created by a face recognition analyst.
        /// </summary>
        /// <param name="faceId"> Id of a face. </param>
        public GetFaceCommand(Guid faceId)
        {
            FaceId = faceId;
        }

        public Guid FaceId { get; }
    }
}
