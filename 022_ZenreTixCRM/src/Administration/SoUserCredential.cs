using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Administration
{
	/// <summary>
	/// One credential of a <see cref="SoUser"/>: its credentials row read through the plug-in of
	/// its type.
	/// </summary>
	public class SoUserCredential
	{
		public SoUserCredential(CredentialsRow row, IUserCredentialPlugin plugin)
		{
			Row = row;
			Plugin = plugin;
		}

		public CredentialsRow Row { get; }

		public IUserCredentialPlugin Plugin { get; }

		public string Type => Row.CredentialType;

		public string Value => Plugin.GetValue(Row);

		public string DisplayValue => Plugin.GetDisplayValue(Row);

		public string DisplayType => Plugin.DisplayType;

		public string Description => Plugin.Description;

		public CredentialControlType ControlType => Plugin.ControlType;
	}
}
