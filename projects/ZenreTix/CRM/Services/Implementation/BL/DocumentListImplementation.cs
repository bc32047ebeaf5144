using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class DocumentListImplementation
    {
        /// <summary>
        /// Looks up documents by their ids and converts each match to a service record.
        /// </summary>
        public static Document[] GetDocumentList(int[] documentIds)
        {
            // A null or empty id list returns an empty array without running a query. An empty IN
            // list would otherwise reach the database.
            if (documentIds.IsNullOrEmpty()) return new Document[0];
            DocumentList.CustomSearch sql = new DocumentList.CustomSearch();
            // Ids that match no document are left out, so the result can be shorter than the
            // input.
            sql.AndRestriction(sql.DocumentTableInfo.DocumentId.In(Argument.ToArgumentArray(documentIds)));
            return PopulateFromDocumentList(sql);
        }
        public static Document[] GetAppointmentDocuments(int appointmentId)
        {
            DocumentList.FromAppointment sql = new DocumentList.FromAppointment(appointmentId);
            return PopulateFromDocumentList(sql);
        }
        public static Document[] GetSaleDocuments(int saleId)
        {
            DocumentList.FromSale sql = new DocumentList.FromSale(saleId);
            return PopulateFromDocumentList(sql);
        }
        public static Document[] GetPersonDocuments(int personId)
        {
            DocumentList.CustomSearch sql = GetPersonQuery(personId, false);
            return PopulateFromDocumentList(sql);
        }
        /// <summary>
        /// Returns the document only if it is published, meaning it has a publish id above zero.
        /// </summary>
        public static Document GetPublishedDocument(int documentId)
        {
            DocumentList.CustomSearch sql = new DocumentList.CustomSearch();
            sql.AndRestriction(sql.DocumentTableInfo.DocumentId.Equal(S.Parameter(documentId)));
            sql.AndRestriction(sql.PublishTableInfo.PublishId.GreaterThan(S.Parameter(0)));
            Document[] list = PopulateFromDocumentList(sql);
            // Exactly one row is required. Both zero rows and more than one row give null, so a
            // caller cannot tell "not published" from "ambiguous".
            if (list.Length == 1)
                return list[0];
            return null;
        }
        /// <summary>
        /// The publish filter matches GetPublishedDocument, but the ids are not checked for null or
        /// empty as GetDocumentList does.
        /// </summary>
        public static Document[] GetPublishedDocuments(int[] documentIds)
        {
            DocumentList.CustomSearch sql = new DocumentList.CustomSearch();
            sql.AndRestriction(sql.DocumentTableInfo.DocumentId.In(Argument.ToArgumentArray(documentIds)));
            sql.AndRestriction(sql.PublishTableInfo.PublishId.GreaterThan(S.Parameter(0)));
            return PopulateFromDocumentList(sql);
        }

        /// <summary>
        /// Published documents where the current principal is either the associate or the person on
        /// the row.
        /// </summary>
        public static Document[] GetMyPublishedDocuments()
        {
            DocumentList.CustomSearch sql = new DocumentList.CustomSearch();
            // The two conditions are joined with Or inside a single AndRestriction. That keeps
            // them as one group, so the publish restriction added next applies to both branches.
            sql.AndRestriction(sql.AppointmentTableInfo.AssociateId.Equal(S.Parameter(ZenreTix.SoContext.CurrentPrincipal.AssociateId))
                               .Or(sql.AppointmentTableInfo.PersonId.Equal(S.Parameter(ZenreTix.SoContext.CurrentPrincipal.PersonId))));
            AddPublishRestriction(sql);
            return PopulateFromDocumentList(sql);
        }

        /// <summary>
        /// Persons's Documents from Persons and it's Projects.
        /// </summary>
        /// <param name="personId">Person's Id</param>
        /// <param name="includeProjectDocuments">Include Projects Documents</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <returns>Document List</returns>
        public static Document[] GetPersonDocuments(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count)
        {
            // A null template list means no template filter (see AddTemplateTypeRestriction).
            return GetPersonDocumentsByTemplateTypes(personId, includeProjectDocuments, startTime, endTime, count, null);
        }

        /// <summary>
        /// Persons's Documents from Persons and it's Projects from TemplateType.
        /// </summary>
        /// <param name="personId">Person's Id</param>
        /// <param name="includeProjectDocuments">Include Projects Documents</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="documentTemplateId">Template Type Filter</param>
        /// <returns>Document List</returns>
        public static Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            // Passing 0 as the template id turns into { 0 }, which disables the template filter
            // and returns all templates.
            return GetPersonDocumentsByTemplateTypes(personId, includeProjectDocuments, startTime, endTime, count, new[] { documentTemplateId });
        }

        /// <summary>
        /// Persons's Documents from Persons and it's Projects from Template Types.
        /// </summary>
        /// <param name="personId">Person's Id</param>
        /// <param name="includeProjectDocuments">Include Projects Documents</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="documentTemplateIds">Template Type List Filter</param>
        /// <returns>Document List</returns>
        public static Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            DocumentList.CustomSearch sql = GetPersonQuery(personId, includeProjectDocuments);
            AddTemplateTypeRestriction(sql, documentTemplateIds);
            AddDateTimeRestriction(sql, startTime, endTime);
            return PopulateFromDocumentList(sql.ToDocumentList(count));
        }

        /// <summary>
        /// Persons's Documents from Persons and it's Projects from Template Heading.
        /// </summary>
        /// <param name="personId">Person's Id</param>
        /// <param name="includeProjectDocuments">Include Projects Documents</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="templateHeadingId">Template Heading Filter</param>
        /// <returns>Document List</returns>
        public static Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            DocumentList.CustomSearch sql = GetPersonQuery(personId, includeProjectDocuments);
            AddDateTimeRestriction(sql, startTime, endTime);
            AddTemplateHeadingRestriction(sql, templateHeadingId);
            // A template heading id of 0 or less adds no heading join, so this then returns all
            // headings.
            return PopulateFromDocumentList(sql.ToDocumentList(count));
        }

        /// <summary>
        /// Published Persons's Documents from Persons and it's Projects.
        /// </summary>
        /// <param name="personId">Person's Id</param>
        /// <param name="includeProjectDocuments">Include Projects Documents</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <returns>Document List</returns>
        public static Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count)
        {
            // No heading filter is applied. The called method adds the publish restriction.
            return GetPublishedDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count);
        }

        /// <summary>
        /// Published Persons's Documents from Persons and it's Projects and Sales and it's Projects.
        /// </summary>
        /// <param name="personId">Person's Id</param>
        /// <param name="includeProjectDocuments">Include Projects Documents</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <returns>Document List</returns>
        public static Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count)
        {
            // Same person query as GetPersonDocumentsByDate, plus the publish id > 0 restriction.
            DocumentList.CustomSearch sql = GetPersonQuery(personId, includeProjectDocuments);
            AddDateTimeRestriction(sql, startTime, endTime);
            AddPublishRestriction(sql);
            return PopulateFromDocumentList(sql.ToDocumentList(count));
        }

        /// <summary>
        /// Project's Documents from its Members, Contacts and Sales.
        /// </summary>
        /// <param name="projectId">Project's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <returns>Document List</returns>
        public static Document[] GetProjectDocuments(int projectId, DateTime startTime, DateTime endTime, int count)
        {
            // A null template list means no template filter.
            return GetProjectDocumentsByTemplateTypes(projectId, startTime, endTime, count, null);
        }

        /// <summary>
        /// Project's Documents from its Members, Contacts and Sales from a Template Heading.
        /// </summary>
        /// <param name="projectId">Project's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="templateHeadingId">Template Heading Id</param>
        /// <returns>Document List</returns>
        public static Document[] GetProjectDocumentsByTemplateHeading(int projectId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            // The heading filter is an inner join, so rows whose template has no link to the
            // heading are dropped.
            DocumentList.CustomSearch sql = GetProjectQuery(projectId);
            AddDateTimeRestriction(sql, startTime, endTime);
            AddTemplateHeadingRestriction(sql, templateHeadingId);
            return PopulateFromDocumentList(sql.ToDocumentList(count));
        }

        /// <summary>
        /// Project's Documents from its Members, Contacts and Sales.
        /// </summary>
        /// <param name="projectId">Project's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="documentTemplateId">Document Template Id</param>
        /// <returns>Document List</returns>
        public static Document[] GetProjectDocumentsByTemplateType(int projectId, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            // Passing 0 as the template id disables the template filter.
            return GetProjectDocumentsByTemplateTypes(projectId, startTime, endTime, count, new[] { documentTemplateId });
        }

        /// <summary>
        /// Project's Documents from its Members, Contacts and Sales.
        /// </summary>
        /// <param name="projectId">Project's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="documentTemplateIds">Document Template Type List</param>
        /// <returns>Document List</returns>
        public static Document[] GetProjectDocumentsByTemplateTypes(int projectId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            DocumentList.CustomSearch sql = GetProjectQuery(projectId);
            AddDateTimeRestriction(sql, startTime, endTime);
            AddTemplateTypeRestriction(sql, documentTemplateIds);
            return PopulateFromDocumentList(sql.ToDocumentList(count));
        }

        /// <summary>
        /// Contact's Documents.
        /// </summary>
        /// <param name="contactId">Contact's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <returns>Document List</returns>
        public static Document[] GetContactDocuments(int contactId, DateTime startTime, DateTime endTime, int count)
        {
            return GetContactDocumentsByTemplateTypes(contactId, startTime, endTime, count, null);
        }

        /// <summary>
        /// Contact's Documents from a Template Type.
        /// </summary>
        /// <param name="contactId">Contact's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="documentTemplateId">Document Template Id</param>
        /// <returns>Document List</returns>
        public static Document[] GetContactDocumentsByTemplateType(int contactId, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            // Passing 0 as the template id disables the template filter.
            return GetContactDocumentsByTemplateTypes(contactId, startTime, endTime, count, new[] { documentTemplateId });
        }

        /// <summary>
        /// Contact's Documents from Template Types.
        /// </summary>
        /// <param name="contactId">Contact's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="documentTemplateIds">DocumentTemplateID</param>
        /// <returns>Document List</returns>
        public static Document[] GetContactDocumentsByTemplateTypes(int contactId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            // Matches documents on the contact id stored on the document row only.
            DocumentList.CustomSearch sql = GetContactQuery(contactId);
            AddDateTimeRestriction(sql, startTime, endTime);
            AddTemplateTypeRestriction(sql, documentTemplateIds);
            return PopulateFromDocumentList(sql.ToDocumentList(count));
        }

        /// <summary>
        /// Contact's Documents from Template Heading.
        /// </summary>
        /// <param name="contactId">Contact's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="templateHeadingId">Template Heading Id</param>
        /// <returns>Document List</returns>
        public static Document[] GetContactDocumentsByTemplateHeading(int contactId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            DocumentList.CustomSearch sql = GetContactQuery(contactId);
            AddDateTimeRestriction(sql, startTime, endTime);
            AddTemplateHeadingRestriction(sql, templateHeadingId);
            return PopulateFromDocumentList(sql.ToDocumentList(count));
        }

        /// <summary>
        /// Project Members's Documents.
        /// </summary>
        /// <param name="personId">Person's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <returns>Document List</returns>
        public static Document[] GetProjectMemberDocuments(int personId, DateTime startTime, DateTime endTime, int count)
        {
            // A null template list means no template filter.
            return GetProjectMemberDocumentsByTemplateTypes(personId, startTime, endTime, count, null);
        }

        /// <summary>
        /// Person's Documents from a Template Type.
        /// </summary>
        /// <param name="personId">Person's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="documentTemplateId">Document Template Id</param>
        /// <returns>Document List</returns>
        public static Document[] GetProjectMemberDocumentsByTemplateType(int personId, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            return GetProjectMemberDocumentsByTemplateTypes(personId, startTime, endTime, count, new[] { documentTemplateId });
        }

        /// <summary>
        /// Person's Documents from Template Types.
        /// </summary>
        /// <param name="personId">Person's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="documentTemplateIds">DocumentTemplateID</param>
        /// <returns>Document List</returns>
        public static Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            // Matches documents of any project the person is a member of, not documents linked to
            // the person directly.
            DocumentList.CustomSearch sql = GetProjectMemberQuery(personId);
            AddDateTimeRestriction(sql, startTime, endTime);
            AddTemplateTypeRestriction(sql, documentTemplateIds);
            return PopulateFromDocumentList(sql.ToDocumentList(count));
        }

        /// <summary>
        /// Person's Documents from Template Heading.
        /// </summary>
        /// <param name="personId">Person's Id</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <param name="templateHeadingId">Template Heading Id</param>
        /// <returns>Document List</returns>
        public static Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            DocumentList.CustomSearch sql = GetProjectMemberQuery(personId);
            AddDateTimeRestriction(sql, startTime, endTime);
            AddTemplateHeadingRestriction(sql, templateHeadingId);
            return PopulateFromDocumentList(sql.ToDocumentList(count));
        }

        /// <summary>
        /// Project's Published Documents from its Members, Contacts and Sales.
        /// </summary>
        /// <param name="projectId">Project's Id</param>
        /// <returns></returns>
        public static Document[] GetPublishedProjectDocuments(int projectId)
        {
            // No date range and no count, so every published document of the project is returned.
            DocumentList.CustomSearch sql = GetProjectQuery(projectId);
            AddPublishRestriction(sql);
            return PopulateFromDocumentList(sql);
        }

        /// <summary>
        /// Person's Documents from a Date Interval.
        /// </summary>
        /// <param name="personId">Person's Id</param>
        /// <param name="includeProjectDocuments">Include Projects Documents</param>
        /// <param name="startTime">Time Filter Start</param>
        /// <param name="endTime">Time Filter End</param>
        /// <param name="count">Count</param>
        /// <returns>Document List</returns>
        public static Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count)
        {
            DocumentList.CustomSearch sql = GetPersonQuery(personId, includeProjectDocuments);
            AddDateTimeRestriction(sql, startTime, endTime);
            return PopulateFromDocumentList(sql.ToDocumentList(count));
        }

        /// <summary>
        /// Get Documents from a Template Heading.
        /// </summary>
        /// <param name="templateHeadingId"></param>
        /// <returns>Document List</returns>
        public static Document[] GetDocumentsByTemplateHeading(int templateHeadingId)
        {
            // With a heading id of 0 or less no restriction is added, and this returns every
            // document.
            DocumentList.CustomSearch sql = new DocumentList.CustomSearch();
            AddTemplateHeadingRestriction(sql, templateHeadingId);
            return PopulateFromDocumentList(sql);
        }

        /// <summary>
        /// Creates the Service side Document Class from the Lib Document Class.
        /// </summary>
        /// <param name="documentList">Document List</param>
        /// <returns></returns>
        public static Document[] PopulateFromDocumentList(DocumentList documentList)
        {
            // The count is read once. The array length and the loop bound both depend on it.
            int count = documentList.Count;
            Document[] list = new Document[count];
            for (int i = 0; i < count; i++)
            {
                // Each service record is a new object. Only the listed fields are copied, and any
                // other service fields keep their defaults.
                list[i] = new Document();
                list[i].DocumentId = documentList[i].DocumentId;
                list[i].Attention = documentList[i].Attention;
                list[i].Header = documentList[i].Header;
                list[i].Name = documentList[i].Name;
                list[i].OurRef = documentList[i].OurRef;
                list[i].YourRef = documentList[i].YourRef;
                list[i].Description = documentList[i].Description;
                list[i].DocumentTemplate = documentList[i].DocumentTemplate;
                list[i].IsPublished = documentList[i].IsPublished;
                list[i].PersonId = documentList[i].PersonId;
                list[i].PersonFullName = documentList[i].PersonFullName;
                list[i].AssociateFullName = documentList[i].AssociateFullName;
                list[i].ContactId = documentList[i].ContactId;
                list[i].ContactName = documentList[i].ContactName;
                list[i].PersonId = documentList[i].PersonId;
                list[i].ProjectName = documentList[i].ProjectName;
                list[i].AssociateId = documentList[i].AssociateId;
            }



            return list;
        }

        /// <summary>
        /// Restricts the appointment's ActiveDate to a range with both ends open: start &lt;
        /// ActiveDate &lt; end.
        /// </summary>
        public static void AddDateTimeRestriction(DocumentList.CustomSearch sql, DateTime start, DateTime end)
        {
            // DateTime.MinValue as start means no lower bound. The comparison is strict, so a row
            // dated exactly at start is excluded.
            if (start > DateTime.MinValue)
            {
                sql.AndRestriction(sql.AppointmentTableInfo.ActiveDate.GreaterThan(S.Parameter(start)));
            }

            // Both MinValue and MaxValue as end mean no upper bound. This lets callers pass either
            // value as "unset". Example: end = 2000-01-01 00:00 excludes rows stamped at exactly
            // that instant.
            if (end != DateTime.MinValue && end < DateTime.MaxValue)
            {
                sql.AndRestriction(sql.AppointmentTableInfo.ActiveDate.LessThan(S.Parameter(end)));
            }
        }

        /// <summary>
        /// Joins the heading-link table on the template id (TaskIdx). Only templates linked to the
        /// given heading survive.
        /// </summary>
        public static void AddTemplateHeadingRestriction(DocumentList.CustomSearch sql, int templateHeadingId)
        {
            DocTmplHeadingLinkTableInfo dTable = TablesInfo.GetDocTmplHeadingLinkTableInfo();
            // Zero or negative ids skip the join entirely, so they act as "any heading".
            if (templateHeadingId > 0)
            {
                // The heading id test is part of the join condition, so one row per matching link
                // is produced. A template linked to the same heading twice could repeat rows.
                sql.JoinRestriction.InnerJoin(sql.AppointmentTableInfo.TaskIdx.Equal(dTable.DocTmplId), dTable.HeadingId.Equal(S.Parameter(templateHeadingId)));
            }
        }

        /// <summary>
        /// Limits documents to the given template ids (TaskIdx). Null, empty, or a list whose first
        /// element is 0 adds no restriction.
        /// </summary>
        public static void AddTemplateTypeRestriction(DocumentList.CustomSearch sql, int[] templateTypes)
        {
            // Only the first element is checked for 0. For example, { 0, 5 } is ignored as a
            // whole, while { 5, 0 } filters on 5 and 0.
            if (templateTypes != null && templateTypes.Length > 0 && templateTypes[0] != 0)
            {
                sql.AndRestriction(sql.AppointmentTableInfo.TaskIdx.In(Argument.ToArgumentArray(templateTypes)));
            }
        }

        /// <summary>
        /// Published means the publish id is greater than zero. Rows with no publish record compare
        /// false and are dropped.
        /// </summary>
        public static void AddPublishRestriction(DocumentList.CustomSearch sql)
        {
            sql.AndRestriction(sql.PublishTableInfo.PublishId.GreaterThan(S.Parameter(0)));
        }

        /// <summary>
        /// Inner join from the document's project to project members, restricted to the person.
        /// Documents without a project never match.
        /// </summary>
        public static DocumentList.CustomSearch GetProjectMemberQuery(int personId)
        {
            DocumentList.CustomSearch sql = new DocumentList.CustomSearch();
            ProjectMemberTableInfo dTable = TablesInfo.GetProjectMemberTableInfo();
            // A person listed more than once on the same project would make matching documents
            // appear once per membership row.
            sql.JoinRestriction.InnerJoin(sql.AppointmentTableInfo.ProjectId.Equal(dTable.ProjectId), dTable.PersonId.Equal(S.Parameter(personId)));
            return sql;
        }

        /// <summary>
        /// The base query for a person: documents whose PersonId is the person. Optionally it also
        /// includes documents of projects the person belongs to.
        /// </summary>
        public static DocumentList.CustomSearch GetPersonQuery(int personId, bool includeProjectDocuments)
        {
            DocumentList.CustomSearch sql = new DocumentList.CustomSearch();

            // Built as a separate Restriction so the project branch can be OR-ed in before it is
            // added to the query.
            Restriction filter = sql.AppointmentTableInfo.PersonId.Equal(S.Parameter(personId));

            if (includeProjectDocuments)
            {
                ProjectMemberTableInfo dTable = TablesInfo.GetProjectMemberTableInfo();
                // A left outer join is used so that documents with no project, or a project the
                // person is not in, are still kept for the direct PersonId match.
                sql.JoinRestriction.LeftOuterJoin(sql.ProjectTableInfo.ProjectId.Equal(dTable.ProjectId), dTable.PersonId.Equal(S.Parameter(personId)));
                // The OR is what actually includes project documents. The join alone does not
                // remove any rows.
                filter = filter.Or(dTable.PersonId.Equal(S.Parameter(personId)));
            }

            // Added as one restriction, so later And restrictions (date, template, publish) apply
            // to both the person branch and the project branch.
            sql.AndRestriction(filter);

            return sql;
        }

        public static DocumentList.CustomSearch GetProjectQuery(int projectId)
        {
            DocumentList.CustomSearch sql = new DocumentList.CustomSearch();
            // Matches only on the project id stored on the document row. Members, contacts and
            // sales add documents only when their rows carry this project id.
            sql.AndRestriction(sql.AppointmentTableInfo.ProjectId.Equal(S.Parameter(projectId)));
            return sql;
        }

        public static DocumentList.CustomSearch GetContactQuery(int contactId)
        {
            DocumentList.CustomSearch sql = new DocumentList.CustomSearch();
            // Matches only on the contact id stored on the document row.
            sql.AndRestriction(sql.AppointmentTableInfo.ContactId.Equal(S.Parameter(contactId)));
            return sql;
        }
    }
}
