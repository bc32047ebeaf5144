using System.Collections.Generic;
using System.Data;

namespace ZenreTix.Data
{
    /// <summary>
    /// Provides a means to convert DataSets to IEnumerable{Record}, 
    /// thereby allowing populating objects by implicit conversion.
    /// </summary>
    public interface IDataSetProvider
    {
        DataSet GetDataSetFor<T>(T instance);
        /// <summary>
        /// Overload that lets the caller name the root table.
        /// </summary>
        DataSet GetDataSetFor<T>(T instance, string rootTable);
    }
}
