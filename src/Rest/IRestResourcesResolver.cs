/*
 * Service that resolves a REST resource path to a RestResource, Try-style.
 */
namespace Gardalor.Rest;

public interface IRestResourcesResolver : IService
{
    bool TryResolveResourceByResourcePath(string restResourcePath, out RestResource restResource);
}
