/*
 * Immutable description of a group from an external system: the constructor captures both
 * identifiers, the name and the intercept flag, and only getters expose them.
 */
namespace Gardalor.ExternalSystemSync
{
    public class ExternalGroupDescription
    {
        public ExternalGroupDescription(string externalId, string name, bool? intercept, string externalSystemId)
        {
            ExternalId = externalId;
            Name = name;
            Intercept = intercept;
            ExternalSystemId = externalSystemId;
        }

        public string ExternalSystemId { get; }

        public string ExternalId { get; }

        public string Name { get; }

        /// <summary>
        /// Null means no intercept value was supplied, which differs from false.
        /// </summary>
        public bool? Intercept { get; }
    }
}
