/*
 * Converts archive restrictions between the CRM.ArchiveLists and Services84 models in both
 * directions. Name, Operator, Values, DisplayValues, IsActive, InterParenthesis and UniqueHash are
 * assigned as they are. ColumnInfo, SubRestrictions and InterOperator go through conversion
 * extensions, and no CustomConverters step is called.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ArchiveRestrictionInfoConverter
    {
        public static ArchiveRestrictionInfo ToServices84(this ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // Values and DisplayValues are assigned without conversion, so if they hold reference
            // types the target points at the same objects as the source. SubRestrictions is
            // converted through an extension. When it is an array of this same type, that is this
            // class's array overload, which converts each nested restriction in turn.
            var target = new ArchiveRestrictionInfo
            {
                Name = source.Name,
                Operator = source.Operator,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                ColumnInfo = source.ColumnInfo.ToServices84(),
                IsActive = source.IsActive,
                SubRestrictions = source.SubRestrictions.ToServices84(),
                InterParenthesis = source.InterParenthesis,
                InterOperator = source.InterOperator.ToServices84(),
                UniqueHash = source.UniqueHash
            };
            return target;
        }

        /// <summary>
        /// Reverse mapping with the same split between plain assignments and converted members.
        /// UniqueHash is copied, not recalculated.
        /// </summary>
        public static ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo FromServices84(this ArchiveRestrictionInfo source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo
            {
                Name = source.Name,
                Operator = source.Operator,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                ColumnInfo = source.ColumnInfo.FromServices84(),
                IsActive = source.IsActive,
                SubRestrictions = source.SubRestrictions.FromServices84(),
                InterParenthesis = source.InterParenthesis,
                InterOperator = source.InterOperator.FromServices84(),
                UniqueHash = source.UniqueHash
            };
            return target;
        }

        /// <summary>
        /// Converts each restriction at its own index. A null restriction stays null, and a null
        /// array yields null.
        /// </summary>
        public static ArchiveRestrictionInfo[] ToServices84(this ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ArchiveRestrictionInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        public static ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] FromServices84(this ArchiveRestrictionInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
