/*
 * Reads persons and groups from an external system. The counts let a caller page through the lists
 * by offset and portionSize, and single lookups by external id add a photo or a color. The
 * provider is IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Gardalor.ExternalSystemSync;

public interface IExternalFaceProvider : IDisposable
{
    Task<int> GetPersonsCountAsync();
    Task<IEnumerable<ExternalPersonDescription>> GetPersonsAsync(int offset, int portionSize);
    Task<ExternalPersonDescriptionWithPhoto> FindPersonWithPhotoByIdAsync(string externalId);
    Task<int> GetGroupsCountAsync();
    Task<IEnumerable<ExternalGroupDescription>> GetGroupsAsync(int offset, int portionSize);
    Task<ExternalGroupDescriptionWithColor> FindGroupByIdAsync(string externalId);
}
