/*
 * Holds a credential record as a data-contract object: a validity window as two DateTime values, a
 * comment, two string values and an active flag. ToString writes each property on its own prefixed
 * line.
 */
#pragma warning disable
namespace ZenreTix.CRM.Services
{
    [System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class UntrustedCredentials : Carrier
    {
		
        public UntrustedCredentials()
        {
        }

        /// <summary>
        /// Nothing here checks that ValidFrom precedes ValidTo or links IsActive to the window; the
        /// class only stores what it is given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime ValidFrom {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime ValidTo {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Comment {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SecretValue {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PublicValue {get; set;}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsActive {get; set;}
	
        public override string ToString()
        {
			return ToString("");
		}
		
		/// <summary>
		/// Writes the six properties in declaration order. The three strings are null-checked and
		/// print "null" instead, while the two DateTime values follow the current culture's format.
		/// </summary>
		public string ToString(string prefix)
		{
			// this string builder will collect all properties
			// and return them as one, nice formatted, string:
			var b = new System.Text.StringBuilder();
			
			// collect the properties of the current instance (one by one):
			b.Append(prefix + "ValidFrom = " + ValidFrom.ToString() + " \n");
			b.Append(prefix + "ValidTo = " + ValidTo.ToString() + " \n");
            if (Comment != null) {
			b.Append(prefix + "Comment = " + Comment.ToString() + " \n");
			} else { 
			b.Append(prefix + "Comment = null \n"); 
 }
            if (SecretValue != null) {
			b.Append(prefix + "SecretValue = " + SecretValue.ToString() + " \n");
			} else { 
			b.Append(prefix + "SecretValue = null \n"); 
 }
            if (PublicValue != null) {
			b.Append(prefix + "PublicValue = " + PublicValue.ToString() + " \n");
			} else { 
			b.Append(prefix + "PublicValue = null \n"); 
 }
			// bool.ToString gives "True" or "False".
			b.Append(prefix + "IsActive = " + IsActive.ToString() + " \n");
			
			// return all properties as one, nice formatted, string:
			return b.ToString();
		}
        
    }
}
#pragma warning restore
