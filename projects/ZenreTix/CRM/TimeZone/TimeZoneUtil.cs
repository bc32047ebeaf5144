using System;
using ZenreTix.CRM.Data;
using ZenreTix.Globalization;
using ZenreTix.CRM.Logic;
using ZenreTix.CS.Utility;
using ZenreTix.CRM.Database;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Globalization;
using ZenreTix.DotNetAdaptor;

namespace ZenreTix.CRM.TimeZone
{
    //This class used to contain time zone conversion for CRM 5.3 and 6.2
    //it has been gutted and static convertibleFields have been moved
    //to function without conversion
    public static class TimeZoneUtil
    {
        /// <summary>
        /// Returns an array of fields that were converted to local time at SELECT and to
        /// UTC time when INSERTed or UPDATEd into the database.
        /// For a table, these fields are all of the time fields, except:
        /// - The defaults MODIFIED_DATE and TIME_OF_CREATE on the APPOINTMENT table
        /// - The defaults MODIFIED_DATE and TIME_OF_CREATE on the PERSON table
        /// - The default MODIFIED_DATE on the BULK_MAIL table
        /// - The default TIME_OF_CREATE on the COMPANY_RELATION table
        /// The list of currently converted fields is as follows:
        /// <list type="bullet">
        /// <item>APPOINTMENT.DO_BY</item>
        /// <item>APPOINTMENT.DONE</item>
        /// <item>APPOINTMENT.END_DATE</item>
        /// <item>RECURRENCE_RULE.START_DATE</item>
        /// <item>RECURRENCE_RULE.END_DATE</item>
        /// </list>
        /// For applications that use ASA instead of SDK2, this list also includes:
        /// <list type="bullet">
        /// <item>APPOINTMENT.ACTIVE_DATE</item>
        /// </list>
        /// </summary>
        public static SoField[] GetConvertibleFields()
        {
            //these are always the same return ref to mem
            return _convertibleFields;
        }

        /// <summary>
        /// Returns 'true' if the field is one of the currently converted ones (see GetConvertibleFields).
        /// </summary>
        public static bool IsFieldConvertible(SoField field)
        {
            // A null field gives false. Matching uses SoField equality against the same array
            // GetConvertibleFields returns, so a caller writing into that array changes this
            // result.
            return field != null && Array.IndexOf(_convertibleFields, field) != -1;
        }

        // overload for convenience.  SQLFields are read-only, so we avoid converting them.
        public static bool IsFieldConvertible(FieldInfo field)
        {
            // A null FieldInfo gives false. Otherwise only its Definition is compared.
            return field != null && IsFieldConvertible(field.Definition);
        }

        /// <summary>
        /// Static initializers run in text order. These two fields must stay above
        /// _convertibleFields, or they are still null when that array is built and the type
        /// initializer fails.
        /// </summary>
        private static AppointmentTableInfo _appntInfo = TablesInfo.GetAppointmentTableInfo();
        private static RecurrenceRuleTableInfo _recRuleInfo = TablesInfo.GetRecurrenceRuleTableInfo();

        //these never change
        private static SoField[] _convertibleFields = 
        new SoField[]{
            _appntInfo.DoBy.Definition,               // APPOINTMENT.DO_BY
            _appntInfo.Done.Definition,               // APPOINTMENT.DONE
            _appntInfo.EndDate.Definition,            // APPOINTMENT.END_DATE
            _appntInfo.ActiveDate.Definition,         // APPOINTMENT.ACTIVE_DATE (used by ASA only)
            _recRuleInfo.StartDate.Definition,        // RECURRENCE_RULE.START_DATE
            _recRuleInfo.EndDate.Definition           // RECURRENCE_RULE.END_DATE

        };

    }
}
