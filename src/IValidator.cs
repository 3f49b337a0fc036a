using System.Collections.Generic;

namespace Gardalor
{
    /// <summary>
    /// Validator for specified class
    /// </summary>
    public interface IValidator<in T>
    {
        /// <summary>
        /// Checks if <paramref name="entity"/> has violated rules.
        /// </summary>
        /// <param name="entity">Entity to check</param>
        /// <returns>true if entity is not valid</returns>
        public bool IsValid(T entity);
        public IEnumerable<string> Rules(T entity);
    }
}
