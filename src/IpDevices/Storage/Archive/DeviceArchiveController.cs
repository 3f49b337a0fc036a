/*
 * Browses a device's own archive. GetFragmentsAsync passes the fragments in a time range to a
 * callback and returns a CancellationTokenSource for stopping the request. SetPlayParameters sets
 * playback start, search mode, direction and speed.
 */
using Gardalor.RealTimeFrameProviding;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Gardalor.IpDevices.Storage.Archive;

public delegate void AsyncGetFragmentsResult(DateTime startTime, DateTime endTime, List<ArchiveFragment> fragments);

public interface IDeviceArchiveController
{
    CancellationTokenSource GetFragmentsAsync(DateTime startTime, DateTime endTime, AsyncGetFragmentsResult resultCallback);
    void SetPlayParameters(DateTime startTime, DvrSearchMode dvrSearchMode, bool? forward, double speed);
}
