using System.Linq;
using System.Text;

namespace ZenreTix.CD.DSL
{
	/// <summary>
	/// The names a dictionary item gets in SQL and in generated code.
	/// </summary>
	public static class DslNameExtensions
	{
		/// <summary>
		/// The name of a generated class or property: the parts between underscores, each starting
		/// with a capital ("ibdd3crit_id" gives "Ibdd3critId").
		/// </summary>
		public static string ToCppName(this string name)
		{
			StringBuilder sb = new StringBuilder(name.Length);
			foreach (string part in name.Split('_').Where(p => p.Length > 0))
			{
				sb.Append(char.ToUpperInvariant(part[0]));
				sb.Append(part.Substring(1));
			}
			return sb.ToString();
		}

		/// <summary>
		/// The name NetServer gives the item; the same form as the generated code's.
		/// </summary>
		public static string ToNsName(this string name)
		{
			return name.ToCppName();
		}

		/// <summary>
		/// The name as an SQL identifier: letters, digits and underscores, other characters turned
		/// into underscores.
		/// </summary>
		public static string SqlIdentifierSanitize(this string name)
		{
			StringBuilder sb = new StringBuilder(name.Length);
			foreach (char c in name)
				sb.Append(char.IsLetterOrDigit(c) || c == '_' ? c : '_');
			return sb.ToString();
		}
	}
}
