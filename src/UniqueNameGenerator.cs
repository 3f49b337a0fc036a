/*
 * Builds a name that matches no entry in existingNames by appending a number formatted through
 * postfixTemplate. Names are compared with exact, case-sensitive equality.
 */
using System.Collections.Generic;
using System.Linq;

namespace Gardalor
{
	public static class UniqueNameGenerator
	{
		public static string GenerateUniqueName(string newName, IEnumerable<string> existingNames, string postfixTemplate = " {0}")
		{
			// Tries the bare name first, then suffixes starting at 2. With "Cam" and "Cam 2"
			// taken, the result is "Cam 3".
			var uniqueName = newName;
			var i = 1;
			while (existingNames.Any(name => name == uniqueName))
			{
				i++;
				uniqueName = GetNewUniqueName(newName, postfixTemplate, i);
			}
			return uniqueName;
		}

		public static string GenerateOrderedName(string newName, IEnumerable<string> existingNames, string postfixTemplate = " {0}")
		{
			// The result always has a suffix, starting at 1, so a free "Cam" still yields "Cam 1".
			var i = 1;
			var uniqueName = GetNewUniqueName(newName, postfixTemplate, i);
			while (existingNames.Any(name => name == uniqueName))
			{
				i++;
				uniqueName = GetNewUniqueName(newName, postfixTemplate, i);
			}
			return uniqueName;
		}

		private static string GetNewUniqueName(string newName, string postfixTemplate, int index)
		{
			var countPostfix = string.Format(postfixTemplate, index);
			return newName + countPostfix;
		}
	}
}
