/*
 * Extension methods that check whether any row already holds a given value in a field. They select
 * the primary key of the field's parent table where the field equals the value, optionally leaving
 * out listed primary keys.
 */
using System.Linq;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data
{
    public static class SoDuplicateChecker
    {
        public static bool CheckIfFieldHasValue(this FieldInfo field, object value, params int[] excludedPrimaryKeys)
        {
            return TryGetPrimaryKey(field, value, out _, excludedPrimaryKeys);
        }

        public static bool TryGetPrimaryKey(this FieldInfo field, object value, out int primaryKey, params int[] excludedPrimaryKeys)
        {
            primaryKey = default;
            var select = S.NewSelect();
            var parentPrimaryKey = field.Parent.PrimaryKeyField;
            select.ReturnFields.Add(parentPrimaryKey);
            select.Restriction = field.Equal(S.Parameter(value));

            // An empty exclusion list adds no clause. Excluding 5 and 7 adds a NOT IN restriction
            // with two parameters.
            if (excludedPrimaryKeys.Length > 0)
            {
                select.RestrictionAnd(field.Parent.PrimaryKeyField.NotIn(excludedPrimaryKeys.Select(e => S.Parameter(e)).Cast<Argument>().ToArray()));
            }

            // True as soon as the query returns at least one row.
            return select.ExecuteReader().Any();
        }
    }
}
