using System.Collections.Generic;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Contains the code necessary to build an index from an argument to it's index,
    /// good for figuring out the return value of something.
    /// </summary>
    public sealed class ReturnFieldsIndexer
    {
        /// <summary>
        /// Maps between return-list positions and arguments, fields and field numbers. Each reverse
        /// map keeps the first position where a key appears.
        /// </summary>
        private readonly Dictionary<Argument, int> _indexFromArgument;
        private readonly Dictionary<FieldInfo, int> _indexFromFieldInfo;
        private readonly Dictionary<int, int> _indexFromFieldNumber;
        private readonly Dictionary<int, FieldInfo> _fieldInfoFromIndex;
        private readonly Dictionary<int, Argument> _argumentFromIndex;

        /// <summary>
        /// Builds the two indexes from a list of fields
        /// </summary>
        public ReturnFieldsIndexer(IEnumerable<Argument> returnFields, int lengthHint)
        {
            _indexFromArgument = new Dictionary<Argument, int>(lengthHint);
            _indexFromFieldInfo = new Dictionary<FieldInfo, int>(lengthHint);
            _indexFromFieldNumber = new Dictionary<int, int>(lengthHint);
            _fieldInfoFromIndex = new Dictionary<int, FieldInfo>(lengthHint);
            _argumentFromIndex = new Dictionary<int, Argument>(lengthHint);
            Parse(returnFields);
        }

        /// <summary>
        /// This method finds the index of a given argument.
        /// If argument is already an indexed object, it returns it's index value..
        /// If the given field does not exist in the collection, -1 is returned.<br />
        /// </summary>
        /// <param name="argument">Argument to find</param>
        public int GetIndexOfField(Argument argument)
        {
            int index;
            // An exact argument match wins. Otherwise the lookup falls back to the argument's main
            // field, so for example an aggregation over a returned field finds that field's
            // column.
            if (_indexFromArgument.TryGetValue(argument, out index))
                return index;

            FieldInfo mainField = argument.GetMainField();
            if (mainField == null)
                return -1;

            return GetIndexOfField(mainField);
        }

        /// <summary>
        /// This method finds the index of a given field.
        /// If the field is already an indexed object, it returns it's index value..
        /// If the given field does not exist in the collection, -1 is returned.<br />
        /// For placeholders it will return a unique number.
        /// </summary>
        /// <param name="field">Field to find</param>
        public int GetIndexOfField(FieldInfo field)
        {
            int index;
            if (_indexFromFieldInfo.TryGetValue(field, out index))
                return index;

            // Falls back to the field number, so a different FieldInfo instance for the same
            // column still resolves.
            return GetIndexOfField(field.Definition.FieldNumber);
        }

        /// <summary>
        /// This method finds the index of a given field based on fieldnumber.
        /// If the field is already an indexed object, it returns it's index value..
        /// If the given field does not exist in the collection, -1 is returned.<br />
        /// </summary>
        /// <param name="fieldNumber">Fieldnumber of the field to find</param>
        public int GetIndexOfField(int fieldNumber)
        {
            int index;
            if (_indexFromFieldNumber.TryGetValue(fieldNumber, out index))
                return index;

            return -1;
        }

        /// <summary>
        /// Gets the FieldInfo of this index.
        /// </summary>
        /// <returns>null if there is no field information for that index</returns>
        public FieldInfo GetFieldInfoFromIndex(int index)
        {
            FieldInfo field;
            if (_fieldInfoFromIndex.TryGetValue(index, out field))
            {
                return field;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the Argument from the specified index.
        /// </summary>
        /// <returns>The Argument mapped to the specified index.</returns>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">
        /// Thrown if there is no Argument mapped to the specified index.
        /// </exception>
        public Argument GetArgumentFromIndex(int index)
        {
            return _argumentFromIndex[index];
        }

        private void Parse(IEnumerable<Argument> returnFields)
        {
            int index = 0;
            foreach (Argument currentArg in returnFields)
            {
                // A repeated argument keeps its first index, while _argumentFromIndex still
                // records every position. For example, [a, b, a] maps a to 0 and lists index 2 as
                // a.
                if (!_indexFromArgument.ContainsKey(currentArg))
                    _indexFromArgument.Add(currentArg, index);

                _argumentFromIndex.Add(index, currentArg);

                FieldInfo mainField = currentArg.GetMainField();
                if (mainField != null)
                    _fieldInfoFromIndex.Add(index, mainField);

                //We do not index placeholders at all,
                //they are an edge case which only works well with GetIndexOfField(Arg).
                if (mainField != null
                        && !_indexFromFieldInfo.ContainsKey(mainField)
                        && !mainField.Parent.IsDictionaryTable)
                {
                    _indexFromFieldInfo.Add(mainField, index);

                    int fieldNumber = mainField.Definition.FieldNumber;

                    if (!_indexFromFieldNumber.ContainsKey(fieldNumber))
                        _indexFromFieldNumber.Add(fieldNumber, index);
                }

                ++index;
            }
        }
    }
}
