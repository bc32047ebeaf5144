/*
 * Uses the person table as this extender's own table. The table is created once per instance,
 * exposed as TableToExtend, and returned by SetJoin without adding any join. The parameterless
 * constructor enables all person features.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.SoProviders;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends a Person with itself as primary table.
    /// </summary>
    public class PersonPersonExtender : PersonExtenderBase
    {
        private PersonTableInfo _primaryTable = TablesInfo.GetPersonTableInfo();


        ///<inheritdoc />
        public PersonPersonExtender() : base(Features.All)
        {

        }

        /// <inheritdoc />
        public PersonPersonExtender(Features features) : base(features)
        {
        }


        /// <inheritdoc />
        protected override PersonTableInfo SetJoin()
        {
            // Returns the same instance as TableToExtend, so the columns mapped by the base class
            // refer to this table.
            return (PersonTableInfo)TableToExtend;
        }

        /// <inheritdoc />
        public override TableInfo TableToExtend => _primaryTable;
    }
}
