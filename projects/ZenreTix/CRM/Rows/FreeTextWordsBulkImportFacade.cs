/*
 * Wraps one row's three column values in a fixed object array (id, word, soundex) with typed
 * properties over each slot; the implicit conversion returns that same array, not a copy.
 */
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Globalization;
using System.Diagnostics.CodeAnalysis;



namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class FreeTextWordsBulkImportFacade
	{
		private object[] _rowData;

		public object[] RowData
		{
			get {return _rowData; }
		}

		public FreeTextWordsBulkImportFacade()
		{
			_rowData = new object[3];
			// The boxed int 0 lets the id getter's cast succeed before any set.
			_rowData[0] = 0;
			_rowData[1] = string.Empty;
			_rowData[2] = string.Empty;
		}

		public static implicit operator object[] (FreeTextWordsBulkImportFacade r)
		{
			return r._rowData;
		}


		public int FreetextwordsId
		{
			get { return (int)_rowData[0]; }
			set { _rowData[0] = value; }
		}


		public string Word
		{
			get { return (string)_rowData[1]; }
			set { _rowData[1] = value; }
		}


		public string SoundEx
		{
			get { return (string)_rowData[2]; }
			set { _rowData[2] = value; }
		}

	}
}
