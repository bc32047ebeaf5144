using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Root extender of the selection lists that answer with contact rows which optionally have a
    /// person (see <see cref="SelectionCombinedContactProviderBase{Extender}"/>).
    /// </summary>
    public abstract class SelectionCombinedContactPersonExtenderBase : ContactWithPersonExtenderBase<SelectionContactPersonExtender>
    {
        protected SelectionCombinedContactPersonExtenderBase() : this(ContactExtenderBase.Features.FindOrSelection)
        {
        }

        protected SelectionCombinedContactPersonExtenderBase(ContactExtenderBase.Features features) : base(features)
        {
        }

        /// <summary>
        /// Person queries use the person id as the key. All other queries use the contact id.
        /// </summary>
        public FieldInfo PrimaryKey => IsPersonQuery ? ((PersonTableInfo)PersonExtender.TableToExtend).PersonId : ContactTable.ContactId;
    }
}
