/*
 * Attributes that tag a plugin class with a display name, a localization key for that name, or
 * flags saying the plugin has settings. Each can appear once per class.
 */
using System;

namespace Gardalor
{
	/// <summary>
	/// Inherited = true lets a subclass of a tagged plugin class carry the same attribute without
	/// repeating it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class PluginGUINameAttribute : Attribute
	{
		public string GUIName;
		public PluginGUINameAttribute(string guiName)
		{
			GUIName = guiName;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class PluginGUILocalizedNameAttribute : Attribute
	{
		public string GUINameKey;

		public PluginGUILocalizedNameAttribute(string guiNameKey)
		{
			GUINameKey = guiNameKey;
		}
	}

	/// <summary>
	/// The settings attributes carry no data; only their presence on a class matters.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class PluginHasSettingsAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class PluginHasRequiredSettingsAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class PluginHasGeneralSettingsAttribute : Attribute
	{
	}
}
