/*
 * Immutable record pairing a template variable name with a localized description, both init-only.
 */
using JetBrains.Annotations;

namespace Gardalor.Action_
{
	public record TemplateVariableInfo
	{
		public string VariableName { get; init; }

		public string LocalizedDescription { get; init; }
	}
}
