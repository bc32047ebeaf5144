/*
 * Loads document rows, joined to their appointment and to optional text, template, publishing,
 * contact, person, project and sale rows, into an in-memory list. The nested query class fetches
 * its table handles when it is constructed. Each concrete query's constructor then builds the
 * joins, selected fields, optional relation filter and ordering through ParseQueryStructure.
 * Converting a query opens a connection, runs it through CreateListReaderAsync with sentries for
 * the document, text and template tables, and passes the reader to OnLoadAsync, which keeps only
 * permitted rows. The lookup methods on a loaded list scan the loaded items without a query.
 */
#nullable enable

// Using
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Archives
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
    /// <summary>
    /// Provides a list of documents.
    /// </summary>
	public sealed class DocumentList : ListBase<DocumentList.DocumentListQuery, DocumentListItem>
    {
        #region Constructor(s)

        internal DocumentList() { }

        #endregion

        #region OnLoad

        /// <summary>
        /// Consumes every row of the reader and appends one item per permitted row, in reader
        /// order, which is the query's ORDER BY (Header unless a CustomSearch replaced it).
        /// </summary>
        protected override async Task OnLoadAsync(
            DocumentListQuery query, SoDataReader reader, CancellationToken cancellationToken)
        {
            DocumentTableInfo documentTableInfo = query.DocumentTableInfo;

            while (await reader.ReadAsync(cancellationToken))
            {
                // The table Select right and the DocumentId Read right are checked again for each
                // row, and a row failing either is skipped silently, so the list can hold fewer
                // items than the reader returned.
                if (reader.Sentries.CanTableDo(documentTableInfo, ETableRight.Select) &&
                    reader.Sentries.CanFieldDo(documentTableInfo.DocumentId, EFieldRight.Read))
                {
                    ListCollection.Add(new DocumentListItem(query, reader));
                }
            }

            // The reader is closed once all rows are read; the caller's using block still disposes
            // it afterwards.
            reader.Close();
        }

        #endregion

        #region Get document

        /// <summary>
        /// Get a document by its 'document id'.
        /// </summary>
        public Document GetDocument(int documentId)
        {
            // Builds the Document from the id alone and does not consult the loaded items, so the
            // id need not belong to this list.
            return new Document.IdxDocumentId(documentId).ToDocument();
        }

        #endregion

        #region Double resolution methods

        /// <summary>
        /// Returns whether a specified document is in this list or not.
        /// This method will not access the database.
        /// </summary>
        public bool DocumentExist(int documentId)
        {
			// Linear scan that stops at the first match; with duplicate ids the answer is still
			// true, and an empty list gives false.
			foreach (DocumentListItem item in ListCollection)
				if (item.DocumentId == documentId)
					return true;

			return false;
        }

        /// <summary>
        /// Returns the list item that represents the given document, or null if the document is not in this list.
        /// This method will not access the database.
        /// </summary>
        public DocumentListItem? GetDocumentListItem(int documentId)
        {
			// Returns the first item with the id, so when a document occurs in several rows the
			// later items are never returned.
			for (int i = 0; i < ListCollection.Count; i++)
				if (ListCollection[i].DocumentId == documentId)
					return ListCollection[i];

			return null;
        }

        #endregion

        #region DocumentListQuery

		/// <summary>
		/// Base for all document queries: it owns one table handle per joined table, and its
		/// subclasses choose the filter by how they call ParseQueryStructure.
		/// </summary>
		public abstract class DocumentListQuery : ListSelect
		{
            #region Class members

            private DocumentTableInfo _documentTableInfo;
            private AppointmentTableInfo _appointmentTableInfo;
            private TextTableInfo _textTableInfo;
            private DocTmplTableInfo _docTmplTableInfo;
            private PublishTableInfo _publishTableInfo;
            private ContactTableInfo _contactTableInfo;
            private PersonTableInfo _personTableInfo;
            private ProjectTableInfo _projectTableInfo;
            /// <summary>
            /// Holds the sale reached through the appointment's SaleId, whose heading is selected;
            /// _saleTableInfo is used only for its table number in the sale filter.
            /// </summary>
            private SaleTableInfo _relatedSaleTableInfo;
            private RelationsTableInfo _relationsTableInfo;
            private SaleTableInfo _saleTableInfo;

            #endregion

            #region Constructor(s)
            /// <summary>
            /// This runs before any derived constructor body, which matters because
            /// ParseQueryStructure reads every handle set here.
            /// </summary>
            internal DocumentListQuery()
			{
                InitializeClassMembers();

                // With DISTINCT off, a document that matches several joined rows, such as several
                // publish rows, comes back as several items.
                IsDistinct = false;
			}

            #endregion

            #region Properties

            public DocumentTableInfo DocumentTableInfo
            {
                get { return _documentTableInfo; }
            }

            public AppointmentTableInfo AppointmentTableInfo
            {
                get { return _appointmentTableInfo; }
            }

            public TextTableInfo TextTableInfo
            {
                get { return _textTableInfo; }
            }

            public DocTmplTableInfo DocTmplTableInfo
            {
                get { return _docTmplTableInfo; }
            }

            public PublishTableInfo PublishTableInfo
            {
                get { return _publishTableInfo; }
            }

            public ContactTableInfo ContactTableInfo
            {
                get { return _contactTableInfo; }
            }

            public PersonTableInfo PersonTableInfo
            {
                get { return _personTableInfo; }
            }

            public ProjectTableInfo ProjectTableInfo
            {
                get { return _projectTableInfo; }
            }

            public SaleTableInfo RelatedSaleTableInfo
            {
                get { return _relatedSaleTableInfo; }
            }

            public RelationsTableInfo RelationsTableInfo
            {
                get { return _relationsTableInfo; }
            }

            public SaleTableInfo SaleTableInfo
            {
                get { return _saleTableInfo; }
            }

            #endregion

            #region Initialization methods

            /// <summary>
            /// The sale table is fetched by two separate calls, one for the related-sale join and
            /// one for the sale relation filter.
            /// </summary>
            internal void InitializeClassMembers()
            {
                _documentTableInfo = TablesInfo.GetDocumentTableInfo();
                _appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
                _textTableInfo = TablesInfo.GetTextTableInfo();
                _docTmplTableInfo = TablesInfo.GetDocTmplTableInfo();
                _publishTableInfo = TablesInfo.GetPublishTableInfo();
                _contactTableInfo = TablesInfo.GetContactTableInfo();
                _personTableInfo = TablesInfo.GetPersonTableInfo();
                _projectTableInfo = TablesInfo.GetProjectTableInfo();
                _relatedSaleTableInfo = TablesInfo.GetSaleTableInfo();
                _relationsTableInfo = TablesInfo.GetRelationsTableInfo();
                _saleTableInfo = TablesInfo.GetSaleTableInfo();
            }

            #endregion

            #region ToDocumentList methods

            /// <inheritdoc cref="ToDocumentListAsync(int, CancellationToken)"/>
            public async Task<DocumentList> ToDocumentListAsync(CancellationToken cancellationToken = default)
            {
                // A count of 0 is passed on to CreateListReaderAsync, which the implicit
                // conversion also uses for an unlimited load.
                return await ToDocumentListAsync(0, cancellationToken);
            }

            /// <summary>
            /// Convert the DocumentListQuery to a DocumentList. At the same time fetch data from the database that is
            /// determined by this query.
            /// </summary>
            public async Task<DocumentList> ToDocumentListAsync(int count, CancellationToken cancellationToken = default)
            {
                // Only the document, text and template tables get sentries here; the other joined
                // tables are not given any.
                Sentry[] sentries = new Sentry[]
                {
                    Sentry.CreateSentry(_documentTableInfo),
                    Sentry.CreateSentry(_textTableInfo),
                    Sentry.CreateSentry(_docTmplTableInfo)
                };

                DocumentList list = new DocumentList();
                using SoConnection con = ConnectionFactory.GetConnection();
                using (SoDataReader reader = await CreateListReaderAsync(con, this, count, cancellationToken, sentries))
                    await list.OnLoadAsync(this, reader, cancellationToken);
                return list;
            }

            /// <summary>
            /// The synchronous form of <see cref="ToDocumentListAsync(int, CancellationToken)"/>.
            /// </summary>
            public DocumentList ToDocumentList(int count)
            {
                // Blocks the calling thread until the asynchronous load completes, and cannot be
                // cancelled.
                return ToDocumentListAsync(count).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Converting a query to DocumentList runs it against the database at that moment, with no row limit.
            /// </summary>
            public static implicit operator DocumentList(DocumentListQuery query)
            {
                return query.ToDocumentList(0);
            }

            #endregion

            #region ParseQueryStructure

            /// <summary>
            /// Fills the query's joins, fields, filter and ordering. A positive appointmentId or
            /// saleId adds a relations filter; otherwise all readable documents are listed. For
            /// example, (5, 0) keeps documents related to appointment 5, while (0, 0) applies no
            /// filter.
            /// </summary>
            protected virtual void ParseQueryStructure(int appointmentId, int saleId)
            {
                // FROM
                _joinRestriction.InnerJoin( _documentTableInfo.AppointmentId.Equal( _appointmentTableInfo.AppointmentId ) );
                // Left joins keep documents that have no text, template, contact, person, project
                // or related sale, with those columns empty.
                _joinRestriction.LeftOuterJoin( _documentTableInfo.TextId.Equal( _textTableInfo.TextId ) );
                // The template is found through the appointment's TaskIdx, not through a column of
                // the document.
                _joinRestriction.LeftOuterJoin( _appointmentTableInfo.TaskIdx.Equal( _docTmplTableInfo.DocTmplId ) );
                _joinRestriction.LeftOuterJoin( _appointmentTableInfo.ContactId.Equal( _contactTableInfo.ContactId ) );
                _joinRestriction.LeftOuterJoin( _appointmentTableInfo.PersonId.Equal( _personTableInfo.PersonId ) );
                _joinRestriction.LeftOuterJoin( _appointmentTableInfo.ProjectId.Equal( _projectTableInfo.ProjectId ) );
                _joinRestriction.LeftOuterJoin( _appointmentTableInfo.SaleId.Equal( _relatedSaleTableInfo.SaleId ) );
                // Publish rows match on both the record id and the document table number, so
                // publish rows for records in other tables with the same id are not joined.
                _joinRestriction.LeftOuterJoin( _documentTableInfo.DocumentId.Equal( _publishTableInfo.RecordId ), _publishTableInfo.TableNumber.Equal( S.Parameter( DocumentTableInfo.DictionaryTableNumber ) ) );

                // SELECT
                _fields.Add(
                    _documentTableInfo.DocumentId,
                    _documentTableInfo.Attention,
                    _documentTableInfo.Header,
                    _documentTableInfo.Name,
                    _documentTableInfo.OurRef,
                    _documentTableInfo.YourRef,
                    _appointmentTableInfo.TaskIdx,
                    _appointmentTableInfo.AssociateId,
                    _appointmentTableInfo.ContactId,
                    _appointmentTableInfo.PersonId,
                    _appointmentTableInfo.ProjectId,
                    _appointmentTableInfo.SaleId,
                    _textTableInfo.Text,
                    _docTmplTableInfo.Name,
                    _publishTableInfo.PublishId,
                    _publishTableInfo.PublishType,
                    _publishTableInfo.PublishFrom,
                    _publishTableInfo.PublishTo,
                    _publishTableInfo.EventDate,
                    _contactTableInfo.Name,
                    _contactTableInfo.Department,
                    _contactTableInfo.CountryId,
                    _personTableInfo.Firstname,
                    _personTableInfo.MiddleName,
                    _personTableInfo.Lastname,
                    _personTableInfo.Mrmrs,
                    _personTableInfo.Title,
                    _personTableInfo.CountryId,
                    _projectTableInfo.Name,
                    _relatedSaleTableInfo.Heading
                );

                // WHERE
                if( appointmentId > 0 || saleId > 0 )
                {
                    // This inner join drops every document that has no relation row with itself as
                    // destination.
                    _joinRestriction.InnerJoin( _documentTableInfo.DocumentId.Equal( _relationsTableInfo.DestinationRecord ) );
                    if ( appointmentId > 0 )
                    {
                        // Matches relations of the appointment-to-document definition whose source
                        // is this appointment row in the appointment table.
                        int relDefId = QuadaDor.GetCurrent().AppointmentDocumentRelationDefinitionId;
                        _restriction = _relationsTableInfo.ReldefId.Equal(S.Parameter(relDefId))
                            .And(_relationsTableInfo.SourceRecord.Equal(S.Parameter(appointmentId)))
                            .And(_relationsTableInfo.SourceTable.Equal(S.Parameter(_appointmentTableInfo.Definition.TableNumber)));
                    }
                    // When both ids are positive, this assignment replaces the appointment
                    // restriction just before the exception below is thrown.
                    if ( saleId > 0 )
                    {
                        int relDefId = QuadaDor.GetCurrent().SaleDocumentRelationDefinitionId;
                        _restriction = _relationsTableInfo.ReldefId.Equal(S.Parameter(relDefId))
                            .And(_relationsTableInfo.SourceRecord.Equal(S.Parameter(saleId)))
                            .And(_relationsTableInfo.SourceTable.Equal(S.Parameter(_saleTableInfo.Definition.TableNumber)));
                    }

                    // Uses != 0 rather than > 0, so (5, -1) also throws, after the appointment
                    // filter has been set; (-1, -1) skips the whole block and does not throw.
                    if ( appointmentId != 0 && saleId != 0 )
                        throw new Exceptions.SoException( string.Format( "You can fetch linked documents by specifying EITHER an appointment id ({0}) OR a sale id ({1}), but not both at the same time", appointmentId.ToString(), saleId.ToString() ), true );
                }

                // Ordering by Header is always added, whatever filter was chosen.
                _orderBy.Add(_documentTableInfo.Header);
            }
            #endregion
        }
        #endregion

        #region FromAppointment

        /// <summary>
        /// Lists the documents linked to one appointment through the relations table.
        /// </summary>
        public sealed class FromAppointment : DocumentListQuery
		{
            public FromAppointment( int appointmentId )
            {
                // An appointmentId of 0 or below adds no relation filter, so every readable
                // document is listed.
                ParseQueryStructure(appointmentId, 0);
            }
		}
		#endregion

		#region FromSale

		/// <summary>
		/// Lists the documents linked to one sale through the relations table.
		/// </summary>
		public sealed class FromSale : DocumentListQuery
		{
			public FromSale(int saleId)
			{
                // A saleId of 0 or below adds no relation filter, so every readable document is
                // listed.
                ParseQueryStructure( 0, saleId );
            }
		}
        #endregion

        #region CustomSearch

        /// <summary>
        /// Starts from the unfiltered base query and lets the caller set or extend the filter,
        /// joins and ordering.
        /// </summary>
        public sealed class CustomSearch : DocumentListQuery
        {
            #region Properties
            /// <summary>
            /// Restriction used to select the actual documents for one of the predefined queries.
            /// </summary>
            public Restriction Restriction
            {
                set { _restriction = value; }
                get { return _restriction; }
            }

            /// <summary>
            /// <para>
            /// Please note that joins given for CustomSearch replace the joins made in the base query.
            /// </para>
            /// </summary>
            public JoinRestriction JoinRestriction
            {
                // Setting this drops all joins built in the base query, so fields selected from
                // those tables must be joined again by the caller.
                set { _joinRestriction = value; }
                get { return _joinRestriction; }
            }

            public OrderBy OrderBy
            {
                // Setting this replaces the default ordering by Header.
                set { _orderBy = value; }
                get { return _orderBy; }
            }
            #endregion

            /// <summary>
            /// Combines the new restriction with AND instead of overwriting it, so calling this
            /// repeatedly narrows the result step by step.
            /// </summary>
            public void AndRestriction( Restriction restriction )
            {
                // When no restriction is set yet, the new one is used on its own.
                if ( Restriction == null )
                    Restriction = restriction;
                else
                    Restriction = Restriction.And( restriction );
            }

            public CustomSearch()
            {
                // Passing (0, 0) builds the joins, fields and Header ordering but leaves the
                // filter for the caller.
                ParseQueryStructure(0, 0);
            }
        }
        #endregion
    }
}
