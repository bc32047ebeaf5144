namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The field names of the "Tags" table as the Tags row's indexers match them: lower case, without underscores.
    /// </summary>
    public static class TagsFieldName
    {
        public const string TagsIdNameLowerCased = "tagsid";
        public const string NameNameLowerCased = "name";
        public const string RankNameLowerCased = "rank";
        public const string TooltipNameLowerCased = "tooltip";
        public const string DeletedNameLowerCased = "deleted";
        public const string RegisteredNameLowerCased = "registered";
        public const string RegisteredAssociateIdNameLowerCased = "registeredassociateid";
        public const string UpdatedNameLowerCased = "updated";
        public const string UpdatedAssociateIdNameLowerCased = "updatedassociateid";
        public const string UpdatedCountNameLowerCased = "updatedcount";
    }
}
