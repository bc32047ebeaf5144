/*
 * Lists chat sessions as "chat" rows, narrowing the query by the archive kind given at
 * construction. For any kind other than Raw, only sessions whose status is ClosedFromQueue or
 * Finished are kept. AutomaticActivity and PersonArchive add the filter-dialog restrictions on the
 * session user and request time. DiaryActivity keeps only sessions requested from today's date on.
 */
using System;
using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Associates;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Settings;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Security;
using ZenreTix.Text;
using ZenreTix.Util;
using ZenreTix.Web;
using System.Web;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider("ChatSession")]
    public class ChatSessionProvider : TypedQueryProviderBase<ArchiveRow, ChatSessionChatSessionExtender>
    {
        public const string ProviderName = "ChatSession";
        private ActivityArchiveKind _kind;
        /// <summary>
        /// This is set only in PostProcessQuery and is read by ApplyStandardFilter and the
        /// restrictions built after it.
        /// </summary>
        private ChatSessionTableInfo _ourChatSessionTable;

        public const string RowTypeChat = "chat";

        private void Initialize()
        {
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeChat, "[SR_ARCHIVE_OTHER_ENTITIES]", "[SR_ARCHIVE_OTHER_ENTITIES_TOOLTIP]", true, false));
            SetIconHint("Chat");
        }

        public ChatSessionProvider(ActivityArchiveKind kind)
        {
            _kind = kind;
            Initialize();
        }

        /// <summary>
        /// Defaults to Raw, so no status, user or date restriction is added.
        /// </summary>
        protected ChatSessionProvider()
        {
            this._kind = ActivityArchiveKind.Raw;
            Initialize();
        }

        public override void PostProcessQuery()
        {
            _ourChatSessionTable = BaseExtender.TableToExtend as ChatSessionTableInfo;

            // Unless the kind is Raw, only declined (closed from the queue) or completed (finished) chats are listed.
            if (_kind != ActivityArchiveKind.Raw)
                this.RootQuery.Query.RestrictionAnd(this._ourChatSessionTable.Status.In(S.Parameter((int)ChatSessionStatus.ClosedFromQueue),
                                                                  S.Parameter((int)ChatSessionStatus.Finished)));


            // This runs after _ourChatSessionTable is assigned above, because the filter uses its
            // UserId and WhenRequested columns.
            ApplyStandardFilter();

            // DateTime.Now.Date is local midnight today, so sessions requested earlier today are
            // still included.
            if (_kind == ActivityArchiveKind.DiaryActivity)
                this.RootQuery.Query.RestrictionAnd(this._ourChatSessionTable.WhenRequested >= DateTime.Now.Date);

            base.PostProcessQuery();
        }

        private void ApplyStandardFilter()
        {
            if (this._kind == ActivityArchiveKind.AutomaticActivity || this._kind == ActivityArchiveKind.PersonArchive)
                FilterDialogDataHandler.AddFilterRestrictionsByEjuser(this.RootQuery.Query, this._ourChatSessionTable.UserId, this._ourChatSessionTable.WhenRequested);
        }
    }
}
