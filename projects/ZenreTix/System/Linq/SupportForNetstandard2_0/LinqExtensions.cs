using System.Collections.Generic;

namespace System.Linq.SupportForNetstandard2_0
{
	public static class LinqExtensions
	{
#if NETSTANDARD2_0
		// .NET Framework 4.7.2 and later have Enumerable.ToHashSet; only netstandard2.0 needs these.
		/// <summary>
		/// The comparer may be null, in which case HashSet uses the default equality comparer;
		/// duplicates in the source are dropped.
		/// </summary>
		public static HashSet<TSource> ToHashSet<TSource>(
			this IEnumerable<TSource> source, IEqualityComparer<TSource>? comparer)
		{
			return new HashSet<TSource>(source, comparer);
		}

		public static HashSet<TSource> ToHashSet<TSource>(
			this IEnumerable<TSource> source)
		{
			return new HashSet<TSource>(source);
		}
#endif
	}
}
