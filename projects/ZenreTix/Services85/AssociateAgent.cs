/*
 * Forwards associate lookups, note reads and writes, and Windows user log-off requests to an inner
 * CRM.Services associate agent, converting each returned Associate or Associate array with
 * AssociateConverter.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
	public class AssociateAgent : AgentBase<ZenreTix.CRM.Services.IAssociateAgent>, IAssociateAgent, IAgent
	{
		public Associate GetAssociate(int associateId)
		{
			return AssociateConverter.ToServices85(base.InnerAgent.GetAssociate(associateId));
		}
		public Associate GetAssociateByPersonId(int personId)
		{
			return AssociateConverter.ToServices85(base.InnerAgent.GetAssociateByPersonId(personId));
		}
		public string[] GetNote(int associateId)
		{
			return base.InnerAgent.GetNote(associateId);
		}
		/// <summary>
		/// The note lines and the associate id are passed straight through, and the inner agent's
		/// return value is not surfaced.
		/// </summary>
		public void SaveNote(int associateId, String[] note)
		{
			base.InnerAgent.SaveNote(associateId, note);
		}
		public Associate[] GetAssociateList(int[] associateIds)
		{
			return AssociateConverter.ToServices85(base.InnerAgent.GetAssociateList(associateIds));
		}
		public Associate[] GetAssociatesByGroup(int groupId, int type)
		{
			return AssociateConverter.ToServices85(base.InnerAgent.GetAssociatesByGroup(groupId, type));
		}
		public void LogOffWindowsUsers(int[] associateIds)
		{
			base.InnerAgent.LogOffWindowsUsers(associateIds);
		}
	}
}
