using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Sets column defaults on rows: with <see cref="DefaulterStrategy.DefaultValues"/>, every column of a new row that
    /// still holds its type's zero value takes the default value the dictionary gives for the column.
    /// The primary key is left to the save, which allocates it.
    /// </summary>
    public static class RowDefaulter
    {
        /// <summary>Sets the defaults of a new row (<see cref="DefaulterStrategy.CreateNew"/>).</summary>
        public static void SetDefaults(TableRowBase row)
        {
            SetDefaults(row, DefaulterStrategy.CreateNew);
        }

        /// <summary>Sets the defaults the strategy asks for.</summary>
        public static void SetDefaults(TableRowBase row, DefaulterStrategy strategy)
        {
            if (row == null || !row.IsNew || (strategy & DefaulterStrategy.DefaultValues) != DefaulterStrategy.DefaultValues)
                return;

            SoTable table = row.TableInfo.Definition;
            foreach (SoField field in table.Fields)
            {
                if (field.IsPrimaryKey || field.DefaultValue == null)
                    continue;

                object current = row[field.Name];
                if (current == null || IsZero(current))
                    row[field.Name] = ConvertTo(field.DefaultValue, current?.GetType());
            }
        }

        /// <summary>Sets the defaults the strategy asks for.</summary>
        public static Task SetDefaultsAsync(TableRowBase row, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            SetDefaults(row, strategy);
            return Task.CompletedTask;
        }

        /// <summary>Sets the defaults of an appointment row of the given task type: the column defaults, then the appointment's own
        /// (owner, group, status, start and end by the task type) that AppointmentDefaulter gives.</summary>
        public static async Task SetDefaultsAsync(AppointmentRow row, TaskType type, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(row, strategy, cancellationToken);
            await Entities.Private.AppointmentDefaulter.SetDefaultsAsync(row, type, strategy, cancellationToken);
        }

        /// <summary>Sets the defaults of a person row that belongs to the given contact.</summary>
        public static Task SetDefaultsAsync(PersonRow row, ContactRow contactRow, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            SetDefaults(row, strategy);
            if ((strategy & DefaulterStrategy.DefaultValues) == DefaulterStrategy.DefaultValues && row.ContactId == 0)
                row.ContactId = contactRow.ContactId;
            return Task.CompletedTask;
        }

        private static bool IsZero(object value)
        {
            switch (value)
            {
                case string s: return s.Length == 0;
                case DateTime d: return d == DateTime.MinValue;
                case Enum e: return Convert.ToInt64(e) == 0;
                case IConvertible c: return c.ToDouble(null) == 0d;
                default: return false;
            }
        }

        private static object ConvertTo(object value, Type type)
        {
            if (type == null || type.IsInstanceOfType(value))
                return value;
            if (type.IsEnum)
                return Enum.ToObject(type, value);
            return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
