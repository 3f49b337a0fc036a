/*
 * A serializable search request made of a time window and an object count, stored as given;
 * nothing checks that fromTime comes before toTime.
 */
using System;

namespace Gardalor.Search
{
	[Serializable]
	[GardalorSerializable]
	public class SearchParams
	{
		public DateTime fromTime;
		public DateTime toTime;
		public int objectsNum;
		
		public SearchParams(DateTime fromTime, DateTime toTime, int objectsNum)
		{
			this.fromTime = fromTime;
			this.toTime = toTime;
			this.objectsNum = objectsNum;
		}

		public SearchParams(){}

	}
}
