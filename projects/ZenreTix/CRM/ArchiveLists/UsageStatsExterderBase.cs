/*
 * Turns usage statistics rows into list columns, showing each stored field as it is and also
 * splitting packed integers into derived columns. InnerModifyQuery maps the stored fields to their
 * own columns and adds each source field to the query whenever that field or any column derived
 * from it is wanted. InnerPopulateRowFromReader first lets the base class fill the mapped columns,
 * then reads those same source fields again to compute the derived values. The wanted-column
 * checks in both methods must stay in step, because a derived column reads a field that is only
 * fetched when the query side asked for it.
 */
using System;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Gui.CUI;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Splits packed usage statistics fields into readable parts: date and associate from AssocId,
    /// words and bytes from FunctionId and SubId, and a version from Data1.
    /// </summary>
    public abstract class UsageStatsExterderBase : TableExtenderBase<UsageStatsTableInfo>
    {
        #region Column info setup for UsageStats rows columns

        /// <summary>
        /// Columns given a trailing restriction type are mapped straight to a table field below;
        /// the others (date, associate id, hi/lo words and bytes, file version) have no field of
        /// their own and exist only as values computed while rows are populated.
        /// </summary>
        protected ArchiveColumnInfo
            _colUsageStatsId = new ArchiveColumnInfo("usageStats_id", "UsageStats Id", "Db Id of UsageStats row", "int", true, true, "12c", "int"),
            _colDateAndAssocId = new ArchiveColumnInfo("dateAndAssocId", "Date & Associate", "Encoded Week number since 2003 and Associate Id", "int", true, true, "12c", "int"),
            _colDate = new ArchiveColumnInfo("date", "Date", "Stored as number of weeks since 2003 in Hi-Word of usagestats.associate_id column", "date", false, true, "10%"),
            _colAssociateId = new ArchiveColumnInfo("associateId", "Associate id", "", "int", false, true, "6c"),
            _colFunctionId = new ArchiveColumnInfo("functionId", "Function Id", "Function Id is an action identifier e.g. Window Shown, Menu Item Selected", "int", true, true, "12c", "int"),
            _colFunctionHiWord = new ArchiveColumnInfo("functionHiWord", "Func Hi-Word", "Hight-Word (16 Bit) of FunctionId", "int", false, true, "8c"),
            _colFunctionLoWord = new ArchiveColumnInfo("functionLoWord", "Func Lo-Word", "Low-Word (16 Bit) of FunctionId", "int", false, true, "8c"),
            _colSubId = new ArchiveColumnInfo("subId", "Sub Id", "Sub Id is the key context for the action e.g a Window or MenuItem identifier", "int", true, true, "12c", "int"),
            _colUseCnt = new ArchiveColumnInfo("uses", "Use count", "Number of times this action was registered for the context identified by the subId key", "int", true, true, "8c", "int"),
            _colSubHiWord = new ArchiveColumnInfo("subHiWord", "Sub Hi-Word", "Hight-Word (16 Bit) of SubId", "int", false, true, "8c"),
            _colSubLoWord = new ArchiveColumnInfo("SubLoWord", "Sub Lo-Word", "Low-Word (16 Bit) of SubId", "int", false, true, "8c"),
            _colSubHiByte = new ArchiveColumnInfo("subHiByte", "Sub Hi-Byte", "Hight-Byte (8 Bit) of SubId's Low Word", "int", false, true, "8c"),
            _colSubLoByte = new ArchiveColumnInfo("subLoByte", "Sub Lo-Byte", "Low-Byte (8 Bit) of SubId's Low Word", "int", false, true, "8c"),
            _colData1 = new ArchiveColumnInfo("data1", "Data 1", "The Data 1 field is known to contain the encoded Build info of the Win client", "int", true, true, "12c", "int"),
            _colData2 = new ArchiveColumnInfo("data2", "Data 2", "Currently unused", "int", true, true, "6c", "int"),
            _colData3 = new ArchiveColumnInfo("data3", "Data 3", "Undefined use...", "int", true, true, "6c", "int"),
            _colData4 = new ArchiveColumnInfo("data4", "Data 4", "Undefined use...", "int", true, true, "6c", "int"), 
            _colData5 = new ArchiveColumnInfo("data5", "Data 5", "Undefined use...", "int", true, true, "6c", "int"), 
            _colFileVersion = new ArchiveColumnInfo("version", "File version", "Decoded Build info of client version number as Revision.Build", "string", false, true, "20%");

        #endregion
        
        /// <summary>
        /// Builds the query side: simple mappings for stored fields, then explicit return fields so
        /// derived columns have their source data.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // Registers the row id, so each row can be identified even when the id column itself
            // is not output.
            MapIdField(_ourTable.UsageStatsId);

            MapSimpleReturnField(_ourTable.UsageStatsId,  _colUsageStatsId);
            MapSimpleReturnField(_ourTable.AssocId, _colDateAndAssocId);
            MapSimpleReturnField(_ourTable.FunctionId, _colFunctionId);
            MapSimpleReturnField(_ourTable.SubId, _colSubId);
			MapSimpleReturnField(_ourTable.Uses, _colUseCnt);
			MapSimpleReturnField(_ourTable.Data1, _colData1);
            MapSimpleReturnField(_ourTable.Data2, _colData2);
            MapSimpleReturnField(_ourTable.Data3, _colData3);
            MapSimpleReturnField(_ourTable.Data4, _colData4);
            MapSimpleReturnField(_ourTable.Data5, _colData5);
           
            // The id is fetched unconditionally, whatever columns are chosen.
            RootQuery.Query.ReturnFields.Add(_ourTable.UsageStatsId);

            // The derived columns share source fields, so a source field is fetched when it or any
            // column derived from it is wanted.
            if ( WantColumnForOutput(_colDateAndAssocId) ||  WantColumnForOutput(_colAssociateId) || WantColumnForOutput(_colDate) )
  				RootQuery.Query.ReturnFields.Add(_ourTable.AssocId);
            
            // FunctionId feeds both its own column and its two word columns.
            if ( WantColumnForOutput(_colFunctionId) || WantColumnForOutput(_colFunctionHiWord) || WantColumnForOutput(_colFunctionLoWord))
				RootQuery.Query.ReturnFields.Add(_ourTable.FunctionId);
            
            // SubId feeds its own column plus four derived columns; any one of them is enough to
            // fetch it.
            if ( WantColumnForOutput(_colSubId) || WantColumnForOutput(_colSubHiWord) || WantColumnForOutput(_colSubLoWord) 
                || WantColumnForOutput(_colSubHiByte) || WantColumnForOutput(_colSubLoByte))
				RootQuery.Query.ReturnFields.Add(_ourTable.SubId);
            
            // Data1 is needed for the decoded file version even when the raw Data1 column is
            // hidden.
            if ( WantColumnForOutput(_colData1) || WantColumnForOutput(_colFileVersion) )
	            RootQuery.Query.ReturnFields.Add(_ourTable.Data1);
            
            // Data2 to Data5 have no derived columns, so each is fetched only for its own output.
            if ( WantColumnForOutput(_colData2) )
	            RootQuery.Query.ReturnFields.Add(_ourTable.Data2);

            if ( WantColumnForOutput(_colData3) )
	            RootQuery.Query.ReturnFields.Add(_ourTable.Data3);

            if ( WantColumnForOutput(_colData4) )
	            RootQuery.Query.ReturnFields.Add(_ourTable.Data4);

            if ( WantColumnForOutput(_colData5) )
	            RootQuery.Query.ReturnFields.Add(_ourTable.Data5);
        }
                     
        /// <summary>
        /// Adds the derived columns to a row; each block reads its source field only when a column
        /// depending on it is wanted, matching the fetch conditions in InnerModifyQuery.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Runs first so the simply mapped columns are already on the row before derived ones
            // are added next to them.
            base.InnerPopulateRowFromReader(reader, row);
 	       
            if (WantColumnForOutput(_colFunctionHiWord) || WantColumnForOutput(_colFunctionLoWord))
            {
                // Safe to read here because the same wanted-column condition added FunctionId to
                // the query.
                int funcValue = reader.GetInt32(_ourTable.FunctionId);
                // Arithmetic shift, so a negative value gives a negative high word; the low word
                // is always 0 to 65535.
                int hiWord   = funcValue >> 16;
                int lowWord  = funcValue & 0xFFFF;

                // The raw value is set as well as the display value so the column can be filtered
                // as an int.
                if( WantColumnForOutput(_colFunctionHiWord) )
                    row.AddOverlappingIntColumn(_colFunctionHiWord.Name, hiWord, "").SetRawValue(hiWord);

                if( WantColumnForOutput(_colFunctionLoWord))
                    row.AddOverlappingIntColumn(_colFunctionLoWord.Name, lowWord, "").SetRawValue(lowWord);
            }

            // SubId is split twice: into two 16-bit words, and the low word further into two 8-bit
            // bytes.
            if (WantColumnForOutput(_colSubHiWord) || WantColumnForOutput(_colSubLoWord)
                || WantColumnForOutput(_colSubHiByte) || WantColumnForOutput(_colSubLoByte) )
            {
                int subIdValue = reader.GetInt32(_ourTable.SubId);
                // Example: 0x00120304 gives high word 18, low word 772, high byte 3, low byte 4.
                int subHiWord  = subIdValue >> 16;
                int subLoWord  = subIdValue & 0xFFFF;
                // The low word is at most 65535, so the high byte is always 0 to 255 and the low
                // byte likewise.
                int subHiByte  = subLoWord >> 8;
                int subLoByte  = subLoWord & 0xFF;

                if( WantColumnForOutput(_colSubHiWord) )
                    row.AddOverlappingIntColumn(_colSubHiWord.Name, subHiWord, "").SetRawValue(subHiWord);

                if( WantColumnForOutput(_colSubLoWord))
                    row.AddOverlappingIntColumn(_colSubLoWord.Name, subLoWord, "").SetRawValue(subLoWord);
                
                if( WantColumnForOutput(_colSubHiByte) )
                    row.AddOverlappingIntColumn(_colSubHiByte.Name, subHiByte, "").SetRawValue(subHiByte);

                if( WantColumnForOutput(_colSubLoByte))
                    row.AddOverlappingIntColumn(_colSubLoByte.Name, subLoByte, "").SetRawValue(subLoByte);
            }

            // Version text is revision then build, joined by a dot, with no raw value set, so it
            // is filtered as text.
            if (WantColumnForOutput(_colFileVersion))
            {
                int data1Value = reader.GetInt32(_ourTable.Data1);
                // Example: 0x00050010 gives revision 5 and build 16, shown as "5.16".
                int build = data1Value & 0xFFFF;
                // Arithmetic shift, so a negative Data1 yields a negative revision.
                int revision = data1Value >> 16;
                string version = revision.ToString() + "." + build.ToString();
                row.AddOverlappingColumn(_colFileVersion.Name, version, "");
            }

            // AssocId packs two values; this block keeps only the associate part.
            if (WantColumnForOutput(_colAssociateId))
            {
                // Only the low 16 bits hold the associate id; the high 16 bits hold the week
                // number.
                int assocId = reader.GetInt32(_ourTable.AssocId) & 0xFFFF;
                // This label is passed where the other derived columns pass an empty string.
                string assocLabel = "{associate_id=" + assocId.ToString() + "}";
                row.AddOverlappingIntColumn(_colAssociateId.Name, assocId, assocLabel ).SetRawValue(assocId);
            }
            
            // Converts the week count in the high word of AssocId into a calendar date.
            if (WantColumnForOutput(_colDate))
            {
                // High word is whole weeks since the base date, turned into seconds: week 10 gives
                // 6,048,000 seconds, 70 days after the base date.
                double days = ((int)(reader.GetInt32(_ourTable.AssocId) >> 16)) * 7 * 24 * 3600;
                // All row dates are offsets from this fixed base date, so changing it shifts every
                // date shown.
                DateTime baseDate = new DateTime(2002, 12, 23);
                // The value added is a count of seconds, 604,800 per week, despite the variable
                // name.
                DateTime rowDate = baseDate.AddSeconds(days);
                row.AddOverlappingDateTimeColumn(_colDate.Name, rowDate, "");
            }
        }
    }
}
