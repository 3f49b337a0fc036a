/*
 * Abstract base for providers that start and stop a camera's built-in analyst, identified by its
 * Guid.
 */
using System;

namespace Gardalor.CameraAnalytics
{
    public abstract class CameraBuiltInAnalystServiceProvider
    {
        public abstract void StartCameraBuiltInAnalyst(Guid cameraAnalystId);

        public abstract void StopCameraBuiltInAnalyst(Guid cameraAnalystId);
    }
}
