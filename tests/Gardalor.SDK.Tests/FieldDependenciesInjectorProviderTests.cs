using System;
using Xunit;

namespace Gardalor.SDK.Tests
{
    /// <summary>
    /// The provider is process-wide: its whole life runs in this one test, so no test order can break it.
    /// </summary>
    public class FieldDependenciesInjectorProviderTests
    {
        private class Injector : IFieldDependenciesInjector
        {
            public void InjectDependencies(object sourceObject) { }
        }

        [Fact]
        public void GetThrowsAndTryGetFailsUntilInitialized()
        {
            Assert.Throws<InvalidOperationException>(() => FieldDependenciesInjectorProvider.GetDependenciesInjector());
            Assert.False(FieldDependenciesInjectorProvider.TryGetDependenciesInjector(out _));

            FieldDependenciesInjectorProvider.Initialize(null);
            Assert.True(FieldDependenciesInjectorProvider.TryGetDependenciesInjector(out var none));
            Assert.Null(none);

            var injector = new Injector();
            FieldDependenciesInjectorProvider.Initialize(injector);
            Assert.Same(injector, FieldDependenciesInjectorProvider.GetDependenciesInjector());
        }
    }
}
