/*
 * Holds one index definition from the dictionary: its name, uniqueness, clustered and fulltext
 * flags, and its fields in the order they were added. Code in the assembly fills the internal
 * fields directly; Segments snapshots the field list into an array, and UpdateFulltextFields marks
 * the fields of a fulltext index.
 */
using System;
using System.Collections;

namespace ZenreTix.Data.Dictionary
{
    public class SoIndex
    {
        internal string _name;
        internal bool _isUnique;
        internal bool _isClustered = false;
        internal bool _isFulltext = false;
        private SoField[] _fieldArray;
        internal ArrayList _fields = new ArrayList();

        internal SoIndex()
        {
        }

        public SoField[] Segments
        {
            get
            {
                // The array is built on the first read only; fields added to _fields afterwards do
                // not appear in it, so fill the list before reading Segments.
                if (_fieldArray == null)
                {
                    _fieldArray = new SoField[_fields.Count];
                    _fields.CopyTo(_fieldArray, 0);
                }
                return _fieldArray;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }
        public bool IsUnique
        {
            get
            {
                return _isUnique;
            }
        }
        public bool IsClustered
        {
            get
            {
                return _isClustered;
            }
        }
        public bool IsFulltext
        {
            get
            {
                return _isFulltext;
            }
        }
        /// <summary>
        /// Only ever sets the flag, never clears it; a non-fulltext index leaves its fields
        /// unchanged, so run this after _isFulltext and _fields are set.
        /// </summary>
        internal void UpdateFulltextFields()
        {
            if (_isFulltext)
            {
                // for fulltext indexes, all contained fields are 
                // part of the index, even if the index says that they aren't.
                foreach (SoField field in _fields)
                {
                    field._partOfFulltextIndex = true;
                }
            }
        }

    }    
}
