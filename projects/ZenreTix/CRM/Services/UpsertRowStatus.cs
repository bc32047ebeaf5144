#pragma warning disable
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// The result for one row of an upsert: its key, the action taken and the row's keys.
    /// </summary>
    [System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class UpsertRowStatus : Carrier
    {
		
        public UpsertRowStatus()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int PrimaryKey {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.UpsertRowActionStatus Action {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string[] RowKeys {get; set;}
	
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
			b.Append(prefix + "PrimaryKey = " + PrimaryKey.ToString() + " \n");
			b.Append(prefix + "Action = " + Action.ToString() + " \n");
            if (RowKeys != null) {
			// Prints the array type name, not the keys themselves.
			b.Append(prefix + "RowKeys = " + RowKeys.ToString() + " \n");
			} else { 
			b.Append(prefix + "RowKeys = null \n"); 
 }
			
			// return all properties as one, nice formatted, string:
			return b.ToString();
		}
        
    }
}
#pragma warning restore
