/*
 * Asynchronously opens an external face provider from JSON settings and a synchronization id.
 */
using System;
using System.Threading.Tasks;

namespace Gardalor.ExternalSystemSync;

public interface IExternalFaceProviderFactory
{
    Task<IExternalFaceProvider> CreateConnectionAsync(string settingsJsonString, Guid synchronizationId);
}
