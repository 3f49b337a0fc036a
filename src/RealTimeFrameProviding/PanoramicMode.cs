/*
 * Names a panoramic mode with a string and compares modes by that string alone. The serialization
 * hooks keep the obsolete Name in step with NewName. Before writing, Name takes NewName's value.
 * After reading, NewName falls back to Name if it came back null.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>
	/// Параметры панорамного режима камеры (формат видеопотока + число зон)
	/// </summary>
	[Serializable]
	[GardalorSerializable]
	public class PanoramicMode
	{
		private string _newName;

		[Obsolete("Name is deprecated in 29.10.2015. Use NewName instead.")]
		public virtual string Name { get; private set; }

		public string NewName
		{
			get { return _newName; }
			private set { _newName = value; }
		}

		public PanoramicMode(string name)
		{
			NewName = name;
		}

		[System.Runtime.Serialization.OnDeserialized]
		private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
		{
			// Covers a stream that held Name but no NewName value, so NewName is not left null.
			if (_newName == null)
			{
				_newName = Name;
			}
		}

		[System.Runtime.Serialization.OnSerializing]
		private void OnSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			Name = NewName;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			PanoramicMode mode = obj as PanoramicMode;
			if (mode == null)
			{
				return false;
			}

			// Equality ignores the runtime type and subclass data. PanoramicModeAreaNumber(1) and
			// PanoramicModeAreaNumber(4) share the same base name, so they compare equal.
			return (string.Equals(NewName, mode.NewName));
		}

		public bool Equals(PanoramicMode panoramicModeToCompare)
		{
			if (panoramicModeToCompare == null)
			{
				return false;
			}

			return string.Equals(NewName, panoramicModeToCompare.NewName);
		}

		/// <summary>
		/// The hash follows NewName, the same value Equals compares.
		/// </summary>
		public override int GetHashCode()
		{
			return NewName.GetHashCode();
		}
	}
}
