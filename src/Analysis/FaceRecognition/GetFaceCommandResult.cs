/*
 * Carries a face record returned by a face command: its ID, optional image bytes, and first and
 * last name. Constructors that take no names set both names to empty strings rather than null.
 */
using System;

namespace Gardalor.Analysis.FaceRecognition
{
    [Serializable, GardalorSerializable]
    public class GetFaceCommandResult : ExternalFaceCommandResult
    {
        /// <summary>
        /// Leaves FaceImageData null and sets only the ID and empty names.
        /// </summary>
        public GetFaceCommandResult(Guid faceId)
        {
            this.FaceId = faceId;
            this.FirstName = string.Empty;
            this.LastName = string.Empty;
        }

        public GetFaceCommandResult(Guid faceId, byte[] faceImageData)
        {
            this.FaceId = faceId;
            this.FaceImageData = faceImageData;
            this.FirstName = string.Empty;
            this.LastName = string.Empty;
        }

        public GetFaceCommandResult(Guid faceId, byte[] faceImageData, string firstName, string lastName)
        {
            this.FaceId = faceId;
            this.FaceImageData = faceImageData;
            FirstName = firstName;
            LastName = lastName;
        }
        
        /// <summary>
        /// All properties are get-only, so a result cannot change after it is constructed.
        /// </summary>
        public Guid FaceId { get; }
        
        public byte[] FaceImageData { get; }
        
        public string FirstName { get; }
        
        public string LastName { get; }
    }
}
