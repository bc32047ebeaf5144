/*
 * Converts archive filter restrictions between the CRM archive-list model and Services87, in both
 * directions. The single-object methods copy the scalar fields and send ColumnInfo and
 * InterOperator through their own converters. They convert SubRestrictions by calling back into
 * this class, so a nested restriction tree is mapped depth-first. The array methods keep length
 * and order and delegate each element to the single-object methods.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class ArchiveRestrictionInfoConverter
    {
        public static ZenreTix.Services87.ArchiveRestrictionInfo ToServices87(this ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo source)
        {
            if (source == null)
                return null;
            // Values and DisplayValues are assigned as they are, while ColumnInfo and
            // InterOperator pass through their converters. SubRestrictions goes back through this
            // class's own ToServices87 overloads, so every nesting level gets the same mapping,
            // and the call depth grows with the depth of the tree.
            return new ZenreTix.Services87.ArchiveRestrictionInfo
            {
                Name = source.Name,
                Operator = source.Operator,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                ColumnInfo = ZenreTix.Services87.Converters.ArchiveColumnInfoConverter.ToServices87(source.ColumnInfo),
                IsActive = source.IsActive,

                SubRestrictions = ToServices87(source.SubRestrictions),

                InterParenthesis = source.InterParenthesis,
                InterOperator = ZenreTix.Services87.Converters.InterRestrictionOperatorConverter.ToServices87(source.InterOperator),
                UniqueHash = source.UniqueHash,
            };
        }
        public static ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo FromServices87(this ZenreTix.Services87.ArchiveRestrictionInfo source)
        {
            if (source == null)
                return null;
            // Mirrors the forward mapping: the same fields, the FromServices87 side of each
            // converter, and SubRestrictions recursing through this class's FromServices87.
            return new ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo
            {
                Name = source.Name,
                Operator = source.Operator,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                ColumnInfo = ZenreTix.Services87.Converters.ArchiveColumnInfoConverter.FromServices87(source.ColumnInfo),
                IsActive = source.IsActive,

                SubRestrictions = FromServices87(source.SubRestrictions),

                InterParenthesis = source.InterParenthesis,
                InterOperator = ZenreTix.Services87.Converters.InterRestrictionOperatorConverter.FromServices87(source.InterOperator),
                UniqueHash = source.UniqueHash,
            };
        }
        public static ZenreTix.Services87.ArchiveRestrictionInfo[] ToServices87(this ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] source)
        {
            if (source == null)
                return null;

            Services87.ArchiveRestrictionInfo[] _result = new Services87.ArchiveRestrictionInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// A null entry comes back as null, because the single-object overload checks its
				// receiver before reading any field.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] FromServices87(this ZenreTix.Services87.ArchiveRestrictionInfo[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] _result = new ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
