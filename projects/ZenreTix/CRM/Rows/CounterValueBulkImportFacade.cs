/*
 * Holds one counter-value row as a fixed 27-slot object array, so the same values can be read and
 * written either through typed properties or as a raw array. Each property reads or writes one
 * fixed index. The constructor fills every slot with a boxed zero or DateTime.MinValue of the
 * exact type its getter unboxes. RowData and the implicit conversion both hand out the live array
 * rather than a copy. The slot order follows the column order in which
 * CounterValueRecordDataExtensions adds field-value pairs to its inserts.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows.Models;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CounterValueBulkImportFacade
    {
        /// <summary>
        /// Backing store for all properties; index N always holds a boxed value of the type that
        /// property N's getter casts to.
        /// </summary>
        private object[] _rowData;

        /// <summary>
        /// Returns the same array instance, so changes made through this array show up in the
        /// properties and the reverse.
        /// </summary>
        public object[] RowData { get { return _rowData; } }

        /// <summary>
        /// Every slot must be filled before any getter runs, because unboxing null to a value type
        /// throws NullReferenceException.
        /// </summary>
        public CounterValueBulkImportFacade()
        {
            // Unboxing needs the exact boxed type, so each default is typed to match its getter: a
            // plain 0 boxes an int, and reading it as Int16 or uint would throw
            // InvalidCastException.
            _rowData = new object[27];
            _rowData[0] = 0;
            _rowData[1] = 0;
            _rowData[2] = 0;
            _rowData[3] = 0;
            _rowData[4] = 0;
            _rowData[5] = 0;
            // Int16 slots are 6, 7, 9 and 26, matching the getters that cast to Int16.
            _rowData[6] = (Int16)0;
            _rowData[7] = (Int16)0;
            _rowData[8] = 0;
            _rowData[9] = (Int16)0;
            _rowData[10] = 0;
            // The 0u suffix boxes a uint; slots 11 to 14 and 18 to 21 are read back with (uint)
            // casts.
            _rowData[11] = 0u;
            _rowData[12] = 0u;
            _rowData[13] = 0u;
            _rowData[14] = 0u;
            // DateTime.MinValue is the default for the date slots 15, 16, 17, 22 and 24, the same
            // default CounterValueRecordData uses.
            _rowData[15] = DateTime.MinValue;
            _rowData[16] = DateTime.MinValue;
            _rowData[17] = DateTime.MinValue;
            _rowData[18] = 0u;
            _rowData[19] = 0u;
            _rowData[20] = 0u;
            _rowData[21] = 0u;
            _rowData[22] = DateTime.MinValue;
            _rowData[23] = 0;
            _rowData[24] = DateTime.MinValue;
            _rowData[25] = 0;
            _rowData[26] = (Int16)0;
        }

        /// <summary>
        /// Lets an instance be passed wherever an object[] is expected without calling RowData; a
        /// null instance throws NullReferenceException here.
        /// </summary>
        public static implicit operator object[] (CounterValueBulkImportFacade r)
        {
            return r._rowData;
        }

        public int CounterValueId
        {
            get { return (int)_rowData[0]; }
            set { _rowData[0] = value; }
        }

        public int ContactId
        {
            get { return (int)_rowData[1]; }
            set { _rowData[1] = value; }
        }

        public int PersonId
        {
            get { return (int)_rowData[2]; }
            set { _rowData[2] = value; }
        }

        public int ProjectId
        {
            get { return (int)_rowData[3]; }
            set { _rowData[3] = value; }
        }

        public int Extra1Id
        {
            get { return (int)_rowData[4]; }
            set { _rowData[4] = value; }
        }

        public int Extra2Id
        {
            get { return (int)_rowData[5]; }
            set { _rowData[5] = value; }
        }

        public Int16 RecordType
        {
            get { return (Int16)_rowData[6]; }
            set { _rowData[6] = value; }
        }

        public Int16 Direction
        {
            get { return (Int16)_rowData[7]; }
            set { _rowData[7] = value; }
        }

        public int IntentId
        {
            get { return (int)_rowData[8]; }
            set { _rowData[8] = value; }
        }

        /// <summary>
        /// The enum is kept as a boxed Int16 in slot 9, so the getter unboxes to Int16 first and
        /// then converts to SaleStatus; unboxing straight to the enum would fail.
        /// </summary>
        public SaleStatus SaleStatus
        {
            get { return (SaleStatus)(Int16)_rowData[9]; }
            // The setter narrows the enum to Int16 so the slot keeps the type the constructor gave
            // it.
            set { _rowData[9] = (Int16)value; }
        }

        public int AmountClassId
        {
            get { return (int)_rowData[10]; }
            set { _rowData[10] = value; }
        }

        public uint TotalReg
        {
            get { return (uint)_rowData[11]; }
            set { _rowData[11] = value; }
        }

        public uint TotalRegInPeriod
        {
            get { return (uint)_rowData[12]; }
            set { _rowData[12] = value; }
        }

        public uint NotCompleted
        {
            get { return (uint)_rowData[13]; }
            set { _rowData[13] = value; }
        }

        public uint NotCompletedInPeriod
        {
            get { return (uint)_rowData[14]; }
            set { _rowData[14] = value; }
        }

        public DateTime LastRegistered
        {
            get { return (DateTime)_rowData[15]; }
            set { _rowData[15] = value; }
        }

        public DateTime LastCompleted
        {
            get { return (DateTime)_rowData[16]; }
            set { _rowData[16] = value; }
        }

        public DateTime LastDoBy
        {
            get { return (DateTime)_rowData[17]; }
            set { _rowData[17] = value; }
        }

        public uint Extra1Count
        {
            get { return (uint)_rowData[18]; }
            set { _rowData[18] = value; }
        }

        public uint Extra2Count
        {
            get { return (uint)_rowData[19]; }
            set { _rowData[19] = value; }
        }

        public uint Extra3Count
        {
            get { return (uint)_rowData[20]; }
            set { _rowData[20] = value; }
        }

        public uint Extra4Count
        {
            get { return (uint)_rowData[21]; }
            set { _rowData[21] = value; }
        }

        public DateTime Registered
        {
            get { return (DateTime)_rowData[22]; }
            set { _rowData[22] = value; }
        }

        public int RegisteredAssociateId
        {
            get { return (int)_rowData[23]; }
            set { _rowData[23] = value; }
        }

        public DateTime Updated
        {
            get { return (DateTime)_rowData[24]; }
            set { _rowData[24] = value; }
        }

        public int UpdatedAssociateId
        {
            get { return (int)_rowData[25]; }
            set { _rowData[25] = value; }
        }

        public Int16 UpdatedCount
        {
            get { return (Int16)_rowData[26]; }
            set { _rowData[26] = value; }
        }
    }
}
