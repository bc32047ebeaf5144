using System.Collections.Generic;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// The fields a select returns, in the form the Oracle 8 dialect lists them.
	/// </summary>
	public class FieldInfoCollection : List<FieldInfo>
	{
		public int GetNumberOfItems()
		{
			return Count;
		}
	}
}
