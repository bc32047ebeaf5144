namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converts owner-relation roles between the utility enum and the contract by number. The two
    /// definitions live apart, so keep their numbering in step.
    /// </summary>
    public static class RoleRelationToOwnerConverter
    {
        public static RoleRelationToOwner ToServices84(this ZenreTix.CRM.Services.Util.RoleRelationToOwner source)
        {
            // Values wider than short lose their high bits when unchecked. A number with no member
            // passes through silently.
            return (RoleRelationToOwner) (short) source;
        }

        public static ZenreTix.CRM.Services.Util.RoleRelationToOwner FromServices84(this RoleRelationToOwner source)
        {
            return (ZenreTix.CRM.Services.Util.RoleRelationToOwner) (short) source;
        }

        public static RoleRelationToOwner[] ToServices84(this ZenreTix.CRM.Services.Util.RoleRelationToOwner[] source)
        {
            // Returns a fresh array even when the input is empty. Order is preserved, and null input
            // throws.
            var resultArray = new RoleRelationToOwner[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.CRM.Services.Util.RoleRelationToOwner[] FromServices84(this RoleRelationToOwner[] source)
        {
            var resultArray = new ZenreTix.CRM.Services.Util.RoleRelationToOwner[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
