/*
 * A class attribute that fixes three values at construction, since its setters are private: a save
 * mode, a database unique name and a generation frequency.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class EventSaveable : Attribute
	{
	    public EventSaveMode SaveMode { get; private set; }
	    public string DatabaseUniqueName { get; private set; }
	    public EventGenerationFrequency GenerationFrequency { get; private set; }

		/// <summary>
		/// Omitting generationFrequency gives EventGenerationFrequency.Middle.
		/// </summary>
		public EventSaveable(EventSaveMode saveMode, string databaseUniqueName, EventGenerationFrequency generationFrequency = EventGenerationFrequency.Middle)
		{
		    SaveMode = saveMode;
		    DatabaseUniqueName = databaseUniqueName;
		    GenerationFrequency = generationFrequency;
		}
	}
}
