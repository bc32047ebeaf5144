using System;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.Collections.Enumerators;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Ordered list of the arguments a query returns. Only FieldInfo entries are kept free of
    /// duplicates. Aggregations and other arguments may repeat.
    /// </summary>
    public class ReturnFieldsCollection : IEnumerable, IEnumerable<Argument>
    {
        private readonly List<Argument> _returnFields = new List<Argument>();

        public Argument this[int index]
        {
            get { return _returnFields[index]; }
        }

        public Int32 Count
        {
            get { return _returnFields.Count; }
        }

        /// <summary>
        /// Returns the index of given field in the collection.<BR />
        /// If the given field does not exist in the collection, -1 is returned.
        /// </summary>
        [Obsolete("This is no longer used, as it is now exposed through the dialect.", true)]
        public int GetIndexOfField(Argument field)
        {
            return -1;
        }

        /// <summary>
        /// Returns the fields in a generic list
        /// </summary>
        public List<Argument> GetReturnFieldList()
        {
            // Returns a copy, so changes to the returned list do not affect the collection.
            List<Argument> ret = new List<Argument>(_returnFields.Count);
            ret.AddRange(_returnFields);
            return ret;
        }

        public ReturnFieldsCollection()
        {
        }

        public void Clear()
        {
            _returnFields.Clear();
        }

        public void Add(params Argument[] arguments)
        {
            // Nulls and duplicate fields are dropped, whether or not the collection is empty.
            if (_returnFields.Count > 0)
            {
                List<Argument> list = new List<Argument>(arguments.Length);
                foreach (Argument item in arguments)
                {
                    // Each item is checked against what is already stored and against the
                    // fields taken earlier from the same batch.
                    if (item != null && CheckIfFieldAlreadyExistsOnAdd(item) &&
                        !(item is FieldInfo && list.Contains(item)))
                        list.Add(item);
                }
                _returnFields.AddRange(list);
            }
            else
                foreach (Argument item in arguments)
                    Add(item);
        }

        public void Remove(params Argument[] arguments)
        {
            // A null array is ignored. Remove takes out only the first equal occurrence of each
            // argument.
            if (arguments == null)
                return;

            foreach (Argument arg in arguments)
            {
                _returnFields.Remove(arg);
            }
        }

        private bool CheckIfFieldAlreadyExistsOnAdd(Argument arg)
        {
            // Returns false only for a FieldInfo that is already present. Null and non-field
            // arguments always pass.
            if (arg != null)
            {
                FieldInfo item = arg as FieldInfo;
                if (item != null)
                {
                    //this code will find the duplicate fields (very handy when catching a sweet error).
                    //retur false for duplicates
                    if (_returnFields.Contains(item))
                        return false;
                }
            }
            return true;
        }

        public void Add(Argument arg)
        {
            // Unlike the params overload, this overload never adds a null.
            if (arg != null && CheckIfFieldAlreadyExistsOnAdd(arg))
                _returnFields.Add(arg);
        }

        public void Add(params TableInfo[] tableInfos)
        {
            if (tableInfos != null)
            {
                foreach (TableInfo tableInfo in tableInfos)
                {
                    // Expands each table into all of its fields. A null entry inside the array
                    // throws here.
                    Argument[] fieldsExpanded = tableInfo.All;
                    Add(fieldsExpanded);
                }
            }
        }

        /// <summary>
        /// Adds all the fields to the secondary query
        /// </summary>
        /// <param name="arguments">Arguments to add</param>
        public void AddRange(IEnumerable<Argument> arguments)
        {
            // Buffers the arguments into an array so they go through the params Add and get the
            // same duplicate filter.
            List<Argument> temp = new List<Argument>();
            foreach (Argument arg in arguments)
                temp.Add(arg);

            Add(temp.ToArray());
        }


        /// <summary>
        /// Adds the collection of fields to the collection as Arguments
        /// </summary>
        public void AddRange(IEnumerable<FieldInfo> arguments)
        {
            // Adds one at a time, so both nulls and duplicates are skipped, including duplicates
            // within the given sequence.
            foreach (Argument arg in arguments)
                Add(arg);
        }

        public IEnumerator GetEnumerator()
        {
            return _returnFields.GetEnumerator();
        }

        /// <summary>
        /// Returns the number of items in the collection.
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfItems()
        {
            if (_returnFields != null)
                return _returnFields.Count;

            return 0;
        }

        ///<summary>
        /// Returns true if the collection contains an aggregation,
        /// except for the distinct which is somewhat special
        ///</summary>
        public bool AggregationExist()
        {
            if (_returnFields != null && _returnFields.Count > 0)
            {
                for (int i = 0; i < _returnFields.Count; i++)
                {
                    //All the aggregations inherit from Aggregation,
                    //except Distinct which has a more complex structure then the other aggregations.
                    if (typeof(Aggregation).IsAssignableFrom(_returnFields[i].GetType()) &&
                        _returnFields[i].GetType() != typeof(Distinct))
                        return true;
                }
            }

            return false;
        }

		/// <summary>Ensure that the querys Top operator will be completed before the query itself completes
		/// Top is the only operator that hast to happen last (or first) and it is not a normal data object.
		/// By calling Complete at this point we ensure that the underlying queries will be completed before the query
		/// itself tries to complete</summary>
		protected internal void CheckCollectionForTopOperator()
		{
			foreach (Argument arg in _returnFields)
			{
				// The test is whether arg's type is assignable from Top, which is true for Top
				// itself and also for any base type of Top. The loop returns at once after
				// changing the list, because continuing to enumerate a modified list would throw.
				if (arg.GetType().IsAssignableFrom(typeof(Top)))
				{
					_returnFields.Remove(arg);
					_returnFields.Insert(0, arg);
					return;
				}
			}
		}
        #region Forskjellig "Find(i)" og "GetArgument"
        /// <summary>
        /// Finds a table from a field that is passed as parameter and if existing return it.
        /// 
        /// </summary>
        /// <param name="table">A field.</param>
        /// <returns>If existing, the table from the field parameter, if not  Null.</returns>
        public TableInfo FindFirstTableFromTable(TableInfo table)
        {
            foreach (Argument arg in _returnFields)
            {
                FieldInfo info = arg as FieldInfo;
                if (info != null)
                    if (info.Parent != null)
                        if (info.Parent.IsSameTable(table))
                            return info.Parent;
            }

            return null;
        }

        /// <summary>
        /// If exsisting finds a field which belongs to the specified table.
        /// </summary>
        /// <param name="table">The table where the field shall belong to.</param>
        /// <returns> If exsisting, a field that belongs to the specified table. If not null</returns>
        public FieldInfo FindFirstFieldFromTable(TableInfo table)
        {
            // Try to find the table

            foreach (Argument arg in _returnFields)
            {
                FieldInfo info = arg as FieldInfo;
                if (info != null)
                    if (info.Parent != null)
                        if (info.Parent.IsSameTable(table))
                            return info;
            }

            //Finally null
            return null;
        }

       /// <summary>
        /// This method returns the fieldDataType based on the index..
        /// </summary>
        /// <param name="index">The index of the argument we want to fetch.</param>
        /// <returns></returns>
        public FieldDataType GetArgumentDataType(Int32 index)
        {
            return _returnFields[index].DataType;
        }
        #endregion

        /// <summary>
        /// Each field goes through Add(Argument), so nulls and repeated fields in the array are
        /// dropped.
        /// </summary>
        public static implicit operator ReturnFieldsCollection(FieldInfo[] fields)
        {
            ReturnFieldsCollection retFieldCol = new ReturnFieldsCollection();
            foreach (FieldInfo fieldinfo in fields)
            {
                retFieldCol.Add(fieldinfo);
            }
            return retFieldCol;
        }

        public static ReturnFieldsCollection FromFieldInfoArray(FieldInfo[] fields)
        {
            return (ReturnFieldsCollection)fields;
        }

        IEnumerator<Argument> IEnumerable<Argument>.GetEnumerator()
        {
            return _returnFields.GetEnumerator();
        }

        public override string ToString()
        {
            string retVal = string.Empty;
            if (_returnFields != null)
            {
                foreach (Argument argument in _returnFields)
                {
                    // When retVal is empty, no separator is written. The first argument's text
                    // becomes the start of the string.
                    if (retVal.Length == 0)
                        retVal = "";
                    else
                        retVal += ", ";

                    retVal += argument.ToString();
                }
            }
            return retVal;
        }
    }
}
