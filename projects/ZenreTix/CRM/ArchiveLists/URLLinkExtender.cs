using System;
using System.Collections.Generic;

using ZenreTix.Data;

using ZenreTix.Util.Logging;

using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Implementation;
using ZenreTix.Globalization;
using ZenreTix.Exceptions;
using ZenreTix.Util;

using ZenreTix.CRM.Dialog;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// List extender for 'transport by url' in list views.
    /// </summary>
    public class URLLinkExtender : UrlExtenderBase
    {
        protected ArchiveColumnInfo
            _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]", "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]", "icon", true, true, "3c"),
            _colText = new ArchiveColumnInfo("text", "[SR_ACTIVITYARCHIVE_DESCRIPTION]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "string");

        private URLTableInfo _primaryTable;

        public URLLinkExtender()
        {
            // Resolved in the constructor because TableToExtend and SetJoin both return it.
            _primaryTable = TablesInfo.GetURLTableInfo();
        }

        /// <summary>
        /// This table has no relations, so no join is made.
        /// </summary>
        /// <returns>
        /// The table to extend.
        /// </returns>
        protected override URLTableInfo SetJoin()
        {
            return (URLTableInfo)TableToExtend;
        }

        /// <summary>
        /// We have our own table. Null join.
        /// </summary>
        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }

        /// <summary>
        /// We insert the URL address column if the user wants a text column.
        /// </summary>
        /// <param name="columnIds"></param>
        public override void SetDesiredColumns(params string[] columnIds)
        {
            // When the text column is asked for, the address column is added too, because text is
            // copied from it in InnerPopulateRowFromReader.
            string[] result = columnIds;
            if (Array.Find(
                columnIds,
                delegate(string cid) { return cid == _colText.Name; }
            ) != null)
            {
                // A dictionary keyed by column id keeps the set free of duplicates when the
                // address was already asked for.
                Dictionary<string, string> columnSet = CollectionOps.CreateDictionaryFromArray<string, string>(
                    columnIds,
                    delegate(string cid) { return cid; }
                );

                // make sure we get the URL address
                columnSet[_colURLAddress.Name] = null;

                result = CollectionOps.DictionaryKeysToArray(columnSet);
            }
            base.SetDesiredColumns(result);
        }

        /// <summary>
        /// Populates row by invoking URL type column population before populating our
        /// own set of columns on a row.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="row"></param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Must run first: the address column it adds is the source for the text column.
            base.InnerPopulateRowFromReader(reader, row);

			// first, copy to text row from other column (if output)
			if (WantColumnForOutput(_colText) && row.ColumnData.ContainsKey(_colURLAddress.Name)) 
			{
				// The text column is a copy of the address column, keeping its tooltip, link and
				// DB info.
				ArchiveColumnData urlValue = row.ColumnData[_colURLAddress.Name];
				ArchiveColumnData dc = new ArchiveColumnData(urlValue.DisplayValue, urlValue.TooltipHint, urlValue.LinkHint);
				dc.TransferDbInfo(urlValue);
				row.AddOverlappingColumn(_colText.Name, dc);
			}


			// second, copy to icon row (if output)
			if (WantColumnForOutput(_colIcon))
			{                   
				// Every row of this extender shows the same fixed icon value.
				row.AddOverlappingColumn(_colIcon.Name, "URL");
			}
		}
	}
}
