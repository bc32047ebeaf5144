/*
 * Caches message handler rows and lets callers find them by the GUID in their unique identifier. A
 * refresh loads only the handlers updated in the last hour. Each loaded row passes through
 * OnParseRow, which files it in a GUID-keyed map beside the base class's integer-id map. GetFromId
 * reads that map under the reader lock. On a miss it queries the database under the writer lock
 * and adds the row it finds, so later lookups are answered from the cache.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Util;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// This cache is always loaded on CRM server cache.alive2 rrsp
    /// The Guid is the Uniqueidentifier
    /// </summary>
    public class MessageHandlerCache : RowCacheBase<MessageHandlerRow>
    {
        #region ClassConstructor

        static MessageHandlerCache()
        {
            //Avoid BeforeFieldInit
            ZenreTix.Security.Permissions.SoStrongName.Permission.Assert();
            new MessageHandlerCache();
        }

        #endregion ClassConstructor

        #region Fields(1)

        private Dictionary<Guid, MessageHandlerRow> _messageHandlers = new Dictionary<Guid, MessageHandlerRow>(100);

        #endregion Fields

        #region Constructors(1)

        private MessageHandlerCache()
            : base("MessageHandlerCache", 600)
        {
        }

        #endregion Constructors

        #region Methods(7)

        public static new MessageHandlerCache GetCurrent()
        {
            return SoCache.GetCache(typeof(MessageHandlerCache)) as MessageHandlerCache;
        }

        protected override TableRowsBase FetchRows()
        {
            MessageHandlerRows.CustomSearch search = new MessageHandlerRows.CustomSearch();
            // With the clock at 14:00, only rows whose Updated value is after 13:00 are loaded;
            // older handlers enter the cache one at a time through GetFromId.
            search.Restriction = search.TableInfo.Updated.GreaterThan(S.Parameter(DateTime.Now.AddHours(-1)));
            return search.ToMessageHandlerRows();
        }

        protected override void OnParseRow(MessageHandlerRow row)
        {
            base.OnParseRow(row);
            // The indexer assignment lets a later row with the same GUID replace an earlier one
            // instead of throwing.
            _messageHandlers[new Guid(row.UniqueIdentifier)] = row;
        }

        protected override void OnFlush()
        {
            _messageHandlers.Clear();
        }

        public override int[] GetCachedTableNumbers()
        {
            return new int[] { QuadaDor.GetCurrent().Dictionary["MessageHandler"].TableNumber };
        }

        public MessageHandlerRow GetFromId(Guid uniqueIdentifier)
        {
            // Guid.Empty is answered with null before any lock is taken or any query is run.
            if (uniqueIdentifier == Guid.Empty) return null;
            MessageHandlerRow retVal = null;

            Lock.WithReaderLock(() =>
                {
                    _messageHandlers.TryGetValue(uniqueIdentifier, out retVal);
                });

            if (retVal != null) return retVal;

            Lock.WithWriterLock(() =>
            {
                //Fetch from DB because this is allways cached, if it does not exist in the cache it does not exist in the database;
                MessageHandlerRow.CustomSearch search = new MessageHandlerRow.CustomSearch();
                search.Restriction = search.TableInfo.UniqueIdentifier.Equal(S.Parameter(uniqueIdentifier));
                MessageHandlerRow r = search.ToMessageHandlerRow();
                // A deleted or new row is not cached, so asking again for the same GUID goes back
                // to the database.
                if (r.IsDeleted || r.IsNew)
                {
                    retVal = null;
                }
                else
                {
                    // AddRow stores the row by its integer id and calls OnParseRow, which puts it
                    // in the GUID map.
                    AddRow(r);
                    retVal = r;
                }
            });

            return retVal;
        }

        /// <summary>
        /// Returns the id of the message handler with the given unique identifier,
        /// or 0 if there is none.
        /// </summary>
        /// <param name="uniqueIdentifier"></param>
        public int GetMessageHandlerId(Guid uniqueIdentifier)
        {
            MessageHandlerRow row = GetFromId(uniqueIdentifier);
            if (row != null) return row.MessageHandlerId;
            return 0;
        }
        #endregion Methods
    }
}
