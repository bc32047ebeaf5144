using System.Collections.Generic;

namespace ZenreTix.Data
{
    /// <summary>
    /// Provides a means to convert DataSets to IEnumerable{Record}, 
    /// thereby allowing populating objects by implicit conversion.
    /// </summary>
    public interface IRecordSetProvider
    {
        /// <summary>
        /// Gets the record set
        /// </summary>
        IEnumerable<Record> GetRecordsFor<T>(T instance);
        /// <summary>
        /// Same as the other overload, but with an explicit root name.
        /// </summary>
        IEnumerable<Record> GetRecordsFor<T>(T instance, string rootName);
    }
}
