/*
 * Lists customer languages from the customer-language table. GetMainQuery picks the columns,
 * SetSearchRestriction optionally narrows the query by name prefix and orders it by name, and
 * OnRead turns each row into a list item. Each item's extra info reports the row's IsDefault
 * value, and the shared _tableInfo describes the table for every step.
 */
using System;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// The CustLangListProvider
	/// </summary>
	[MDOProviderPlugin("CustomerLanguage")]
	public class CustLangListProvider : AnyTableListProviderBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CustLangListProvider()
		{
		}

        /// <summary>
        /// The "Init" method
        /// </summary>
        protected override void Init()
        {
        }

		/// <summary>
		/// GetMainQuery
		/// </summary>
		/// <returns></returns>
		protected override Select GetMainQuery()
		{
			Select sql = S.NewSelect();
			sql.ReturnFields.Add(_tableInfo.CustLangId, _tableInfo.Name);
			sql.ReturnFields.Add(_tableInfo.IsDefault, _tableInfo.Name);
			return sql;
		}

		protected override void SetSearchRestriction(Select sql, string searchValue)
		{
			// A null, empty or whitespace-only search adds no filter, but the name ordering below
			// is still applied.
			if(searchValue != null && searchValue.Trim() != string.Empty)
			{
				// This is a prefix match: "en" matches "English" but not "Slovene". The new filter
				// is ANDed with any restriction that is already on the query, so earlier filters
				// are kept.
				Restriction searchRestriction = _tableInfo.Name.Like(S.Parameter(searchValue + "%"));
				if(sql.Restriction != null)
				{
					sql.Restriction = sql.Restriction.And(searchRestriction);
				}
				else
				{
					sql.Restriction = searchRestriction;
				}
			}
			sql.OrderBy.Add(_tableInfo.Name);
		}

        /// <summary>
        /// OnRead
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="lastRank"></param>
        /// <returns></returns>
        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
			// If the current user may not read the id or the name, no item is built for the row
			// and null is returned.
			if(!reader.Sentries.CanFieldDo(_tableInfo.CustLangId, EFieldRight.Read) 
				|| !reader.Sentries.CanFieldDo(_tableInfo.Name, EFieldRight.Read))
			{
				return null;
			}
			string rowColor = string.Empty;
			bool isGrey = false;
			string icon = ProviderName;
			System.Int32 rank = 0;
			string description = string.Empty;

			int id = reader.GetInt32(_tableInfo.CustLangId);
			System.String name = reader.GetString(_tableInfo.Name);
			// The tooltip is a hint built from the "customerlanguage" key and the row id.
			string tooltip = Tooltips.TooltipProvider.MakeTooltipHint("customerlanguage", id);
			string extraInfo = string.Empty;
			// Extra info takes the form "isDefault=<n>", for example "isDefault=1". It is read as
			// an Int32.
			extraInfo = "isDefault=" + reader.GetInt32(_tableInfo.IsDefault).ToString();

			// create and return new ISoListItem :-)
			return new SoListItem(id, name, tooltip, (Int16)(lastRank + 1), isGrey, icon, rank, description, rowColor, extraInfo);
        }

        /// <summary>
        /// TableInfo
        /// </summary>
        protected override  ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public const string ProviderName = "CustomerLanguage";

		/// <summary>
		/// The table description used by the query, the search, the reader and the TableInfo
		/// override.
		/// </summary>
		protected ZenreTix.CRM.Data.CustLangTableInfo _tableInfo = ZenreTix.Data.TablesInfo.GetCustLangTableInfo();

	}	// class CustLangListProvider
} //namespace ZenreTix.CRM.Lists
