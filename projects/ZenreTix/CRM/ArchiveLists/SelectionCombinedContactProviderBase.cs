using System.Collections.Generic;
using System.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Threading;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Base for providers like incomingMailAccountContacts or soEmailContactSearch that respond with contact rows that 
    /// optionally have a person
    /// </summary>
    public class SelectionCombinedContactProviderBase<Extender> : QueryProviderBase<ArchiveRow> where Extender : SelectionCombinedContactPersonExtenderBase, new()
    {
        /// <summary>
        /// Remembers composite keys already seen, so a contact that repeats across joined person
        /// rows is filtered per thread; capacity 500.
        /// </summary>
        private ThreadwiseKeyCache<long> _distinctRows = new ThreadwiseKeyCache<long>(500);
        private Extender _theContact;
        private ArchiveSelect _query;

        /// <summary>
        /// The root extenders of this provider: the contact extender
        /// </summary>
        protected override List<IArchiveExtender> RootExtenders
        {
            get
            {
                // A fresh single-element list on each read, holding the one contact extender that
                // roots the query.
                return new List<IArchiveExtender>(1) { _theContact };
            }
        }

        /// <summary>
        /// Instantiates a new SelectionCombinedContactProviderBase derived object
        /// </summary>
        public SelectionCombinedContactProviderBase()
            : this(new Extender())
        {
        }

        /// <summary>
        /// Classes like SelectionDynamicProvider need to insert a SelectionDynamicContactExtender when instantiated, rather than 
        /// the default contact extender
        /// </summary>
        /// <param name="extender">The extender for the contact table in the query</param>
        public SelectionCombinedContactProviderBase(Extender extender)
        {
            // The extender must be added before the query is created, since PrimaryTable,
            // PrimaryKey and the row checks all go through it.
            _theContact = AddAndInitializeExtensionProvider<Extender>(extender);
            // The query is named after the concrete subclass, so each derived provider gets a
            // distinguishable select.
            _query = new ArchiveSelect(GetType().Name);
        }

        /// <summary>
        /// The table on which the 'exists' subquery is built
        /// </summary>
        public override TableInfo PrimaryTable
        {
            get 
            {
                // Follows the extender, so a subclass that supplies a different extender also
                // changes the table the exists subquery is built on.
                return _theContact.TableToExtend;
            }
        }

        /// <summary>
        /// The query built up over calls to SetRestriction
        /// </summary>
        public override ArchiveSelect Query
        {
            get 
            {
                return _query;
            }
        }

        /// <summary>
        /// Determines if a row from the database should be returned based on conditions initialized
        /// in <see cref="SetRestriction(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[])">SetRestriction</see>
        /// </summary>
        /// <param name="reader">The current record</param>
        /// <returns>True to return the record, false to skip</returns>
        protected override bool AcceptRow(SoDataReader reader)
        {
            // Base filtering runs first; the duplicate check only sees rows the base already
            // accepted.
            if (!base.AcceptRow(reader))
                return false;

            // Without a composite key every row is unique by contact, so the key cache is skipped.
            if (!_theContact.NeedComplexPrimaryKey)
                return true;

            // The composite key depends on the extender's choice of columns and is stored as a
            // long.
            long key = _theContact.GetComplexKey(reader);
            return !_distinctRows.Add(key);
        }

        /// <summary>
        /// Initialize any parameters that depend on all providers' SetRestriction methods being called
        /// </summary>
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            // Taken only after base post-processing, once every SetRestriction call has settled
            // which columns form the key.
            PrimaryKey = _theContact.PrimaryKey;
        }

        /// <summary>
        /// Process additional information when populating an ArchiveRow from a database reader for the primary, typed query  
        /// </summary>
        /// <param name="reader">The current record from the database</param>
        /// <param name="row">The current output row</param>
        protected override void PostProcessRow(SoDataReader reader, ArchiveRow row)
        {
            base.PostProcessRow(reader, row);

            // Assumes the extender's table is a contact table; another table type makes the cast
            // throw.
            int contactId = (int)reader.GetInt32(((ContactTableInfo)(_theContact.TableToExtend)).ContactId);
            row.AddLinkHint("contact_id=" + contactId);

            // A nav hint already set, such as person navigation, is kept; only rows without one
            // become contact rows keyed by contact id.
            if (row.LinkHint.IndexOf("nav=") == -1)
            {
                row.AddLinkHint("nav=contact");
                row.RowKey = contactId;
            }
        }

        
        /// <summary>
        /// Default override of a base method to inhibit the add of the primary key columns into the row dictionary.
        /// </summary>
        /// <param name="reader">The current record</param>
        /// <param name="row">The archive row being populated</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            
        }

        /// <summary>
        /// True to inhibit the base class' generation of composite row keys; 
        /// see also <see cref="PostProcessQuery()"/>
        /// </summary>
        public override bool InhibitDistinctPrimaryKeys
        {
            // Mirrors AcceptRow: when the extender builds its own composite key, the base must not
            // build one too.
            get
            {
                return _theContact.NeedComplexPrimaryKey;
            }
        }

        /// <summary>
        /// True if person data is in the result, false otherwise
        /// </summary>
        public bool IsInPersonMode
        {
            get 
            {
                // Person mode depends only on real person restrictions reaching the person
                // extender, not on person columns being requested.
                return _theContact.PersonExtender.HasGenuinePersonRestrictions;
            }
        }
    }
}
