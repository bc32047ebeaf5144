/*
 * Adds the current principal's user and role details to a debug environment-info collection, under
 * the keys "User" and "Role". Nothing is added unless the principal, its principal carrier and its
 * identity are all non-null.
 */
using ZenreTix.Diagnostics;
using System.Collections.Specialized;

namespace ZenreTix
{
    [SoEnvironmentInfoPlugin("CurrentPrincipalEnvironmentInfoPlugin")]
	/// <summary>
	/// Reports Current Principal information as part of the debug information
	/// </summary>
	public class CurrentPrincipalEnvironmentInfoPlugin : ISoEnvironmentInfoPlugin
	{
		public void UpdateEnvironmentInfo(NameValueCollection environmentInfo)
		{
			if(SoContext.CurrentPrincipal != null)
			{
				if(SoContext.CurrentPrincipal.GetPrincipalCarrier() != null)
				{
					if(SoContext.CurrentPrincipal.Identity != null)
					{
						environmentInfo.Add("User", string.Format("{0} ({1}) - {2}", SoContext.CurrentPrincipal.Associate, SoContext.CurrentPrincipal.AssociateId.ToString(), SoContext.CurrentPrincipal.State.ToString()));
						// The role is written as "(RoleType)RoleName: RoleDescription";
						// NameValueCollection.Add appends, so a repeated call adds a second value
						// under each key.
						environmentInfo.Add("Role", string.Format("({0}){1}: {2}", SoContext.CurrentPrincipal.RoleType.ToString(), SoContext.CurrentPrincipal.RoleName, SoContext.CurrentPrincipal.RoleDescription));
					}
				}
			}
		}
	}
}
