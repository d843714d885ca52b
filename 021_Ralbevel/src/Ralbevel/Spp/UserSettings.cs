/*
 * Serializable container with public fields for desktops, global and custom widgets, and mobile
 * device settings, all null until assigned.
 */
using System;

namespace Ralbevel.Spp
{
	[Serializable()]
	public class UserSettings
	{
		public DesktopInfo [] Desktops;
		public WidgetInfo[] GlobalWidgets;
		public WidgetInfo[] CustomWidgets;
		public MobileDeviceSettingsEntity MobileDeviceSettingsEntity;
	}
}
