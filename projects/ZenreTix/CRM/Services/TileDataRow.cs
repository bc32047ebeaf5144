#pragma warning disable
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// One tile row, a field label with its numeric value, stored in explicit backing fields.
    /// </summary>
    [System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class TileDataRow : Carrier
    {
		
        private System.String _Field;
		
        private System.Double _Value;
		
        public TileDataRow()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.String Field { 
            get {
                return this._Field;
            } 
            set {
                this._Field = value;
            } 
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Double Value { 
            get {
                return this._Value;
            } 
            set {
                this._Value = value;
            } 
        }
	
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
            if (Field != null) {
			b.Append(prefix + "Field = " + Field.ToString() + " \n");
			} else { 
			b.Append(prefix + "Field = null \n"); 
 }
			// The double prints using the current culture's decimal separator.
			b.Append(prefix + "Value = " + Value.ToString() + " \n");
			
			// return all properties as one, nice formatted, string:
			return b.ToString();
		}
        
    }
}
#pragma warning restore
