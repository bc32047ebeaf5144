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

		/// <summary>
		/// A credential of the user with the given associate name, which the plug-in writes into
		/// the row when the value is set.
		/// </summary>
		public SoUserCredential(CredentialsRow row, IUserCredentialPlugin plugin, string associateName)
			: this(row, plugin)
		{
			AssociateName = associateName;
		}

		public string AssociateName { get; }

		public CredentialsRow Row { get; }

		public IUserCredentialPlugin Plugin { get; }

		public string Type => Row.CredentialType;

		/// <summary>
		/// The value of the credential; setting it has the plug-in write the row, keeping the
		/// display value.
		/// </summary>
		public string Value
		{
			get => Plugin.GetValue(Row);
			set => Plugin.UpdateCredentialsRow(Row, AssociateName ?? Row.SearchName, value, DisplayValue);
		}

		/// <summary>
		/// The display value of the credential; setting it has the plug-in write the row, keeping
		/// the value.
		/// </summary>
		public string DisplayValue
		{
			get => Plugin.GetDisplayValue(Row);
			set => Plugin.UpdateCredentialsRow(Row, AssociateName ?? Row.SearchName, Value, value);
		}

		/// <summary>
		/// Whether the plug-in of the credential accepts the password for the user.
		/// </summary>
		public bool IsPasswordLegal(SoUser user, string password, out string reason)
		{
			return Plugin.IsPasswordLegal(user, password, out reason);
		}

		public string DisplayType => Plugin.DisplayType;

		public string Description => Plugin.Description;

		public CredentialControlType ControlType => Plugin.ControlType;
	}
}
