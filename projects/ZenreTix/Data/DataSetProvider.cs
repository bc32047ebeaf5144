namespace ZenreTix.Data
{
    using System.Data;
    using ZenreTix.Factory;
    using ZenreTix.Util;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// Uses <see cref="IRecordSetProvider"/> to give a <see cref="DataSet"/>
    /// </summary>
    [SoInject()]
    public class DataSetProvider : IDataSetProvider
    {

        private readonly IRecordSetProvider _recordSetProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public DataSetProvider(IRecordSetProvider recordSetProvider)
        {
            _recordSetProvider = recordSetProvider;
        }

        /// <summary>
        /// Constructor that uses <see cref="RecordSetProvider"/>
        /// </summary>
        public DataSetProvider()
        {
            _recordSetProvider = new RecordSetProvider();
        }

        /// <summary>
        /// Creates a DataSet from an object instance.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance">Source of data</param>
        /// <returns></returns>
        public DataSet GetDataSetFor<T>(T instance)
        {
            var rootTable = instance.GetType().Name;
            
            return GetDataSetFor(instance, rootTable);
        }
        /// <summary>
        /// Creates a DataSet from an object instance.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance">Source of data</param>
        /// <param name="rootTable">Name of root (default) table</param>
        /// <returns></returns>
        public DataSet GetDataSetFor<T>(T instance, string rootTable)
        {
            var records = _recordSetProvider.GetRecordsFor<T>(instance,rootTable);
            var dataset = CreateDataSetFor(records);
            // Property tables are added after the schema is built from records, so a null or empty
            // collection property still produces a table.
            EnsureAllTablesPresent(instance, dataset);
            // Must run after the schema steps, because rows are built from the final column list.
            PopulateDataSet(dataset, records);
            return dataset;
        }
        
        /// <summary>
        /// Create schema of <see cref="DataSet"/>
        /// </summary>
        /// <param name="records"></param>
        /// <returns></returns>
        private static DataSet CreateDataSetFor(IEnumerable<Record> records)
        {
            var dataSet = new DataSet();
            foreach(var record in records)
            {
                var tableName = record.Table;
                // The first record seen for a table creates it, and later records may add columns;
                // earlier rows then get null for those columns.
                if(!dataSet.Tables.Contains(tableName))
                {
                    var table = new DataTable(tableName);                    
                    dataSet.Tables.Add(table);
                }
                var dataTable = dataSet.Tables[tableName];
                foreach(var kvp in record.Values)
                {
                    var columnName = kvp.Key;
                    if(!dataTable.Columns.Contains(columnName))
                    {
                        // A column takes the type of the first value seen for its name; a later
                        // value of another type can fail when the row is added.
                        dataTable.Columns.Add(columnName, kvp.Value.Type);
                    }
                }
                
                
            }
            return dataSet;
        }

        /// <summary>
        /// Ensure that all expected tables are there in the DataSet, even if the source object was null.
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="dataSet"></param>
        private void EnsureAllTablesPresent(object dataSource, DataSet dataSet)
        {
            // Only top-level enumerable properties are covered, because nested collections are
            // never checked here.
            var enumerableProperties = from pi in TypeHelper.GetPublicReadableProperties(dataSource.GetType())
                                       where TypeHelper.IsEnumerable(pi.PropertyType)
                                       select pi.Name;

            foreach(var tableName in enumerableProperties.ToArray())
            {
                if(!dataSet.Tables.Contains(tableName))
                {
                    var table = new DataTable(tableName);
                    // DataTable needs a column for the table to be usable, so a placeholder
                    // untyped column is added.
                    table.Columns.Add("SomeColumn");
                    dataSet.Tables.Add(table);
                }
            }
        }

        /// <summary>
        /// Populate <see cref="DataSet"/> with records
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="records"></param>
        private static void PopulateDataSet(DataSet dataSet, IEnumerable<Record> records)
        {
            foreach(var record in records)
            {
                var table = dataSet.Tables[record.Table];
                var values = new List<object>();
                foreach(DataColumn column in table.Columns)
                {
                    object value = null;
                    // A column this record does not have is filled with null.
                    if(record.Values.ContainsKey(column.ColumnName))
                    {
                        value = record.Values[column.ColumnName].Value;
                    }
                    
                    values.Add(value);
                }
                var valuesArray = values.ToArray();
                
                // Values are given in column order, so the list must match table.Columns one to
                // one.
                table.Rows.Add(valuesArray);

            }
        }
    }
}
