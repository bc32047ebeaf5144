using System;
using System.Collections.Generic;
using ZenreTix.ConfigurationInjection;
using ZenreTix.Factory;
using ZenreTix.Util;
using System.Collections;

namespace ZenreTix.Data
{
    /// <summary>
    /// Converts a hierarchical structure to a flat ditto
    /// </summary>
    [SoInject()]
    public class RecordSetProvider: IRecordSetProvider
    {
        /// <summary>
        /// Property name delimiter. Defaults as a period: "."
        /// </summary>
        public static string Delimiter { get; set; }

        static RecordSetProvider()
        {
            // Delimiter is static and settable, so changing it affects every later flattening
            // process-wide.
            Delimiter = ".";
        }

        /// <summary>
        /// Expands an object hierarchically into a flat structure, enabling a generic <see cref="DataSetProvider"/>
        /// to produce a <see cref="System.Data.DataSet"/>.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance">Expandable instance</param>
        /// <returns></returns>
        public IEnumerable<Record> GetRecordsFor<T>(T instance)
        {
            // Uses the runtime type, not T, so a derived instance is flattened with all of its
            // properties; a null instance throws NullReferenceException here.
            var type = instance.GetType();
            var tableName = type.Name;
            return GetRecordsFor(type, instance, tableName);

        }

        /// <summary>
        /// Expands an object hierarchically into a flat structure, enabling a generic <see cref="DataSetProvider"/>
        /// to produce a <see cref="System.Data.DataSet"/>.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance">Expandable instance</param>
        /// <param name="rootName">Name of root node (and table in <see cref="System.Data.DataSet"/>)</param>
        /// <returns></returns>
        public IEnumerable<Record> GetRecordsFor<T>(T instance, string rootName)
        {
            var type = instance.GetType();
            return GetRecordsFor(type, instance, rootName);
        }

        private IEnumerable<Record> GetRecordsFor(Type instanceType, object instance, string rootName)
        {
            var records = new List<Record>();
            CreateRecords(records, null, instanceType, instance, rootName, "");
           
            return records;
        }

        private static void CreateRecords(List<Record> records, Record currentRecord, Type instanceType, object instance, string tableName, string namePrefix)
        {
            if (instance == null)
            {
                return;
            }

            Type enumerableType = null;
            if (TypeHelper.IsEnumerable(instanceType, out enumerableType))
            {
                // Each item gets its own record in the same table, and a null item adds nothing.
                foreach (var item in (IEnumerable)instance)
                {
                    CreateRecords(records, null, enumerableType, item, tableName, namePrefix);
                }
                return;
            }

            if (currentRecord == null)
            {
                currentRecord = new Record(tableName);
            }
            
                

            if (TypeHelper.IsSimple(instanceType))
            {
                var simpleRecord = new RecordValue
                {
                    Type = instanceType,
                    Value = instance,
                };
                // A simple value, such as an item of a string list, is stored under the single
                // column "Value".
                currentRecord.Values.Add("Value", simpleRecord);
            }
            else
            {
                var properties = TypeHelper.GetPublicReadableProperties(instanceType);
                
                foreach(var property in properties)
                {
                    
                    var propertyType = property.PropertyType;
                    // A property getter that throws will propagate out of the whole flattening
                    // call.
                    object propertyValue  = instance == null ? null : property.GetValue(instance,null);
                   
                    if(TypeHelper.IsSimple(propertyType))
                    {
                        var name = GetName(namePrefix, property.Name);
                        var simpleRecord = new RecordValue
                                               {
                                                   Type = propertyType,
                                                   Value = propertyValue,
                                               };
                        // Dictionary.Add throws if two properties produce the same column name,
                        // for example "A.B" from a nested property and a property literally named
                        // "A.B".
                        currentRecord.Values.Add(name, simpleRecord);
                    }
                    else if (!TypeHelper.IsEnumerable(propertyType, out enumerableType))
                    {
                        var name = GetName(namePrefix, property.Name);
                        // A nested object is flattened into the same row, so Address.City becomes
                        // column "Address.City"; a null object adds no columns.
                        CreateRecords(records, currentRecord, propertyType, propertyValue, tableName, name);
                    }
                    else 
                    {
                        // we dont compose names unless enumerating possibilities involving many rows - and then we have no prefix since its in a dataset and not a singular tuple
                        var name = namePrefix + property.Name;
                        CreateRecords(records, null, propertyType, propertyValue, name, "");
                    }
                }
            }

            // List.Contains checks references, so a record that nested calls have already added is
            // not added a second time.
            if (!records.Contains(currentRecord))
            {
                records.Add(currentRecord);
            }

        }

        private static string GetName(string prefix, string suffix)
        {
            if (string.IsNullOrEmpty(prefix))
            {
                // An empty prefix gives the bare name, so top-level columns carry no leading
                // delimiter.
                return suffix;
            }
            return string.Format("{0}{1}{2}",prefix, Delimiter, suffix);
        }
    }
}
