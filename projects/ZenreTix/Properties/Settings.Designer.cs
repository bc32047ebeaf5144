using System;
using System.ComponentModel;
using System.Configuration;

namespace ZenreTix.Properties;

[ObsoleteAttribute("This class is not used, is it?", true)]
internal sealed class Settings
{
	private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
	{
	}

	private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
	{
	}
}
