using System;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using ZenreTix.License;
using ZenreTix.Security;

namespace ZenreTix.CRM.Administration
{
	/// <summary>
	/// A user (associate) under administration: its credentials and the rules its values must
	/// meet. The credential plug-ins write their rows through <see cref="AddCredential"/>.
	/// </summary>
	public partial class SoUser
	{
		/// <summary>
		/// The associate id; 0 for a user not yet saved.
		/// </summary>
		public int AssociateId { get; protected set; }

		/// <summary>
		/// The associate (login) name.
		/// </summary>
		public string Name { get; set; }

		public int PersonId { get; protected set; }

		public UserType Type { get; set; }

		public UserType UserType => Type;

		/// <summary>
		/// The user's credentials rows, one per credential type.
		/// </summary>
		public CredentialsRows Credentials { get; protected set; } = CredentialsRows.CreateNew();

		/// <summary>
		/// Sets the credential of the given type, adding a row when the user has none of that type;
		/// the credential plug-in of the type writes the row.
		/// </summary>
		public void AddCredential(string credentialType, string value, string displayValue)
		{
			var plugin = CredentialsManager.GetCurrent().GetPlugin(credentialType)
				?? throw new ArgumentException("No credential plug-in handles " + credentialType, nameof(credentialType));

			var row = Credentials.Find(r => string.Equals(r.CredentialType, credentialType, StringComparison.OrdinalIgnoreCase));
			if (row == null)
			{
				row = Credentials.AddNew();
				row.AssociateId = AssociateId;
				row.PersonId = PersonId;
			}
			plugin.UpdateCredentialsRow(row, Name, value, displayValue);
		}

		/// <summary>
		/// Removes the user's credentials of the given type.
		/// </summary>
		public void RemoveCredential(string credentialType)
		{
			foreach (var row in Credentials.FindAll(r => string.Equals(r.CredentialType, credentialType, StringComparison.OrdinalIgnoreCase)).ToArray())
				Credentials.Remove(row);
		}

		/// <summary>
		/// Asks every user validator plug-in; the first that rejects the password gives the reason.
		/// </summary>
		public bool IsPasswordLegal(string password, out string reason)
		{
			foreach (var validator in PluginFactory.Create<IUserValidatorPlugin>())
			{
				if (!validator.IsPasswordLegal(AssociateId, Type, PersonId, password, out reason))
					return false;
			}
			reason = string.Empty;
			return true;
		}
	}
}
