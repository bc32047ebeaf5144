/*
 * Decides whether a field may be read and holds a real value. ReadableAndNotEmpty first checks the
 * read right through ValidateField, then tests the value with HasValue. A null object, or an
 * entity or table row flagged IsNew, counts as empty; anything else counts as set.
 */
using System.Data.SqlClient;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Util.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Collections;
using ZenreTix.CRM.Entities;
using ZenreTix.Globalization;
using ZenreTix.Localization;
using ZenreTix.Data;
using ZenreTix.Reflection;
using ZenreTix.Variants;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Localization;
using ZenreTix.CRM.Security;
using System.Security.Principal;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Schema;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    public class AccessValidation
    {
        public static bool ReadableAndNotEmpty(SentryCollection sentries, FieldInfo field, object objValue)
        {
            // Rights are checked before the value, so an unreadable field gives false whatever it
            // holds.
            if (!ValidateField(sentries, field, EFieldRight.Read))
            {
                return false;
            }
			return HasValue(objValue);
        }

        public static bool ValidateField(SentryCollection sentries, FieldInfo field, EFieldRight fieldRight)
        {
            // Asks the sentry collection for this field's rights and whether they allow the
            // requested one.
            return sentries.FieldRight(field).CanDo(fieldRight);
        }

        public static bool HasValue(int value)
        {
            // Zero counts as no value, so an int holding 0 gives false.
            return value != 0;
        }

        public static bool HasValue(object obj)
        {
            if(obj == null)
            {
                return false;
            }

            string typeName = obj.GetType().ToString();

            EntityBase castedEntity = obj as EntityBase;
            if(castedEntity != null)
            {
                // An entity whose IsNew is true counts as empty; table rows are handled the same
                // way below.
                return !castedEntity.IsNew;
            }

            TableRowBase castedTableRow = obj as TableRowBase;
            if(castedTableRow != null)
            {
                return !castedTableRow.IsNew;
            }

            //If we have gotten this far, assume we already have a value
            return true;
        }
    }
}
