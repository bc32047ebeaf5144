/*
 * Converts document template rows to entities and back, and saves them after a rights check and a
 * duplicate-name check. It also asks whether a template is suggested by any live sales or project
 * guide, and hands template files, languages, URLs and plugins to PhysicalDocument. Save is the
 * hub of the write path. SetDocumentTemplateStream and SetDocumentTemplateFromDocumentTemplate
 * first save a new entity to get an id. They then store the content and save again, so that the
 * filename and MIME type returned by the physical layer are persisted. Every Save flushes the list
 * table cache.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Only static members and no state, so each call works on its own from the row or id it is
    /// given.
    /// </summary>
    public class DocumentTemplateEntityImplementation
    {
        /// <summary>
        /// The entity is built from a fresh unsaved row, so its id and fields are the row defaults.
        /// Nothing is written to the database here.
        /// </summary>
        public static DocumentTemplateEntity CreateDefault()
        {
            var docTemplate = DocumentTemplateEntityImplementation.GetFromRow(DocTmplRow.CreateNew());
            docTemplate.AutoeventId = PhysicalDocument.GetDefaultDocumentPluginId();
            docTemplate.IsInUseInGuides = false;
            return docTemplate;
        }

        public static DocumentTemplateEntity GetDocumentTemplate(int documentTemplateId)
        {
            // When no row matches the id, the index lookup yields a new row with IsNew set.
            DocTmplRow row = new DocTmplRow.IdxDocTmplId(documentTemplateId);

            // Id 0 is let through on purpose, so the caller gets a blank entity from the new row
            // and the guide queries run with id 0. A nonzero id with no matching row returns null.
            if (documentTemplateId != 0 && row.IsNew)
                return null;

            // The guide flag is reset because the two queries below set it only when they find a
            // row.
            var docTemplate = DocumentTemplateEntityImplementation.GetFromRow(row);
            docTemplate.IsInUseInGuides = false;
            // This first query counts a suggestion only when it is linked to a sale type stage
            // link and a sale type, and none of the three rows is marked deleted.
            var suggestedDocumentTableInfo = TablesInfo.GetSuggestedDocumentTableInfo();
            var selectWithParam = S.NewSelect("docTemplateUsedInSalesGuide");
            selectWithParam.Restriction = suggestedDocumentTableInfo.DocTmplId.Equal(S.Parameter(documentTemplateId));
            selectWithParam.RestrictionAnd(suggestedDocumentTableInfo.Deleted.UnEqual(S.Parameter(1)));
            var saleTypeStageLinkTableInfo = TablesInfo.GetSaleTypeStageLinkTableInfo();
            var saleTypeTableInfo = TablesInfo.GetSaleTypeTableInfo();
            selectWithParam.JoinRestriction.InnerJoin(suggestedDocumentTableInfo.SaleTypeStageLinkId.Equal(saleTypeStageLinkTableInfo.SaleTypeStageLinkId));
            selectWithParam.JoinRestriction.InnerJoin(saleTypeStageLinkTableInfo.SaleTypeId.Equal(saleTypeTableInfo.SaleTypeId));
            selectWithParam.RestrictionAnd(saleTypeStageLinkTableInfo.Deleted.UnEqual(S.Parameter(1)));
            selectWithParam.RestrictionAnd(saleTypeTableInfo.Deleted.UnEqual(S.Parameter(1)));
            selectWithParam.ReturnFields.Add(suggestedDocumentTableInfo.SuggestedDocumentId);
            using (var queryExecutionHelper = new QueryExecutionHelper(selectWithParam))
            {
                // One Read is enough, because the flag only records whether at least one row
                // exists.
                if (queryExecutionHelper.Reader.Read())
                    docTemplate.IsInUseInGuides = true;
            }
            // The project query runs only when no sales suggestion was found. It has the same
            // shape through the project type status link and the project type.
            if (!docTemplate.IsInUseInGuides)
            {
                var projectTypeStatusLinkTableInfo = TablesInfo.GetProjectTypeStatusLinkTableInfo();
                var projTypeTableInfo = TablesInfo.GetProjTypeTableInfo();
                var selectWithParam1 = S.NewSelect("docTemplateUsedInProjGuide");
                selectWithParam1.Restriction = suggestedDocumentTableInfo.DocTmplId.Equal(S.Parameter(documentTemplateId));
                selectWithParam1.RestrictionAnd(suggestedDocumentTableInfo.Deleted.UnEqual(S.Parameter(1)));
                selectWithParam1.JoinRestriction.InnerJoin(suggestedDocumentTableInfo.ProjectTypeStatusLinkId.Equal(projectTypeStatusLinkTableInfo.ProjectTypeStatusLinkId));
                selectWithParam1.JoinRestriction.InnerJoin(projectTypeStatusLinkTableInfo.ProjTypeId.Equal(projTypeTableInfo.ProjTypeId));
                selectWithParam1.RestrictionAnd(projectTypeStatusLinkTableInfo.Deleted.UnEqual(S.Parameter(1)));
                selectWithParam1.RestrictionAnd(projTypeTableInfo.Deleted.UnEqual(S.Parameter(1)));
                selectWithParam1.ReturnFields.Add(suggestedDocumentTableInfo.SuggestedDocumentId);
                using (var queryExecutionHelper = new QueryExecutionHelper(selectWithParam1))
                {
                    if (queryExecutionHelper.Reader.Read())
                        docTemplate.IsInUseInGuides = true;
                }
            }

            return docTemplate;
        }

        /// <summary>
        /// Same as GetDocumentTemplate, so it also runs up to two guide-usage queries.
        /// </summary>
        public static DocumentTemplateEntity GetFromId(int documentTemplateId)
        {
            return DocumentTemplateEntityImplementation.GetDocumentTemplate(documentTemplateId);
        }

        /// <summary>
        /// Unlike GetFromId, this does not query guide usage, so IsInUseInGuides keeps the entity's
        /// default.
        /// </summary>
        public static DocumentTemplateEntity PopulateFromRow(DocTmplRow row)
        {
            return GetFromRow(row);
        }

        public static DocumentTemplateEntity[] PopulateFromRows(DocTmplRows rows)
        {
            // The result has one entity per row, at the same index as its row.
            var docTemplateEntityArray = new DocumentTemplateEntity[rows.Count];
            for (var index = 0; index < rows.Count; ++index)
                docTemplateEntityArray[index] = GetFromRow(rows[index]);
            return docTemplateEntityArray;
        }

        /// <summary>
        /// Starts from the stored row for the entity's id, or a new row when none exists, and
        /// overwrites its fields from the entity. It does not save. The row id comes from that
        /// lookup, and IsInUseInGuides and DocumentTypeKey are not stored.
        /// </summary>
        public static DocTmplRow PopulateFromEntity(DocumentTemplateEntity documentTemplate)
        {
            DocTmplRow docTmplRow = DocTmplRow.GetFromIdxDocTmplId(documentTemplate.DocumentTemplateId);
            bool isNew = docTmplRow.IsNew;
            docTmplRow.AutoeventId = documentTemplate.AutoeventId;
            // Any published flag maps to External. GetFromRow treats every value other than
            // None as published, so other publish types read back as External.
            docTmplRow.DefaultPublishType = documentTemplate.IsDefaultPublished ? PublishType.External : PublishType.None;
            docTmplRow.DefaultOref = documentTemplate.DefaultOref;
            // Booleans are stored as 1 or 0. GetFromRow reads any nonzero value back as true.
            docTmplRow.Deleted = Convert.ToInt16(documentTemplate.Deleted);
            docTmplRow.Direction = documentTemplate.Direction;
            docTmplRow.Filename = documentTemplate.Filename;
            docTmplRow.RecordType = documentTemplate.RecordType;
            docTmplRow.IntentId = documentTemplate.IntentId;
            docTmplRow.Name = documentTemplate.Name;
            docTmplRow.Tooltip = documentTemplate.Tooltip;
            docTmplRow.SaveInDb = documentTemplate.SaveInDb;
            docTmplRow.LoadTemplateFromPlugin = documentTemplate.LoadTemplateFromPlugin;
            docTmplRow.MimeType = documentTemplate.MimeType;
            // A new row gets the next rank of the list table and ignores the entity's Rank. An
            // existing row takes the entity's Rank as given.
            docTmplRow.Rank = (short)(isNew ? ListsHelper.GetNextRank(docTmplRow.TableInfo.DbName) : documentTemplate.Rank);
            docTmplRow.QuoteDocType = documentTemplate.QuoteDocType;
            docTmplRow.PrivacyDocType = documentTemplate.PrivacyDocType;
            docTmplRow.EmailSubject = documentTemplate.EmailSubject;
            docTmplRow.IncludeSignature = Convert.ToInt16(documentTemplate.IncludeSignature);
            docTmplRow.ShowCurrents = Convert.ToInt16(documentTemplate.ShowCurrents);
            docTmplRow.SenderEmailMode = documentTemplate.SenderEmailMode;
            docTmplRow.SenderEmailAddress = documentTemplate.SenderEmailAddress;
            docTmplRow.InvitationDocType = documentTemplate.InvitationDocType;
            return docTmplRow;
        }

        /// <summary>
        /// The order matters. First the rights check, then the row is mapped, then the name is
        /// checked for duplicates, then the row is saved. After the save, the generated id and rank
        /// are copied back so later steps and the caller see them.
        /// </summary>
        public static DocumentTemplateEntity Save(DocumentTemplateEntity documentTemplate)
        {
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") && !SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
                throw new UnauthorizedAccessException("[SR_ACCESS_LEVEL_R]");
            DocTmplRow row = PopulateFromEntity(documentTemplate);
            // Read before row.Save(), so it records whether the row existed before this save.
            bool isNew = row.IsNew;
            // The template's own id is excluded, so saving an existing template under its
            // unchanged name does not count as a duplicate. A new entity excludes id 0.
            if (SoDuplicateChecker.CheckIfFieldHasValue(row.DocTmplTableInfo.Name, documentTemplate.Name, new int[] { documentTemplate.DocumentTemplateId }))
                throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
            row.Save();
            // The id must be on the entity before the default file and the reference counter below
            // are created, because both are keyed by it.
            documentTemplate.DocumentTemplateId = row.DocTmplId;
            documentTemplate.Rank = row.Rank;
            if (isNew)
            {
                // New templates get a default template file from the physical layer, based on
                // DocumentTypeKey and the new id. The returned filename is set on the returned
                // entity.
                var defaultTemplateFilename = PhysicalDocument.CreateDefaultDocumentTemplate(documentTemplate.DocumentTypeKey, row.DocTmplId);
                documentTemplate.Filename = defaultTemplateFilename;
            }
            // When the Numbering/NumberEachTemplate preference is on (default false), a new
            // template gets its own reference counter for field DocTmpl.DocTmpl_id with the
            // template id as record.
            if (isNew && SoPreference.GetBool("Numbering", "NumberEachTemplate", false))
            {
                RefCountEntity defaultEntity = RefCountEntityImplementation.CreateDefault();
                defaultEntity.RecordId = documentTemplate.DocumentTemplateId;
                defaultEntity.Field = "DocTmpl.DocTmpl_id";
                RefCountEntityImplementation.Save(defaultEntity);
            }
            // Flushed after every save so cached list data reflects the change.
            MDOListTableCache.GetCurrent().Flush();
            return documentTemplate;
        }

        /// <summary>
        /// Stores uploaded template content for one language and plugin. It then saves the entity
        /// so that the new filename and MIME type are kept.
        /// </summary>
        public static DocumentTemplateEntity SetDocumentTemplateStream(
          DocumentTemplateEntity documentTemplateEntity,
          Stream stream,
          string languageCode,
          int pluginId)
        {
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") && !SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
                throw new UnauthorizedAccessException("[SR_ACCESS_LEVEL_R]");
            DocTmplRow fromIdxDocTmplId = DocTmplRow.GetFromIdxDocTmplId(documentTemplateEntity.DocumentTemplateId);
            // A new template is saved first, because storing content needs a real id. The rights
            // check below still uses the row loaded before that save.
            if (fromIdxDocTmplId.IsNew)
                documentTemplateEntity = DocumentTemplateEntityImplementation.Save(documentTemplateEntity);
            // Writing content needs write access to the Name field of the row. Otherwise the table
            // right's reason is thrown.
            if (fromIdxDocTmplId.Sentries.CanFieldDo(fromIdxDocTmplId.DocTmplTableInfo.Name, EFieldRight.Write))
            {
                var templateInfo = PhysicalDocument.SaveDocumentTemplateStream(documentTemplateEntity.DocumentTemplateId, stream, languageCode, pluginId);
                // When the physical layer returns null, the filename and MIME type stay as they
                // were.
                if (templateInfo != null)
                {
                    documentTemplateEntity.Filename = templateInfo.ExternalReference;
                    documentTemplateEntity.MimeType = templateInfo.MimeType;
                }
            }
            else
                throw new SoException(fromIdxDocTmplId.Sentries.TableRight(fromIdxDocTmplId.TableInfo).Reason, true);
            // A second Save for new templates persists the filename and MIME type. It also repeats
            // the rights and duplicate checks.
            return DocumentTemplateEntityImplementation.Save(documentTemplateEntity);
        }

        public static DocumentTemplateEntity GetFromRow(DocTmplRow row)
        {
            if (row == null)
                return null;
            // IsDefaultPublished is true for any publish type other than None. Deleted,
            // IncludeSignature and ShowCurrents map to true for any nonzero value. IsInUseInGuides
            // is not set here.
            return new DocumentTemplateEntity()
            {
                AutoeventId = row.AutoeventId,
                DocumentTemplateId = row.DocTmplId,
                Name = row.Name,
                Filename = row.Filename,
                DefaultOref = row.DefaultOref,
                SaveInDb = row.SaveInDb,
                Tooltip = row.Tooltip,
                Direction = row.Direction,
                RecordType = row.RecordType,
                Deleted = Convert.ToBoolean(row.Deleted),
                IntentId = row.IntentId,
                IsDefaultPublished = row.DefaultPublishType != PublishType.None,
                Rank = row.Rank,
                LoadTemplateFromPlugin = row.LoadTemplateFromPlugin,
                MimeType = row.MimeType,
                QuoteDocType = row.QuoteDocType,
                PrivacyDocType = row.PrivacyDocType,
                EmailSubject = row.EmailSubject,
                IncludeSignature = Convert.ToBoolean(row.IncludeSignature),
                ShowCurrents = Convert.ToBoolean(row.ShowCurrents),
                SenderEmailMode = row.SenderEmailMode,
                SenderEmailAddress = row.SenderEmailAddress,
                InvitationDocType = row.InvitationDocType
            };
        }

        public static string[] GetDocumentTemplateUsedInSalesStage(
          int documentTemplateId)
        {
            return DocumentTemplateEntityImplementation.GetDocumentTemplateUsedInAGuide(documentTemplateId, true);
        }

        public static string[] GetDocumentTemplateUsedInProjectStage(
          int documentTemplateId)
        {
            return DocumentTemplateEntityImplementation.GetDocumentTemplateUsedInAGuide(documentTemplateId, false);
        }

        /// <summary>
        /// Returns the names of the sale types (wantSalesStage true) or project types whose live
        /// stage or status links suggest the template, ordered by name. Deleted suggestions, links
        /// and types are all excluded.
        /// </summary>
        private static string[] GetDocumentTemplateUsedInAGuide(
          int documentTemplateId,
          bool wantSalesStage)
        {
            var stringList = new List<string>();
            var suggestedDocumentTableInfo = TablesInfo.GetSuggestedDocumentTableInfo();
            var selectWithParam = S.NewSelect("docTemplateUsedInGuide");
            selectWithParam.Restriction = suggestedDocumentTableInfo.DocTmplId.Equal(S.Parameter(documentTemplateId));
            selectWithParam.RestrictionAnd(suggestedDocumentTableInfo.Deleted.UnEqual(S.Parameter(1)));
            if (wantSalesStage)
            {
                var saleTypeStageLinkTableInfo = TablesInfo.GetSaleTypeStageLinkTableInfo();
                var saleTypeTableInfo = TablesInfo.GetSaleTypeTableInfo();
                selectWithParam.JoinRestriction.InnerJoin(suggestedDocumentTableInfo.SaleTypeStageLinkId.Equal(saleTypeStageLinkTableInfo.SaleTypeStageLinkId));
                selectWithParam.JoinRestriction.InnerJoin(saleTypeStageLinkTableInfo.SaleTypeId.Equal(saleTypeTableInfo.SaleTypeId));
                selectWithParam.RestrictionAnd(saleTypeStageLinkTableInfo.Deleted.UnEqual(S.Parameter(1)));
                selectWithParam.RestrictionAnd(saleTypeTableInfo.Deleted.UnEqual(S.Parameter(1)));
                selectWithParam.ReturnFields.Add(saleTypeTableInfo.Name);
                selectWithParam.OrderBy.Add(saleTypeTableInfo.Name);
                using (var queryExecutionHelper = new QueryExecutionHelper(selectWithParam))
                {
                    while (queryExecutionHelper.Reader.Read())
                        stringList.Add(queryExecutionHelper.Reader.GetString(saleTypeTableInfo.Name));
                }
            }
            else
            {
                var projectTypeStatusLinkTableInfo = TablesInfo.GetProjectTypeStatusLinkTableInfo();
                var projTypeTableInfo = TablesInfo.GetProjTypeTableInfo();
                selectWithParam.JoinRestriction.InnerJoin(suggestedDocumentTableInfo.ProjectTypeStatusLinkId.Equal(projectTypeStatusLinkTableInfo.ProjectTypeStatusLinkId));
                selectWithParam.JoinRestriction.InnerJoin(projectTypeStatusLinkTableInfo.ProjTypeId.Equal(projTypeTableInfo.ProjTypeId));
                selectWithParam.RestrictionAnd(projectTypeStatusLinkTableInfo.Deleted.UnEqual(S.Parameter(1)));
                selectWithParam.RestrictionAnd(projTypeTableInfo.Deleted.UnEqual(S.Parameter(1)));
                selectWithParam.ReturnFields.Add(projTypeTableInfo.Name);
                selectWithParam.OrderBy.Add(projTypeTableInfo.Name);
                using (var queryExecutionHelper = new QueryExecutionHelper(selectWithParam))
                {
                    while (queryExecutionHelper.Reader.Read())
                        stringList.Add(queryExecutionHelper.Reader.GetString(projTypeTableInfo.Name));
                }
            }
            // Empty array when nothing suggests the template.
            return stringList.ToArray();
        }

        public static StringDictionary GetDocumentTemplateProperties(
          int documentTemplateId,
          string[] requestedProperties)
        {
            // Wraps the physical layer's property map in the service's StringDictionary type.
            return new StringDictionary(PhysicalDocument.GetDocumentTemplateProperties(documentTemplateId, requestedProperties));
        }

        public static string GetDocumentTemplateUrl(
          int documentTemplateId,
          bool writableUrl,
          string languageCode)
        {
            return PhysicalDocument.GetDocumentTemplateUrl(documentTemplateId, writableUrl, languageCode);
        }

        public static string[] GetDocumentTemplateLanguages(
          int documentTemplateId)
        {
            return PhysicalDocument.GetTemplateLanguages(new DocumentTemplateInfo(documentTemplateId));
        }

        /// <summary>
        /// Requires admin rights, an existing template and write access to its Name field, in that
        /// order, before the physical layer adds the language variant.
        /// </summary>
        public static void CreateDefaultDocumentTemplateLanguage(
          int documentTemplateId,
          string languageCode)
        {
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") && !SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
                throw new UnauthorizedAccessException("[SR_ACCESS_LEVEL_R]");
            DocTmplRow fromIdxDocTmplId = DocTmplRow.GetFromIdxDocTmplId(documentTemplateId);
            if (fromIdxDocTmplId.IsNew)
                throw new SoIllegalOperationException("Unable to add language alternatives on a non-existing template");
            if (!fromIdxDocTmplId.Sentries.CanFieldDo(fromIdxDocTmplId.DocTmplTableInfo.Name, EFieldRight.Write))
                throw new SoException(fromIdxDocTmplId.Sentries.TableRight(fromIdxDocTmplId.TableInfo).Reason, true);
            PhysicalDocument.CreateDefaultDocumentTemplateLanguage(new DocumentTemplateInfo(fromIdxDocTmplId), languageCode);
        }

        /// <summary>
        /// Applies the same three checks as CreateDefaultDocumentTemplateLanguage before the
        /// physical layer removes the language variant.
        /// </summary>
        public static void DeleteDocumentTemplateLanguage(
          int documentTemplateId,
          string languageCode)
        {
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") && !SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
                throw new UnauthorizedAccessException("[SR_ACCESS_LEVEL_R]");
            DocTmplRow fromIdxDocTmplId = DocTmplRow.GetFromIdxDocTmplId(documentTemplateId);
            if (fromIdxDocTmplId.IsNew)
                throw new SoIllegalOperationException("Unable to add language alternatives on a non-existing template");
            if (!fromIdxDocTmplId.Sentries.CanFieldDo(fromIdxDocTmplId.DocTmplTableInfo.Name, EFieldRight.Write))
                throw new SoException(fromIdxDocTmplId.Sentries.TableRight(fromIdxDocTmplId.TableInfo).Reason, true);
            PhysicalDocument.DeleteDocumentTemplateLanguage(new DocumentTemplateInfo(fromIdxDocTmplId), languageCode);
        }

        public static string GetDocumentTemplateExtension(int documentTemplateId)
        {
            return PhysicalDocument.GetTemplateExtension(documentTemplateId);
        }

        /// <summary>
        /// Copies the stored content of the source template into the target entity's template. The
        /// write right checked here is on the source row. A target with id 0 is first created and
        /// saved so that it has a row to copy into.
        /// </summary>
        public static DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(
          int sourceDocumentTemplateId,
          DocumentTemplateEntity documentTemplateEntity)
        {
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") && !SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
                throw new UnauthorizedAccessException("[SR_ACCESS_LEVEL_R]");
            DocTmplRow fromIdxDocTmplId1 = DocTmplRow.GetFromIdxDocTmplId(sourceDocumentTemplateId);
            if (fromIdxDocTmplId1.IsNew)
                throw new SoIllegalOperationException("Unable to copy contents from a non-existing template");
            if (!fromIdxDocTmplId1.Sentries.CanFieldDo(fromIdxDocTmplId1.DocTmplTableInfo.Name, EFieldRight.Write))
                throw new SoException(fromIdxDocTmplId1.Sentries.TableRight(fromIdxDocTmplId1.TableInfo).Reason, true);
            DocumentTemplateInfo templateInfo1 = new DocumentTemplateInfo(fromIdxDocTmplId1);
            if (documentTemplateEntity.DocumentTemplateId == 0)
            {
                // The new filename is derived from the source template info and the target's name.
                // It then drives the MIME type and document type key that Save uses to create the
                // default file.
                string filenameForNewTemplate = PhysicalDocument.CreateFilenameForNewTemplate(templateInfo1, documentTemplateEntity.Name);
                documentTemplateEntity.MimeType = GetMimeTypeFrom(fromIdxDocTmplId1, filenameForNewTemplate);
                documentTemplateEntity.DocumentTypeKey = ZenreTix.Util.MimeHelper.GetDocumentTypeKeyFor(documentTemplateEntity.MimeType);

                documentTemplateEntity.Filename = filenameForNewTemplate;
                documentTemplateEntity = DocumentTemplateEntityImplementation.Save(documentTemplateEntity);
            }
            // The target row is reloaded by id, which picks up the row that Save just created for
            // a new target.
            var templateInfo2 = new DocumentTemplateInfo(DocTmplRow.GetFromIdxDocTmplId(documentTemplateEntity.DocumentTemplateId));
            var templateInfo = PhysicalDocument.SetDocumentTemplateFromDocumentTemplate(templateInfo1, templateInfo2);
            documentTemplateEntity.Filename = templateInfo.ExternalReference;
            documentTemplateEntity.MimeType = templateInfo.MimeType;
            // Saved again so that the filename and MIME type returned by the copy are persisted.
            return DocumentTemplateEntityImplementation.Save(documentTemplateEntity);
        }

        /// <summary>
        /// Prefers the source row's MIME type. For example, a blank value or "unknown/unknown"
        /// falls back to a type derived from the suggested filename.
        /// </summary>
        static string GetMimeTypeFrom(DocTmplRow sourceRow, string suggestedName)
        {
            if (!string.IsNullOrWhiteSpace(sourceRow.MimeType) && sourceRow.MimeType != "unknown/unknown")
            {
                return sourceRow.MimeType;
            }
            return ZenreTix.Util.MimeHelper.GetForFilename(suggestedName);
        }

        public static Stream GetDocumentTemplateStreamFromId(
          int documentTemplateId,
          string languageCode)
        {
            return PhysicalDocument.LoadDocumentTemplateStream(documentTemplateId, languageCode);
        }

        /// <summary>
        /// Checks only the admin rights. Unlike SetDocumentTemplateStream, it does not check that
        /// the row exists or has a field right, and it does not update or save the template row.
        /// </summary>
        public static TemplateInfo SaveDocumentTemplateStream(
          int documentTemplateId,
          Stream content,
          string languageCode,
          int pluginId)
        {
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") && !SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
                throw new UnauthorizedAccessException("[SR_ACCESS_LEVEL_R]");
            return PhysicalDocument.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId);
        }

        /// <summary>
        /// Reuses the plugin list of a new DocumentEntityImplementation instance.
        /// </summary>
        public static StringDictionary GetPluginList()
        {
            DocumentEntityImplementation documentEntityImplementation = new DocumentEntityImplementation();
            return documentEntityImplementation.GetPluginList();
        }

        public static StringDictionary GetPluginCapabilities(int pluginId)
        {
            // Converts the physical layer's dictionary into the service's StringDictionary type.
            return StringDictionary.FromDictionary(PhysicalDocument.GetPluginCapabilities(pluginId));
        }

        public static IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
        {
            // Converts the physical layer's id-to-name map into the service's IntStringDictionary
            // type.
            return IntStringDictionary.FromDictionary(PhysicalDocument.GetDocumentTypesForDocumentTemplates(pluginId));
        }
    }
}
