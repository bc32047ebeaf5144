/*
 * Converts archive restrictions between the ZenreTix.CRM.ArchiveLists type and the Services86
 * type, both ways, singly or as arrays. Plain members are copied directly. ColumnInfo goes through
 * ArchiveColumnInfoConverter, and InterOperator through InterRestrictionOperatorConverter.
 * SubRestrictions calls back into this class's own overloads, so conversion recurses down the
 * tree. No CustomConverters call is made.
 */
namespace ZenreTix.Services86.Converters
{
    using SOVCALC = ZenreTix.CRM.ArchiveLists;
    
    public static class ArchiveRestrictionInfoConverter
    {
        public static ZenreTix.Services86.ArchiveRestrictionInfo ToServices86(this SOVCALC.ArchiveRestrictionInfo source)
        {
            if (source == null)
            {
                return null;
            }
            // Operator is assigned directly, while InterOperator is passed through
            // InterRestrictionOperatorConverter; only InterOperator has its own conversion step.
            var target = new ZenreTix.Services86.ArchiveRestrictionInfo
            {
                Name = source.Name,
                Operator = source.Operator,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                ColumnInfo = ArchiveColumnInfoConverter.ToServices86(source.ColumnInfo),
                IsActive = source.IsActive,
                SubRestrictions = ToServices86(source.SubRestrictions),
                InterParenthesis = source.InterParenthesis,
                InterOperator = InterRestrictionOperatorConverter.ToServices86(source.InterOperator),
                UniqueHash = source.UniqueHash,
            };
            return target;
        }

        public static SOVCALC.ArchiveRestrictionInfo FromServices86(this ZenreTix.Services86.ArchiveRestrictionInfo source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new SOVCALC.ArchiveRestrictionInfo
            {
                Name = source.Name,
                Operator = source.Operator,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                ColumnInfo = ArchiveColumnInfoConverter.FromServices86(source.ColumnInfo),
                IsActive = source.IsActive,
                SubRestrictions = FromServices86(source.SubRestrictions),
                InterParenthesis = source.InterParenthesis,
                InterOperator = InterRestrictionOperatorConverter.FromServices86(source.InterOperator),
                UniqueHash = source.UniqueHash,
            };
            return target;
        }

        public static ZenreTix.Services86.ArchiveRestrictionInfo[] ToServices86(this SOVCALC.ArchiveRestrictionInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Each child keeps its index, so sibling order within a restriction level is kept.
            ZenreTix.Services86.ArchiveRestrictionInfo[] target = new ZenreTix.Services86.ArchiveRestrictionInfo[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCALC.ArchiveRestrictionInfo[] FromServices86(this ZenreTix.Services86.ArchiveRestrictionInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCALC.ArchiveRestrictionInfo[] target = new SOVCALC.ArchiveRestrictionInfo[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
