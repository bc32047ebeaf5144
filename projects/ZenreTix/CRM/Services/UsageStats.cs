/*
 * Defines a data-contract type with no data members of its own, whose ToString forms always return
 * an empty string.
 */
#pragma warning disable
namespace ZenreTix.CRM.Services
{
    [System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class UsageStats : Carrier
    {
		
        public UsageStats()
        {
        }
	
        public override string ToString()
        {
			return ToString("");
		}
		
		/// <summary>
		/// The prefix argument is ignored, since no lines are written.
		/// </summary>
		public string ToString(string prefix)
		{
			// this type has no properties, so the result is empty:
			var b = new System.Text.StringBuilder();
			
			return b.ToString();
		}
        
    }
}
#pragma warning restore
