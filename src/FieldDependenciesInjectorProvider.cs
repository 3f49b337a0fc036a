/*
 * Process-wide holder for one IFieldDependenciesInjector. Initialize must run before
 * GetDependenciesInjector, which otherwise throws; TryGetDependenciesInjector reports the same
 * condition as false. Calling Initialize again replaces the injector, and passing null still
 * counts as initialized.
 */
using System;

namespace Gardalor
{
    public static class FieldDependenciesInjectorProvider
    {
        private static IFieldDependenciesInjector _dependenciesInjector;
        private static bool _isInitialized;
        
        public static void Initialize(IFieldDependenciesInjector dependenciesInjector)
        {
            _dependenciesInjector = dependenciesInjector;
            _isInitialized = true;
        }

        public static IFieldDependenciesInjector GetDependenciesInjector()
        {
            if (!_isInitialized)
            {
                throw new InvalidOperationException("FieldDependenciesInjectorProvider is not initialized!");
            }
            return _dependenciesInjector;
        }

        public static bool TryGetDependenciesInjector(out IFieldDependenciesInjector dependenciesInjector)
        {
            dependenciesInjector = null;
            if (!_isInitialized)
            {
                return false;
            }

            dependenciesInjector = _dependenciesInjector;
            return true;
        }
    }
}
