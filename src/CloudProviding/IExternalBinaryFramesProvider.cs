/*
 * Keeps binary frames per camera id: frames are added, fetched as null when absent, and removed
 * per camera.
 */
using System;

namespace Gardalor.CloudProviding;

[Obsolete("Осталось от облака для просмотра видео с помощью проксатора")]
public interface IExternalBinaryFramesProvider : IService
{
    void AddFrame(IBinaryFrame binaryFrame);
    void RemoveCamera(Guid cameraId);
    IBinaryFrame? GetFrameOrDefault(Guid cameraId);
}
