using System.Collections.Generic;

namespace Gardalor
{
    /// <summary>
    /// Marks class as can be validated
    /// </summary>
    public interface IValidatable<out T>
    {
        /// <summary>
        /// Validates using specified validator
        /// </summary>
        /// <param name="validator">Validator</param>
        /// <param name="rules">Failed rules</param>
        /// <returns>true if Validation is violated</returns>
        public bool Validate(IValidator<T> validator, out IEnumerable<string> rules);
    }
}
