#nullable disable

using System.Linq;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Schema;
using ZenreTix.CRM.Security;
using ZenreTix.Data.Schema;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// 	ArchiveResultInformation
	/// 
	/// 	Information returned from the backend reader. May be expanded in the future, but as of now, only a single 
	/// 	property is used.
	/// </summary>
	public class ArchiveResultInformation
	{

		/// <summary>
		/// -1 marks the count as unset. CombineWith treats only this exact value as missing.
		/// </summary>
		private int _rowCount = -1;

		/// <summary>
		/// 	The number of rows in the query. Two special cases:
		/// 	1. The value is less than 0, if this information is not present or cannot be calculated.
		/// 	2. The value is 0 if and only if there are no rows in the result.
		/// </summary>
		public int RowCount
		{
			get { return _rowCount; }
			set { _rowCount = value; }
		}

		/// <summary>
		/// 	Combine the information contained in this <see cref="ArchiveResultInformation"/> object
		/// 	with the information in another <see cref="ArchiveResultInformation"/> object. 
		/// </summary>
		/// <param name="theOtherOne">ArchiveResultinformation to combine with</param>
		public void CombineWith(ArchiveResultInformation theOtherOne)
		{
			// value only has effect when it is set (not -1)
			if (theOtherOne != null && theOtherOne.RowCount != -1)
			{
				// Unset combined with 3 gives 3, and 3 combined with 4 gives 7. A -1 from the
				// other side leaves this count unchanged.
				if (_rowCount == -1)
					_rowCount = theOtherOne.RowCount; // Our value is "unset"
				else
					_rowCount += theOtherOne.RowCount; // Both have legal value: Add
			}
		}
	}

}
