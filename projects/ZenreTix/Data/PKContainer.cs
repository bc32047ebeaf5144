using System;
using System.Collections;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data
{
    /// <summary>
    /// PK Container
    /// </summary>
    public class PKContainer
    {
        /// <summary>
        /// Keys
        /// </summary>
        internal Hashtable _keys = new Hashtable();
        /// <summary>
        /// Sequence List
        /// </summary>
        internal Hashtable _sequenceList = new Hashtable();

        /// <summary>
        /// Primary key request container
        /// </summary>
        public PKContainer()
        {
        }

        /// <summary>
        /// Get primary key
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public int this[object key]
        {
            get
            {
                // Unboxing throws if the key was never filled in, because a missing entry reads as
                // null.
                return (int)_keys[key];
            }
        }

        /// <summary>
        /// Add primary key
        /// </summary>
        /// <param name="key"></param>
        /// <param name="tableInfo"></param>
        public void Add(object key, TableInfo tableInfo)
        {
            // Requests are grouped by sequence id, so tables sharing a sequence draw from one
            // list.
            ArrayList v = _sequenceList[tableInfo.Definition.SequenceId] as ArrayList;
            if (v == null)
            {
                v = new ArrayList();
                _sequenceList[tableInfo.Definition.SequenceId] = v;
            }
            // A key added twice is requested only once.
            if (!v.Contains(key))
            {
                v.Add(key);
            }
        }
    }
}
