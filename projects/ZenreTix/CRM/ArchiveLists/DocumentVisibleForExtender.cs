namespace ZenreTix.CRM.ArchiveLists
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;

    /// <summary>
    /// Extender for the VisibleFor table. Extends Documents with VisibleFor information (VisibleTo)
    /// </summary>
    public class DocumentVisibleForExtender : VisibleForExtenderBase
    {
        private VisibleForTableInfo _ourVisibleFor;

        /// <summary>
        /// 
        /// </summary>
        public DocumentVisibleForExtender()
        {
            SetIconHint("Document");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override VisibleForTableInfo SetJoin()
        {
            DocumentExtenderBase parent = (DocumentExtenderBase)Parent;
            // No join is made here. The parent has already joined the VisibleFor table, and this
            // extender reuses it.
            _ourVisibleFor = parent.VisibleForTable;

            return _ourVisibleFor;
        }

        /// <summary>
        /// 
        /// </summary>
        public override TableInfo TableToExtend
        {
            // Child extenders join onto the VisibleFor table, which is null until SetJoin has run.
            get { return _ourVisibleFor; }
        }
    }
}
