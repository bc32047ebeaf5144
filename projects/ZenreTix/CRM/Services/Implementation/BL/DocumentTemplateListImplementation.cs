/*
 * Reads document template rows through DocTmplRows custom searches and turns them into
 * DocumentTemplate or DocumentTemplateEntity carriers, always ordered by Name. Each list reader
 * builds a search, sets its restriction and ordering, and hands it to populateListFromHDB or
 * DocumentTemplateEntityImplementation.PopulateFromRows, which enumerate the rows. The bulk plugin
 * setter runs in a fixed order: it checks admin rights, then checks the plugin id against the
 * registered IDocumentPlugin2 plugins, and only then rewrites and saves every letter and e-mail
 * template.
 */
using System;
using System.Collections;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class DocumentTemplateListImplementation
	{
		public static DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
		{
			// A null or empty id list returns an empty array without querying, so callers get an
			// array rather than null.
			if (CollectionOps.IsNullOrEmpty(documentTemplateIds))
			{
				return new DocumentTemplate[0];
			}

			var arguments = Argument.ToArgumentArray(documentTemplateIds);

			var sql = new DocTmplRows.CustomSearch();
			// The ids become an IN restriction, and the result is sorted by Name, not by the order
			// of the ids passed in.
			sql.Restriction = sql.TableInfo.DocTmplId.In(arguments);
			sql.OrderBy.Add(sql.TableInfo.Name);
			return populateListFromHDB(sql);
		}

		public static DocumentTemplate[] GetDocumentTemplates()
		{
			var sql = new DocTmplRows.CustomSearch();
			// Only rows whose Deleted column equals 0 are returned.
			sql.Restriction = sql.TableInfo.Deleted.Equal(S.Parameter(0));
			sql.OrderBy.Add(sql.TableInfo.Name);
			return populateListFromHDB(sql);
		}

		public static DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
		{
			var sql = new DocTmplRows.CustomSearch();
			// When includeDeleted is true, no restriction is set and the search returns every row.
			if (!includeDeleted)
			{
				sql.Restriction = sql.TableInfo.Deleted.Equal(S.Parameter(0));
			}

			sql.OrderBy.Add(sql.TableInfo.Name);
			return DocumentTemplateEntityImplementation.PopulateFromRows(sql);
		}

		static DocumentTemplate[] populateListFromHDB(DocTmplRows rows)
		{
			// Rows are converted by DocumentTemplateImplementation.PopulateFromHDB in enumeration
			// order, so the array keeps the search's Name ordering.
			var list = new ArrayList();

			foreach (DocTmplRow row in rows)
			{
				list.Add(DocumentTemplateImplementation.PopulateFromHDB(row));
			}

			return  (DocumentTemplate[])list.ToArray(typeof(DocumentTemplate));
		}

		/// <summary>
		/// Sets the specified document plugin on all existing letters and emails.
		/// </summary>
		/// <param name="documentPluginId">The document plugin id.</param>
		public static void SetDocumentPluginForAllDocumentTemplates(int documentPluginId)
		{
			// Rights are checked before the id is validated, so a caller without rights gets the
			// access exception even for an invalid id.
			AssertAdmin();
			ValidateDocumentPlugin(documentPluginId);

			var documentTemplateRows = new DocTmplRows.CustomSearch();
			Equal idLetter = documentTemplateRows.TableInfo.RecordType.Equal(S.Parameter(DocTmplType.Document));
			Equal idEmail = documentTemplateRows.TableInfo.RecordType.Equal(S.Parameter(DocTmplType.Email));
			// Only templates whose RecordType is Document or Email are changed; other record types
			// keep their AutoeventId.
			documentTemplateRows.Restriction = idLetter.Or(idEmail);
			documentTemplateRows.OrderBy.Add(documentTemplateRows.TableInfo.DocTmplId);

			var result = (DocTmplRows)documentTemplateRows;

			foreach (DocTmplRow templateRow in result)
			{
				templateRow.AutoeventId = documentPluginId;
			}

			// All changed rows are written in one Save call after the loop.
			result.Save();
		}

		private static void AssertAdmin()
		{
			// Access requires a current principal that holds either the admin-all or the
			// admin-users function right.
			if (SoContext.CurrentPrincipal == null || (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") && !SoContext.CurrentPrincipal.HasFunctionRight("admin-users")))
			{

				throw new SoSentryException("[SR_ACCESS_MISSING_FUNCTIONAL_RIGHT]");
			}
		}

		private static void ValidateDocumentPlugin(int documentPluginId)
		{
			var plugInInfo = PluginFactory.GetPluginInfo(typeof(IDocumentPlugin2));

			// The id is accepted only if a plugin registered for IDocumentPlugin2 has a
			// DocumentPlugin2Attribute with the same PluginId; plugins without that attribute are
			// skipped.
			foreach (PluginInfo pluginInfo in plugInInfo)
			{
				var docattribute = pluginInfo.Attribute as DocumentPlugin2Attribute;

				if (docattribute != null && docattribute.PluginId == documentPluginId)
				{
					return;
				}
			}

			throw new ArgumentOutOfRangeException("documentPluginId", "No DocumentPlugin available with the provided ID.");
		}
	}
}
