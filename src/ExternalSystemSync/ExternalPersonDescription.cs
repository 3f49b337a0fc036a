using System.Diagnostics;

namespace Gardalor.ExternalSystemSync
{
	/// <summary>Represents a person with his\her faces in external system.</summary>
	[DebuggerDisplay("{FirstName} {SecondName} {ExternalId}")]
	public class ExternalPersonDescription
	{
		/// <summary>Initializes an this instance with the specified values.</summary>
		/// <param name="externalId">ID in external system.</param>
		/// <param name="firstName">Given name of person.</param>
		/// <param name="patronymic">Middle name of person.</param>
		/// <param name="secondName">Family name of person.</param>
		/// <param name="additionalInfo">Additional information for person.</param>
		/// <param name="externalSystemId">ID of external system.</param>
		public ExternalPersonDescription(string externalId, string firstName, string patronymic, string secondName, string additionalInfo, string externalSystemId)
		{
			ExternalId = externalId;
			FirstName = firstName;
			Patronymic = patronymic;
			SecondName = secondName;
			AdditionalInfo = additionalInfo;
			ExternalSystemId = externalSystemId;
		}

		public string ExternalId {get;}

		public string FirstName {get;}

		public string Patronymic {get;}

		public string SecondName {get;}

		public string AdditionalInfo {get;}

		public string ExternalSystemId {get;}
	}
}
