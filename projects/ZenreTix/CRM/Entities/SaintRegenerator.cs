using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Recounts the Saint activity counters, the CounterValue rows of contacts, persons and
    /// projects, from the appointment, document and sale records. Run by SaintRegenBatchPlugin.
    /// </summary>
    /// <remarks>
    /// Only the counter rows that exist are recounted; no row is added or removed. A row belongs
    /// to its project when ProjectId is set, else to its person, else to its contact. Activity
    /// rows (RecordType 1-10) and sale rows (SaleStatus set) are recounted; ticket rows, which
    /// keep RecordType and SaleStatus at 0, are left as they are. The three periods are the days
    /// of Period1-3 in the SaintConfiguration row of the owner table: period 1 fills
    /// TotalRegInPeriod and NotCompletedInPeriod, period 2 Extra1Count and Extra2Count, period 3
    /// Extra3Count and Extra4Count, as SaintRestrictionExtenderBase reads them.
    /// </remarks>
    public class SaintRegenerator
    {
        private const int ProgressTotal = 100;

        private readonly ProgressCallback _progressCallback;
        private bool _cancel;

        public SaintRegenerator(ProgressCallback progressCallback)
        {
            _progressCallback = progressCallback;
        }

        /// <summary>
        /// Recounts every counter row of the owner tables that have Saint enabled, saves the rows
        /// whose values changed and stores the generation time and row count in the
        /// SaintConfiguration row of each table.
        /// </summary>
        public void Regenerate()
        {
            DateTime generationStart = DateTime.Now;
            var dictionary = QuadaDor.GetCurrent().Dictionary;
            IReadOnlyDictionary<SoTable, SaintConfigurationRow> configurationRows = SaintConfigurationCache.GetCurrent().ConfigurationRows;

            // Checked in this order: a project counter row may carry the contact id as well, and
            // a person counter row may carry the contact id of the person.
            Owner project = CreateOwner(dictionary["project"], configurationRows, generationStart);
            Owner person = CreateOwner(dictionary["person"], configurationRows, generationStart);
            Owner contact = CreateOwner(dictionary["contact"], configurationRows, generationStart);

            LoadCounters(project, person, contact);
            Report(5);
            if (_cancel)
                return;

            CountActivities(project, person, contact);
            Report(40);
            if (_cancel)
                return;

            CountSales(project, person, contact);
            Report(60);
            if (_cancel)
                return;

            int total = project.Counters.Count + person.Counters.Count + contact.Counters.Count;
            int done = 0;
            foreach (Owner owner in new[] { project, person, contact })
            {
                if (owner.Configuration == null)
                    continue;
                foreach (Counter counter in owner.Counters)
                {
                    counter.Save();
                    done++;
                    if (done % 100 == 0)
                    {
                        Report(60 + (int)(40L * done / total));
                        if (_cancel)
                            return;
                    }
                }
                owner.Configuration.GenerationStart = generationStart;
                owner.Configuration.GenerationEnd = DateTime.Now;
                owner.Configuration.RowsGenerated = owner.Counters.Count;
                owner.Configuration.Save();
            }

            SoLogger.LogInformation<SaintRegenerator>("Saint counters regenerated: {Total} counter rows recounted.", total);
            Report(ProgressTotal);
        }

        private void Report(int current)
        {
            if (_progressCallback != null)
                _progressCallback(ProgressTotal, current, ref _cancel);
        }

        /// <summary>
        /// An owner table whose SaintConfiguration row is missing or disabled gets no
        /// configuration, and its counter rows are neither loaded nor recounted.
        /// </summary>
        private static Owner CreateOwner(SoTable table, IReadOnlyDictionary<SoTable, SaintConfigurationRow> configurationRows, DateTime now)
        {
            Owner owner = new Owner();
            SaintConfigurationRow configuration;
            if (configurationRows != null && configurationRows.TryGetValue(table, out configuration) && configuration.Enabled != 0)
            {
                owner.Configuration = configuration;
                owner.PeriodStart[0] = GetPeriodStart(configuration.Period1, now);
                owner.PeriodStart[1] = GetPeriodStart(configuration.Period2, now);
                owner.PeriodStart[2] = GetPeriodStart(configuration.Period3, now);
            }
            return owner;
        }

        /// <summary>
        /// A period of 0 days (or less) is not in use: no record falls in it.
        /// </summary>
        private static DateTime GetPeriodStart(int days, DateTime now)
        {
            return days > 0 ? now.AddDays(-days) : DateTime.MaxValue;
        }

        private static void LoadCounters(Owner project, Owner person, Owner contact)
        {
            CounterValueRows.CustomSearch customSearch = new CounterValueRows.CustomSearch();
            CounterValueTableInfo counterValue = customSearch.TableInfo;
            // Activity rows have a record type, sale rows a sale status; ticket rows have neither.
            customSearch.Restriction = counterValue.RecordType.UnEqual(S.Parameter((short)0, true))
                .Or(counterValue.SaleStatus.UnEqual(S.Parameter(SaleStatus.Unknown)));
            CounterValueRows rows = customSearch.ToCounterValueRows();
            foreach (CounterValueRow row in rows)
            {
                Owner owner;
                int ownerId;
                if (row.ProjectId != 0)
                {
                    owner = project;
                    ownerId = row.ProjectId;
                }
                else if (row.PersonId != 0)
                {
                    owner = person;
                    ownerId = row.PersonId;
                }
                else if (row.ContactId != 0)
                {
                    owner = contact;
                    ownerId = row.ContactId;
                }
                else
                {
                    continue;
                }
                if (owner.Configuration == null)
                    continue;
                Counter counter = new Counter(row, owner);
                owner.Counters.Add(counter);
                List<Counter> counters;
                if (!owner.CountersByOwnerId.TryGetValue(ownerId, out counters))
                {
                    counters = new List<Counter>();
                    owner.CountersByOwnerId.Add(ownerId, counters);
                }
                counters.Add(counter);
            }
        }

        /// <summary>
        /// Appointments, checklist tasks and documents count as activities. Their record type,
        /// direction and intent come from their task (the activity type). Booking copies of
        /// invited participants are not counted again.
        /// </summary>
        private void CountActivities(Owner project, Owner person, Owner contact)
        {
            AppointmentTableInfo appointment = TablesInfo.GetAppointmentTableInfo();
            TaskTableInfo task = TablesInfo.GetTaskTableInfo();
            Select select = S.NewSelect();
            select.ReturnFields.Add(appointment.ContactId, appointment.PersonId, appointment.ProjectId, appointment.Registered, appointment.DoBy, appointment.Status, task.RecordType, task.Direction, task.IntentId);
            select.Restriction = appointment.Type.In(S.Parameter(AppointmentType.inDiary), S.Parameter(AppointmentType.inChecklist), S.Parameter(AppointmentType.Document));
            select.JoinRestriction.InnerJoin(appointment.TaskIdx.Equal(task.TaskId));

            SoConnection soConnection = ConnectionFactory.GetConnection();
            try
            {
                SoCommand soCommand = soConnection.CreateCommand();
                soCommand.SqlCommand = select;
                soConnection.Open();
                SoDataReader soDataReader = soCommand.ExecuteReader();
                try
                {
                    while (soDataReader.Read())
                    {
                        short recordType = soDataReader.GetInt16(task.RecordType);
                        short direction = soDataReader.GetInt16(task.Direction);
                        int intentId = soDataReader.GetInt32(task.IntentId);
                        DateTime registered = soDataReader.GetDateTime(appointment.Registered);
                        DateTime doBy = soDataReader.GetDateTime(appointment.DoBy);
                        bool completed = soDataReader.GetInt16(appointment.Status) == (short)AppointmentStatus.Completed;

                        foreach (Counter counter in GetCounters(project, person, contact, soDataReader.GetInt32(appointment.ProjectId), soDataReader.GetInt32(appointment.PersonId), soDataReader.GetInt32(appointment.ContactId)))
                        {
                            CounterValueRow row = counter.Row;
                            // The 'all' rows count every record type (SaintAll, 10), both
                            // directions (SaintAll, 3) and every intent (0).
                            if (row.SaleStatus == SaleStatus.Unknown && row.RecordType != 0
                                && (row.RecordType == (short)TaskType.SaintAll || row.RecordType == recordType)
                                && (row.Direction == (short)TaskDirection.SaintAll || row.Direction == direction)
                                && (row.IntentId == 0 || row.IntentId == intentId))
                            {
                                counter.Add(registered, doBy, completed);
                            }
                        }
                    }
                }
                finally
                {
                    soDataReader.Close();
                }
            }
            finally
            {
                soConnection.Close();
            }
        }

        /// <summary>
        /// Sales are counted by status (SaintAll, 1000, counts every status) and amount class
        /// (0 counts every amount). A sale is completed when its done flag is set.
        /// </summary>
        private void CountSales(Owner project, Owner person, Owner contact)
        {
            Dictionary<int, double[]> amountClasses = LoadAmountClasses();
            SaleTableInfo sale = TablesInfo.GetSaleTableInfo();
            Select select = S.NewSelect();
            select.ReturnFields.Add(sale.ContactId, sale.PersonId, sale.ProjectId, sale.Registered, sale.Saledate, sale.Status, sale.Done, sale.Amount);

            SoConnection soConnection = ConnectionFactory.GetConnection();
            try
            {
                SoCommand soCommand = soConnection.CreateCommand();
                soCommand.SqlCommand = select;
                soConnection.Open();
                SoDataReader soDataReader = soCommand.ExecuteReader();
                try
                {
                    while (soDataReader.Read())
                    {
                        SaleStatus status = (SaleStatus)soDataReader.GetInt16(sale.Status);
                        DateTime registered = soDataReader.GetDateTime(sale.Registered);
                        DateTime saledate = soDataReader.GetDateTime(sale.Saledate);
                        bool completed = soDataReader.GetInt16(sale.Done) == (short)SaleDone.Done;
                        double amount = soDataReader.GetDouble(sale.Amount);

                        foreach (Counter counter in GetCounters(project, person, contact, soDataReader.GetInt32(sale.ProjectId), soDataReader.GetInt32(sale.PersonId), soDataReader.GetInt32(sale.ContactId)))
                        {
                            CounterValueRow row = counter.Row;
                            if (row.SaleStatus != SaleStatus.Unknown
                                && (row.SaleStatus == SaleStatus.SaintAll || row.SaleStatus == status)
                                && (row.AmountClassId == 0 || IsInAmountClass(amountClasses, row.AmountClassId, amount)))
                            {
                                counter.Add(registered, saledate, completed);
                            }
                        }
                    }
                }
                finally
                {
                    soDataReader.Close();
                }
            }
            finally
            {
                soConnection.Close();
            }
        }

        /// <summary>
        /// Amount classes by id, each with its lower and upper amount.
        /// </summary>
        private static Dictionary<int, double[]> LoadAmountClasses()
        {
            Dictionary<int, double[]> amountClasses = new Dictionary<int, double[]>();
            AmountClassTableInfo amountClass = TablesInfo.GetAmountClassTableInfo();
            Select select = S.NewSelect();
            select.ReturnFields.Add(amountClass.AmountClassId, amountClass.AmountFrom, amountClass.AmountTo);

            SoConnection soConnection = ConnectionFactory.GetConnection();
            try
            {
                SoCommand soCommand = soConnection.CreateCommand();
                soCommand.SqlCommand = select;
                soConnection.Open();
                SoDataReader soDataReader = soCommand.ExecuteReader();
                try
                {
                    while (soDataReader.Read())
                    {
                        amountClasses[soDataReader.GetInt32(amountClass.AmountClassId)] = new[] { soDataReader.GetDouble(amountClass.AmountFrom), soDataReader.GetDouble(amountClass.AmountTo) };
                    }
                }
                finally
                {
                    soDataReader.Close();
                }
            }
            finally
            {
                soConnection.Close();
            }
            return amountClasses;
        }

        /// <summary>
        /// The lower amount belongs to the class, the upper amount to the next one.
        /// </summary>
        private static bool IsInAmountClass(Dictionary<int, double[]> amountClasses, int amountClassId, double amount)
        {
            double[] range;
            return amountClasses.TryGetValue(amountClassId, out range) && amount >= range[0] && amount < range[1];
        }

        /// <summary>
        /// The counter rows of the record's project, person and contact.
        /// </summary>
        private static IEnumerable<Counter> GetCounters(Owner project, Owner person, Owner contact, int projectId, int personId, int contactId)
        {
            foreach (Counter counter in project.GetCounters(projectId))
                yield return counter;
            foreach (Counter counter in person.GetCounters(personId))
                yield return counter;
            foreach (Counter counter in contact.GetCounters(contactId))
                yield return counter;
        }

        /// <summary>
        /// The counter rows of one owner table (contact, person or project) and its periods.
        /// </summary>
        private sealed class Owner
        {
            public SaintConfigurationRow Configuration;
            public readonly DateTime[] PeriodStart = { DateTime.MaxValue, DateTime.MaxValue, DateTime.MaxValue };
            public readonly List<Counter> Counters = new List<Counter>();
            public readonly Dictionary<int, List<Counter>> CountersByOwnerId = new Dictionary<int, List<Counter>>();

            public IEnumerable<Counter> GetCounters(int ownerId)
            {
                List<Counter> counters;
                if (ownerId != 0 && CountersByOwnerId.TryGetValue(ownerId, out counters))
                    return counters;
                return new Counter[0];
            }

            public bool InPeriod(int period, DateTime registered)
            {
                return registered >= PeriodStart[period];
            }
        }

        /// <summary>
        /// The new values of one counter row, counted up from zero.
        /// </summary>
        private sealed class Counter
        {
            public readonly CounterValueRow Row;
            private readonly Owner _owner;
            private uint _totalReg;
            private uint _totalRegInPeriod;
            private uint _notCompleted;
            private uint _notCompletedInPeriod;
            private uint _extra1Count;
            private uint _extra2Count;
            private uint _extra3Count;
            private uint _extra4Count;
            private DateTime _lastRegistered = DateTime.MinValue;
            private DateTime _lastCompleted = DateTime.MinValue;
            private DateTime _lastDoBy = DateTime.MinValue;

            public Counter(CounterValueRow row, Owner owner)
            {
                Row = row;
                _owner = owner;
            }

            /// <summary>
            /// Counts one record: registered is when it was registered (which decides the
            /// periods), date is the date of the activity or sale.
            /// </summary>
            public void Add(DateTime registered, DateTime date, bool completed)
            {
                _totalReg++;
                bool inPeriod1 = _owner.InPeriod(0, registered);
                bool inPeriod2 = _owner.InPeriod(1, registered);
                bool inPeriod3 = _owner.InPeriod(2, registered);
                if (inPeriod1)
                    _totalRegInPeriod++;
                if (inPeriod2)
                    _extra1Count++;
                if (inPeriod3)
                    _extra3Count++;
                if (registered > _lastRegistered)
                    _lastRegistered = registered;
                if (completed)
                {
                    if (date > _lastCompleted)
                        _lastCompleted = date;
                }
                else
                {
                    _notCompleted++;
                    if (inPeriod1)
                        _notCompletedInPeriod++;
                    if (inPeriod2)
                        _extra2Count++;
                    if (inPeriod3)
                        _extra4Count++;
                    if (date > _lastDoBy)
                        _lastDoBy = date;
                }
            }

            /// <summary>
            /// Writes the counted values to the row and saves it when a value changed.
            /// </summary>
            public void Save()
            {
                Row.TotalReg = _totalReg;
                Row.TotalRegInPeriod = _totalRegInPeriod;
                Row.NotCompleted = _notCompleted;
                Row.NotCompletedInPeriod = _notCompletedInPeriod;
                Row.Extra1Count = _extra1Count;
                Row.Extra2Count = _extra2Count;
                Row.Extra3Count = _extra3Count;
                Row.Extra4Count = _extra4Count;
                Row.LastRegistered = _lastRegistered;
                Row.LastCompleted = _lastCompleted;
                Row.LastDoBy = _lastDoBy;
                if (Row.IsDirty)
                    Row.Save();
            }
        }
    }
}
