namespace Gardalor.ExternalSystemSync
{
	/// <summary>Represents a group of faces in external system.</summary>
	public class ExternalGroupDescriptionWithColor : ExternalGroupDescription
	{
		/// <summary>Initializes an this instance with the specified values.</summary>
		/// <param name="externalId">ID in external system.</param>
		/// <param name="name">Name of group.</param>
		/// <param name="externalSystemId">ID of external system,</param>
		public ExternalGroupDescriptionWithColor(string externalId, string name, bool? intercept, string externalSystemId, string color = DefaultColor) : base(externalId, name, intercept, externalSystemId)
		{
			Color = color;
		}

		public string Color {get;}

		public const string DefaultColor = "FF123456";
	}
}
