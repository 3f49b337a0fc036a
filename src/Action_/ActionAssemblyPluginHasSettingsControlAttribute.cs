/*
 * Marker attribute allowed only on assemblies; it carries no data, so applying it is the whole
 * signal.
 */
using System;

namespace Gardalor.Action_
{
	/// <summary>
	/// Описывает то, что управляющий модуль имеет элемент интерфейса задания
	/// параметров для действий
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public class ActionAssemblyPluginHasSettingsControlAttribute : Attribute
	{
		public ActionAssemblyPluginHasSettingsControlAttribute()
		{
		}
	}
}
