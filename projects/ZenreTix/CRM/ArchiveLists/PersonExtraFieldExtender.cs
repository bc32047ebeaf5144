using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends the extra field table with table Person.
    /// </summary>
    public class PersonExtraFieldExtender : ExtraFieldExtenderBase
    {
        /// <summary>
        /// No join is added; the extra fields are read from the parent's table.
        /// </summary>
        protected override TableInfo SetJoin()
        {
            return Parent.TableToExtend;
        }

        /// <inheritdoc />
        public PersonExtraFieldExtender()
        {
            // The person table metadata has to be loaded before AnalyzeTable runs.
            _soTable = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["person"];
            Icon = "Person";
            AnalyzeTable();
        }
    }
}
