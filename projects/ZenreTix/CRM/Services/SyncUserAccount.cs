/*
 * Data contract carrying a numeric account id together with an associate's name and id;
 * ToString(prefix) renders the three values as prefixed lines.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;


namespace ZenreTix.CRM.Services
{
	[DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	[Serializable]
	public class SyncUserAccount : Carrier
	{
		public SyncUserAccount()
        {}
       
		[DataMember]
		public virtual Int32 AccountId { get; set; }

		[DataMember]
		public virtual string AssociateName { get; set; }

		[DataMember]
		public virtual Int32 AssociateId { get; set; }



		public override string ToString()
		{            
			return ToString("");
		}

		/// <summary>
		/// For AccountId 5, AssociateName null and AssociateId 7 with prefix "", this returns
		/// "AccountId = 5 \nAssociateName = null \nAssociateId = 7 \n".
		/// </summary>
		public String ToString(string prefix)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();

			result.Append(prefix + "AccountId = " + this.AccountId.ToString() + " \n");

			if (this.AssociateName != null)
				result.Append(prefix + "AssociateName = " + this.AssociateName.ToString() + " \n");
			else
				result.Append(prefix + "AssociateName = null \n");

			result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");

			return result.ToString();
		}
	}
}
