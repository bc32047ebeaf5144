#pragma warning disable
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Dashboard tile payload: column descriptions together with the archive list result. Unlike
    /// the other carriers here, it does not derive from Carrier.
    /// </summary>
    [System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class TileData
    {
		
        /// <summary>
        /// Starts as an empty array; deserialization or a setter may still leave it null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] Columns {get; set;} = new ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[0];
		
        public TileData()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.ArchiveListResult Result {get; set;}
	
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

            if (Columns != null) {
                b.Append(prefix + "Columns (Length = " + Columns.Length.ToString() + "): \n");
                for (int i23 = 0; i23 < Columns.Length; i23++) {
                    b.Append(prefix + "  Columns[" + i23.ToString() + "]: \n");
                    // Every column is written two spaces and a tab deeper than its "Columns[i]"
                    // header line.
                    b.Append(Columns[i23].ToString(prefix + "  " + "\t"));
                }
				} else {
				b.Append(prefix + "Columns = null\n");
				};
            if (Result != null) {
                b.Append(prefix + "Result: \n");
                // The nested result is indented by a tab only, with no two-space step, because it
                // is a single object rather than an array element.
                b.Append(Result.ToString(prefix + "\t"));
				} else {
				b.Append(prefix + "Result = null \n");
				};
			
			// return all properties as one, nice formatted, string:
			return b.ToString();
		}
        
    }
}
#pragma warning restore
