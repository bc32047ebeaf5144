using System.Collections.Generic;

namespace ZenreTix.CRM.BulkUpdate
{
    /// <summary>
    /// Helperclass with properties of the result for one individual row.
    /// </summary>
    public class RowResultItem
    {
        /// <summary>
        /// The numbered order in which the row was processed.
        /// </summary>
        public int ItemNumber;
        /// <summary>
        /// How many rows were processed in total (that is, ignoring beginpos and such restraints).
        /// </summary>
        public int Total;
        /// <summary>
        /// The name of the database table which the row is from. Exampla data: "Person" or "Contact"
        /// </summary>
        public string TableName;
        /// <summary>
        /// The identity of the row.
        /// </summary>
        public int Identity;
        /// <summary>
        /// A plainly texted description of the column which was the cause of the result. For instance,
        /// if column "Type" changed value, this would be "Type".
        /// </summary>
        public string Description;
        /// <summary>
        /// True when the current value in the database still differs from the value supplied by the update. False
        /// when the value has already been updated to its new value, or when this value could not be changed using a SOQL statement.
        /// </summary>
        public bool Modified;
        /// <summary>
        /// A list containing aditional information about why the row failed this step.
        /// </summary>
        public List<string> ReasonsWhy;
        /// <summary>
        /// The amount of time the process took. Depending on the issuing job, this is in miliseconds (milisec) or seconds (sec).
        /// </summary>
        public long Elapsed;
    }
}
