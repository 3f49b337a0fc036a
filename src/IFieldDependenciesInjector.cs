/*
 * Service that fills an object's dependency fields in place.
 */
namespace Gardalor
{
    public interface IFieldDependenciesInjector : IService
    {
        void InjectDependencies(object sourceObject);
    }
}
