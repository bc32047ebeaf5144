using System;
using ZenreTix.CRM.Security;

namespace ZenreTix.Data
{
	/// <summary>
	/// Value plus its access rights and maximum length, as served to screens; only Data is mutable,
	/// so changing rights means replacing the whole object.
	/// </summary>
	public class DataObject {
        private object _data;
        private FieldRight _fieldRight;
        private TableRight _tableRight;
        private int _fieldLength;
        /// <summary>
        /// Initialize a DataObject with four properties.
        /// </summary>
        /// <param name="Data">The data</param>
        /// <param name="FieldRight">FieldRight indicates if the user has the proper rights to read/write the Data</param>
        /// <param name="TableRight">TableRight indicates if the user has the proper rights to read/write/modify the Data, whereas fieldrights tend to be more specific.</param>
        /// <param name="FieldLength">FieldLength is an additional property indicating the proper size of the field</param>
        public DataObject(Object Data, FieldRight FieldRight, TableRight TableRight, int FieldLength)
        {
            _data = Data;
            _fieldRight = FieldRight;
            _tableRight = TableRight;
            _fieldLength = FieldLength;
        }
        /// <summary>
        /// The property that contains the data.
        /// </summary>
        public Object Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }

        /// <summary>
        /// Indicates if the user has the proper rights to read/write the Data
        /// </summary>
        public FieldRight FieldRight
        {
            get
            {
                return _fieldRight;
            }
        }

        /// <summary>
        /// Indicates if the user has the proper rights to read/write/modify the Data
        /// </summary>
        public TableRight TableRight
        {
            get
            {
                return _tableRight;
            }
        }

        /// <summary>
        /// Zero when no field property applied, e.g. for nested paths or carriers without field
        /// properties.
        /// </summary>
        public int FieldLength
        {
            get
            {
                return _fieldLength;
            }
        }
    }
}
