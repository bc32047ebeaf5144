/*
 * Maps archive restrictions, which can nest, between the ZenreTix.CRM.ArchiveLists and Services88
 * types. Each restriction copies its name, operator, values and flags. Its column info and
 * inter-restriction operator go through their own converters, and its SubRestrictions go through
 * this same class's array overload. The single-object and array methods call each other in turn,
 * so one call converts a whole restriction tree.
 */
namespace ZenreTix.Services88.Converters
{
	using ZenreTix.Services88.Converters;

	public static class ArchiveRestrictionInfoConverter
	{
		/// <summary>
		/// Null source gives null, which also ends the recursion for a null child inside a
		/// SubRestrictions array.
		/// </summary>
		public static ArchiveRestrictionInfo ToServices88(this ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo source)
		{
			if ((object)source == null) return null;
			ArchiveRestrictionInfo target = new ArchiveRestrictionInfo();
			target.Name = source.Name;
			target.Operator = source.Operator;
			// Values and DisplayValues are assigned as they are, without any converter.
			target.Values = source.Values;
			target.DisplayValues = source.DisplayValues;
			target.ColumnInfo = ArchiveColumnInfoConverter.ToServices88(source.ColumnInfo);
			target.IsActive = source.IsActive;
			// The array overload calls ToServices88 on each child, which in turn converts that
			// child's own SubRestrictions, and a null SubRestrictions ends that branch. For
			// example, a restriction with two children, one of which has one child, takes four
			// single-object calls.
			target.SubRestrictions = ArchiveRestrictionInfoConverter.ToServices88(source.SubRestrictions);
			target.InterParenthesis = source.InterParenthesis;
			// InterOperator goes through InterRestrictionOperatorConverter, while InterParenthesis
			// above is copied directly.
			target.InterOperator = InterRestrictionOperatorConverter.ToServices88(source.InterOperator);
			target.UniqueHash = source.UniqueHash;
			return target;
		}

		public static ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo FromServices88(this ArchiveRestrictionInfo source)
		{
			if ((object)source == null) return null;
			ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo target = new ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo();
			target.Name = source.Name;
			target.Operator = source.Operator;
			target.Values = source.Values;
			target.DisplayValues = source.DisplayValues;
			target.ColumnInfo = ArchiveColumnInfoConverter.FromServices88(source.ColumnInfo);
			target.IsActive = source.IsActive;
			target.SubRestrictions = ArchiveRestrictionInfoConverter.FromServices88(source.SubRestrictions);
			target.InterParenthesis = source.InterParenthesis;
			target.InterOperator = InterRestrictionOperatorConverter.FromServices88(source.InterOperator);
			target.UniqueHash = source.UniqueHash;
			return target;
		}

		/// <summary>
		/// A null array gives null, so a leaf restriction with no SubRestrictions keeps null rather
		/// than getting an empty array.
		/// </summary>
		public static ArchiveRestrictionInfo[] ToServices88(this ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] source)
		{
			if (source == null) return null;
			ArchiveRestrictionInfo[] target = new ArchiveRestrictionInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = ToServices88(source[i]);
			}
			return target;
		}

		public static ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] FromServices88(this ArchiveRestrictionInfo[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] target = new ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices88(source[i]);
			}
			return target;
		}
	}
}
