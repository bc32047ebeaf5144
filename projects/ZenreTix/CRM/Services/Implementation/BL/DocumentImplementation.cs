/*
 * Builds Document objects for the CRM layer from two sources: archive DocumentListItem rows and
 * SQL select results read through an SoDataReader. GetDocument and PopulateFromRDB go through
 * PopulateFromRDBItem, which copies every field including associate, contact, person and project
 * data. GetDocumentListItemSelect builds the joined query whose column order
 * PopulateFromSoDataReader depends on. SetDateRestriction adds an appointment date filter to an
 * existing restriction.
 */
using System;
using System.Collections;

using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class DocumentImplementation
    {
        /// <summary>
        /// Populates the document.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <returns>
        /// A document object that represent the document identified by
        /// <param>documentId</param>
        /// </returns>
        public static Document GetDocument(int documentId)
        {
            Document document = null;

            // A null result from the archive lookup flows straight through, so callers get null
            // for an unknown documentId.
            DocumentListItem documentItem = ZenreTix.CRM.Archives.DocumentListItem.GetDocumentListItem(documentId);

            if (documentItem != null)
            {
                document = PopulateFromRDBItem(documentItem);
            }

            return document;
        }

        public static Select GetDocumentListItemSelect(DocumentTableInfo dti, PublishTableInfo pub)
        {
            Select select = S.NewSelect();

            TextTableInfo txt = TablesInfo.GetTextTableInfo();
            DocTmplTableInfo tmpl = TablesInfo.GetDocTmplTableInfo();
            AppointmentTableInfo ati = TablesInfo.GetAppointmentTableInfo();
            // The two-argument overload passes null here, so a fresh publish table info is used in
            // that case.
            if (pub == null)
                pub = TablesInfo.GetPublishTableInfo();

            //Setting select (returnfields)
            select.ReturnFields.Add(dti.DocumentId, dti.Attention, dti.Header,
                dti.Name, dti.OurRef, dti.YourRef, txt.Text, tmpl.Name, pub.PublishId);

            // Inner join: documents with no matching appointment row are left out of the result
            // entirely.
            select.JoinRestriction.InnerJoin(dti.AppointmentId.Equal(ati.AppointmentId));
            select.JoinRestriction.LeftOuterJoin(dti.TextId.Equal(txt.TextId));
            // The template is found through the appointment's TaskIdx, not through a column on the
            // document table.
            select.JoinRestriction.LeftOuterJoin(ati.TaskIdx.Equal(tmpl.DocTmplId));
            // Matches a publish row only when both its record id and its table number point at
            // this document table, so PublishId is non-null exactly for published documents.
            select.JoinRestriction.LeftOuterJoin(dti.DocumentId.Equal(pub.RecordId), pub.TableNumber.Equal(S.Parameter(dti.DictionaryTableNumber)));

            // order by document header.
            select.OrderBy.Add(dti.Header);

            return select;
        }

        public static Select GetDocumentListItemSelect(DocumentTableInfo dti)
        {
            return GetDocumentListItemSelect(dti, null);
        }


        /// <summary>
        /// Populates the document.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <returns></returns>
        private static Document PopulateFromSelectCommand(Select query)
        {
            Document list = new Document();

            if (query != null)
            {
                SoConnection connection = ConnectionFactory.GetConnection();
                SoCommand command = connection.CreateCommand();
                connection.Open();
                command.SqlCommand = query;

                using (SoDataReader reader = command.ExecuteReader())
                {
                    // Only the first row is read; with no rows the empty Document created above is
                    // returned instead of null.
                    if (reader.Read())
                        list = PopulateFromSoDataReader(reader);
                }

                command = null;
                connection.Close();
                connection = null;
            }

            return list;
        }

        private static Restriction SetDateRestriction(Restriction res, AppointmentTableInfo ati, DateTime startTime, DateTime endTime)
        {
            // Matches appointments whose DoBy lies between start and end, or that began at or
            // before start and end at or after it. Example: start 10:00, end 12:00, DoBy 9:00,
            // EndDate 11:00 matches the second branch.
            Restriction dateRestriction = ati.DoBy.Between(S.Parameter(startTime), S.Parameter(endTime)).
                Or((ati.EndDate.GreaterThan(S.Parameter(startTime)).Or(ati.EndDate.Equal(S.Parameter(startTime)))).
                And(ati.DoBy.LessThan(S.Parameter(startTime)).Or(ati.DoBy.Equal(S.Parameter(startTime)))));

            // An existing restriction is ANDed with the date filter rather than replaced.
            if (res != null)
                return res.And(dateRestriction);

            return dateRestriction;
        }

        public static Document PopulateFromSoDataReader(SoDataReader reader)
        {
            // A closed reader yields null, unlike the empty Document from
            // PopulateFromSelectCommand.
            if (reader.IsClosed)
                return null;

            Document item = new Document();
            // Columns 0 to 5 are cast directly, so a DB null there throws; only the outer-joined
            // columns 6 to 8 are null-checked.
            item.DocumentId = (int)reader[0];
            item.Attention = (string)reader[1];
            item.Header = (string)reader[2];
            item.Name = (string)reader[3];
            item.OurRef = (string)reader[4];
            item.YourRef = (string)reader[5];
            item.Description = reader.IsDBNull(6) ? null : (string)reader[6];
            item.DocumentTemplate = reader.IsDBNull(7) ? null : (string)reader[7];
            // Index 8 is the publish id from the outer join, so any non-null value means
            // published.
            item.IsPublished = !reader.IsDBNull(8) ? true : false;

            return item;
        }

        /// <summary>
        /// Populates a <see cref="Document"/> object from RDB Document item.
        /// </summary>
        /// <param name="documentItem">The document item.</param>
        /// <returns></returns>
        public static Document PopulateFromRDBItem(DocumentListItem documentItem)
        {
            Document item = new Document();

            item.Attention = documentItem.Attention;
            item.Description = documentItem.Description;
            item.DocumentId = documentItem.DocumentId;
            item.DocumentTemplate = documentItem.DocumentTemplate;
            item.Header = documentItem.Header;
            item.Name = documentItem.Name;
            item.OurRef = documentItem.OurRef;
            item.YourRef = documentItem.YourRef;
            item.IsPublished = documentItem.IsPublished;
            // These associate, contact, person and project fields are set only on this path;
            // reader-built documents leave them at their defaults.
            item.AssociateId = documentItem.AssociateId;
            item.AssociateFullName = documentItem.AssociateFullName;
            item.ContactId = documentItem.ContactId;
            item.ContactName = documentItem.ContactName;
            item.PersonId = documentItem.PersonId;
            item.PersonFullName =documentItem.PersonFullName;
            item.ProjectId = documentItem.ProjectId;
            item.ProjectName = documentItem.ProjectName;

            return item;
        }   


        /// <summary>
        /// Populates from RDB.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <returns></returns>
        public static Document[] PopulateFromRDB(Archives.DocumentList.CustomSearch query)
        {
            Archives.DocumentList list = query;

            ArrayList tmp = new ArrayList();

            // Each archive item is converted in enumeration order; an empty search gives an empty
            // array.
            foreach (Archives.DocumentListItem dli in list)
            {
                tmp.Add(PopulateFromRDBItem(dli));
            }
            Document[] array = (Document[])tmp.ToArray(typeof(Document));


            tmp = null;

            return array;
        }
    }
}
