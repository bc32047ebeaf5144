using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Messages;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
	/// Data carrier holding the field values of a single 'SDynCriteria' row.
    /// <para>
    /// <i:info type="note">
    /// This class is meant for internal database access only. Changes to
    /// this class are not supported and can break ZenreTix functionality.
    /// </i:info>
    /// </para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SDynCriteriaRecordData
	{
        public int SDynCriteriaId;
        public int SortOrder;
        public Int16 Operator;
        public Int16 LogOp;
        /// <summary>
        /// These initial values match the row's defaults: ListId is -1 and the text fields are
        /// empty strings rather than null.
        /// </summary>
        public int ListId = -1;
        public string Field = string.Empty;
        public string CriteriaValue = string.Empty;
    }
}
