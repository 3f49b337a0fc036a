using System.Collections.Generic;
using System.Linq;

namespace Gardalor.ExternalSystemSync
{
	/// <summary>Represents a person with his\her faces in external system.</summary>
	public class ExternalPersonDescriptionWithPhoto: ExternalPersonDescription
	{
		/// <summary>Initializes an this instance with the specified values.</summary>
		/// <param name="externalId">ID in external system.</param>
		/// <param name="firstName">Given name of person.</param>
		/// <param name="patronymic">Middle name of person.</param>
		/// <param name="secondName">Family name of person.</param>
		/// <param name="additionalInfo">Additional information for person.</param>
		/// <param name="externalSystemId">ID of external system.</param>
		/// <param name="externalGroupsIds">IDs of groups to which the person belongs.</param>
		/// <param name="faceImagesInBase64">Base64 string with person's image.</param>
		public ExternalPersonDescriptionWithPhoto(string externalId, string firstName, string patronymic, string secondName, 
			string additionalInfo, string externalSystemId, 
			IEnumerable<string> externalGroupsIds, IEnumerable<string> faceImagesInBase64)
			: base(externalId, firstName, patronymic, secondName, additionalInfo, externalSystemId)
		{
			ExternalGroupsIds = externalGroupsIds;
			FaceImagesInBase64 = faceImagesInBase64;
		}

		public bool HasPhoto => FaceImagesInBase64.Any() && !string.IsNullOrEmpty(FaceImagesInBase64.FirstOrDefault());

		/// <summary>External IDs of groups to which the person belongs.</summary>
		public IEnumerable<string> ExternalGroupsIds { get; }

		/// <summary>Image of person.</summary>
		public IEnumerable<string> FaceImagesInBase64 { get; }
	}
}
