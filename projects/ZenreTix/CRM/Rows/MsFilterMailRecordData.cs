/*
 * Plain holder for one MsFilterMail record's three integer ids, with no logic; the two foreign ids
 * start at -1 and MsFilterMailId at the int default of 0.
 */
namespace ZenreTix.CRM.Rows
{
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix.Util;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.Schema;
	using ZenreTix.Data.Schema.Tools;
	using ZenreTix.Misc;
	using ZenreTix.Globalization;
	using ZenreTix.Security;
	using ZenreTix.CRM.Database;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;

    /// <summary>
    /// Container class for the data about a MsFilterMail
    /// </summary>	
    [ExcludeFromCodeCoverage]
    public class MsFilterMailRecordData
    {
		#region Private Fields
		public int MsFilterMailId;
		/// <summary>
		/// The -1 defaults match the defaults MsFilterMailRow uses for these two fields.
		/// </summary>
		public int MailSorterId = -1;
		public int MailInFilterId = -1;
		#endregion
            
		#region Constructors
		public MsFilterMailRecordData()
		{
        }
        #endregion

    }
}
