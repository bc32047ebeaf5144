#pragma warning disable
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// A user group entry with display value, tooltip, id, rank and deletion flag. User uses it
    /// both for the primary group and for OtherGroups.
    /// </summary>
    [System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class UserGroup : Carrier
    {
		
        public UserGroup()
        {
        }

        /// <summary>
        /// The display text. Id is the identifying number, and nothing here makes it unique.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Value {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Tooltip {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int Id {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual short Rank {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Deleted {get; set;}
	
        public override string ToString()
        {
			return ToString("");
		}
		
		public string ToString(string prefix)
		{
			// this string builder will collect all properties
			// and return them as one, nice formatted, string:
			var b = new System.Text.StringBuilder();
			
			// collect the properties of the current instance (one by one):
            if (Value != null) {
			b.Append(prefix + "Value = " + Value.ToString() + " \n");
			} else { 
			b.Append(prefix + "Value = null \n"); 
 }
            if (Tooltip != null) {
			b.Append(prefix + "Tooltip = " + Tooltip.ToString() + " \n");
			} else { 
			b.Append(prefix + "Tooltip = null \n"); 
 }
			b.Append(prefix + "Id = " + Id.ToString() + " \n");
			b.Append(prefix + "Rank = " + Rank.ToString() + " \n");
			b.Append(prefix + "Deleted = " + Deleted.ToString() + " \n");
			
			// return all properties as one, nice formatted, string:
			return b.ToString();
		}
        
    }
}
#pragma warning restore
