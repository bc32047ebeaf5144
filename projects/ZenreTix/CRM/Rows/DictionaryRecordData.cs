using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// <para>Serializable container class for the <see cref="DictionaryRow"/> class.</para>
    /// <para>Consider using <see cref="DictionaryRow"/> + <see cref="DictionaryRows"/> class instead.</para>
    /// </summary>    
    [ExcludeFromCodeCoverage]
    public class DictionaryRecordData
    {
        /// <summary>
        /// These defaults match the row's "not loaded" values: 0 for the key (a new row), -1 for
        /// the ints and an empty Word.
        /// </summary>
        public int DictionaryId;
        public int BaseId = -1;
        public int UserId = -1;
        public int Include = -1;
        public string Word = string.Empty;

        /// <summary>Do not use.</summary>
        public DictionaryRecordData() { }
    }
}
