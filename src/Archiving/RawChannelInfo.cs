/*
 * Immutable, serializable channel record with an id, a name and an IP string, each set once by the
 * constructor.
 */
using System;

namespace Gardalor.Archiving
{
	/// <summary>
	/// Информация о канале, не зависимая от Treeprovider-а
	/// </summary>
	[Serializable, GardalorSerializable]
	public class RawChannelInfo
	{
		public readonly Guid Id;
		public readonly string Name;
		public readonly string Ip;

		public RawChannelInfo(Guid id, string name, string ip)
		{
			Id = id;
			Name = name;
			Ip = ip;
		}
	}
}
