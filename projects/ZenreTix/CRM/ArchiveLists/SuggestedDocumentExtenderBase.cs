using System;
using System.Linq;
using System.Collections.Generic;

using ZenreTix.CRM.Data.Documents;
using ZenreTix.CRM.Data.Appointments;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using System.Linq.Expressions;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// ArchiveProvider.SuggestedDocumentExtender optional providers
	/// </summary>
	public abstract class SuggestedDocumentExtenderBase : GuideExtenderBase<SuggestedDocumentTableInfo>
	{
		/// <summary>
		/// Column prefix for instance document
		/// </summary>
		public const string DocumentInstancePrefix = "documentInstance";
		/// <summary>
		/// Must match the names the document instance extender writes into row.ColumnData under its
		/// prefix.
		/// </summary>
		[AllowedMultitenantStatic]
		private static readonly string _subColumnInstanceId = DocumentInstancePrefix + ArchiveColumnInfo.NamePrefixDelimiter + "documentId";
		[AllowedMultitenantStatic]
		private static readonly string _subColumnInstanceText = DocumentInstancePrefix + ArchiveColumnInfo.NamePrefixDelimiter + "text";
		[AllowedMultitenantStatic]
		private static readonly string _subColumnInstanceCompleted = DocumentInstancePrefix + ArchiveColumnInfo.NamePrefixDelimiter + "completed";
		[AllowedMultitenantStatic]
		private static readonly string _subColumnInstanceDate = DocumentInstancePrefix + ArchiveColumnInfo.NamePrefixDelimiter + "date";

		SuggestedDocumentTableInfo _ourTable;
		IArchiveExtender _documentInstanceExtender;
		DocumentTableInfo _instanceTable;
		AppointmentTableInfo _appntInstanceTable;

		/// <summary>
		/// Create instance, InitializeExtender required Columns and attach Providers
		/// </summary>
		public SuggestedDocumentExtenderBase()
			: base()
		{
			_documentInstanceExtender = AddAndInitializeExtensionProvider<SuggestedDocumentDocumentExtender>(new SuggestedDocumentDocumentExtender(),
				DocumentInstancePrefix, string.Empty);
		}

		/// <summary>
		/// Set your desired columns in the extender and instance providers
		/// Only called if we need to modify the Sql itself.
		/// If we only replace the output using filters, this is not called
		/// </summary>
		/// <param name="columnIds">Your requested columns</param>
		public override void SetDesiredColumns(params string[] columnIds)
		{
			// Copy the columns needed into a new list
			var documentColumns = new List<string>(3);

			// Any of these three columns pulls the instance text sub-column, which brings in the
			// document join used for the instance id.
			var hasInstanceConcerningColumns = (columnIds.Contains(_colHasInstance.Name)
				|| columnIds.Contains(_colInstanceItemId.Name)
				|| columnIds.Contains(_colText.Name));
			if (hasInstanceConcerningColumns)
			{
				documentColumns.Add(_subColumnInstanceText);
			}
			if (columnIds.Contains(_colInstanceItemText.Name))
			{
				documentColumns.Add(_subColumnInstanceText);
			}
			if (columnIds.Contains(_colCompleted.Name))
			{
				documentColumns.Add(_subColumnInstanceCompleted);
			}
			if (columnIds.Contains(_colDate.Name))
			{
				documentColumns.Add(_subColumnInstanceDate);
			}

			// Set desired columns in the providers with this new subset list
			// Then set our supported and wanted columns as columnIds
			_documentInstanceExtender.SetDesiredColumns(documentColumns.ToArray());
			// The sub-extender gets its subset before our own columns are set.
			base.SetDesiredColumns(columnIds);
		}

		/// <summary>
		/// Modify the query root
		/// </summary>
		protected override void InnerModifyQuery()
		{
			_ourTable = SetJoin();

			MapIdField(_ourTable.SuggestedDocumentId);

			MapSimpleReturnField(_ourTable.Header, _colSuggestedItemText);
			MapSimpleReturnField(_ourTable.SuggestedDocumentId, _colSuggestedItemId);
			MapSimpleReturnField(_ourTable.Rank, _colSuggestedItemOrderBy);
			MapSimpleReturnField(_ourTable.Deleted, _colDeleted);
			MapSimpleReturnField(_ourTable.Tooltip, _colSuggestedItemTooltip);

			if (WantColumnForOutput(_colSuggestedItemText))
			{
				// Needed for link hint
				RootQuery.Query.ReturnFields.Add(_ourTable.Tooltip);
			}
			// Name and tooltip serve as link text and tooltip when no document was produced.
			if (WantColumnForOutput(_colText))
			{
				// Needed to use as link text when there's no instance
				RootQuery.Query.ReturnFields.Add(_ourTable.Name, _ourTable.Tooltip);
			}
		}



		/// <summary>
		/// Modify the root query through methods
		/// </summary>
		public override void ModifyQuery()
		{
			base.ModifyQuery();

			var tableProvider = _documentInstanceExtender.TableToExtend;
			_instanceTable = tableProvider as DocumentTableInfo;

			// The join may not exist; then _appntInstanceTable stays null and HasInstance always
			// returns false.
			if (_instanceTable != null)
			{
				RootQuery.Query.ReturnFields.Add(_instanceTable.AppointmentId);

				// Check if we've got an appointment, (weird, we should get an instance if we have an appointment...)
				var appntJoin = this.RootQuery.Query.GetRelations(_instanceTable, TablesInfo.GetAppointmentTableInfo().Definition);
				// Only the first relation found is used as the document's appointment.
				if (appntJoin.Length >= 1)
				{
					_appntInstanceTable = (AppointmentTableInfo)appntJoin[0].RelatedTable;
				}
			}
		}
		/// <summary>
		/// Default restriction on deleted record... 
		/// </summary>
		protected override bool ProcessRestrictions()
		{
			if (!RestrictionHelper.HasRestriction(ColumnDeleted))
			{
				// Hides deleted suggestions unless the caller restricted the deleted column.
				RootQuery.Query.RestrictionAnd(_ourTable.Deleted.Equal(S.Parameter(0)));
			}

			return base.ProcessRestrictions();
		}

		/// <summary>
		/// Only include the document subtable result if there's an appointment... Otherwise suppress it and show what we also show a "normal" SuggestedDocument
		/// </summary>
		public override void PopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// If there was no actual appointment connected with the document, get rid of the document columns
			// We'll populate as if we had a normal guideline instead
			if (_appntInstanceTable != null && reader.IsDBNull(_appntInstanceTable.AppointmentId))
			{
				SuppressDeepTableResults(reader, _instanceTable);
			}

			base.PopulateRowFromReader(reader, row);
		}

		/// <summary>
		/// Add additional output columns specific to link browser
		/// </summary>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			base.InnerPopulateRowFromReader(reader, row);
			bool hasInstance = HasInstance(reader);

			if (WantColumnForOutput(_colHasInstance))
			{
				// The null-conditional covers the case with no appointment join; no db info is
				// then attached.
				AddDbInfo(row.AddOverlappingIntColumn(_colHasInstance.Name, hasInstance ? 1 : 0), _appntInstanceTable?.AppointmentId);
			}
			if (WantColumnForOutput(_colInstanceItemId))
			{
				// With no instance the id is 0 and rights fall back to our own id column.
				AddDbInfo(row.AddOverlappingIntColumn(_colInstanceItemId.Name, hasInstance ? reader.GetInt32(_instanceTable.DocumentId) : 0),
					hasInstance ? _instanceTable.DocumentId : null); // if no instance, right tested with our Id column (line above)
			}
			if (WantColumnForOutput(_colInstanceItemText))
			{
				row.AddOverlappingColumn(_colInstanceItemText.Name, row.ColumnData[_subColumnInstanceText]);
			}
			if (WantColumnForOutput(_colCompleted))
			{
				row.AddOverlappingColumn(_colCompleted.Name, row.ColumnData[_subColumnInstanceCompleted]);
			}

			if (WantColumnForOutput(_colText))
			{
				// We need this when there's no instance
				var textValue = reader.GetString(_ourTable.Name);
				// Example: document 17 gives the tooltip "{document_id=17}".
				var tooltipValue = hasInstance
					? "{document_id=" + reader.GetInt32(_instanceTable.DocumentId) + "}"
					: reader.GetString(_ourTable.Tooltip);

				var textColumn = new ArchiveColumnData(textValue, tooltipValue);
				AddDbInfo(textColumn, _ourTable.Name);

				string linkHint;
				if (hasInstance)
				{
					linkHint = "nav=document&document_id=" + reader.GetInt32(_instanceTable.DocumentId);
				}
				else
				{
					linkHint = "nav=suggestedDocument&suggestedDocument_id=" + reader.GetInt32(_ourTable.SuggestedDocumentId);
				}
				textColumn.LinkHint = linkHint;

				row.AddOverlappingColumn(_colText.Name, textColumn);

				if (WantColumnForOutput(_colDate))
				{
					// Replace date column with text linkhint in Document
					var dateColumn = row.ColumnData[_subColumnInstanceDate];
					dateColumn.LinkHint = linkHint;
					row.AddOverlappingColumn(_colDate.Name, dateColumn);
				}
			}

			// Having an instance here means a linked appointment, not just a document row,
			// matching HasInstance.
			if (hasInstance)
			{
				row.RowType = "document";
				row.RowKey = reader.GetInt32(_instanceTable.DocumentId);
				row.RowRight = reader.Sentries.TableRight(_instanceTable);
			}
			else
			{
				row.LinkHint = row.LinkHint.ReplaceNamedValue("nav", "suggestedDocument");
			}
			// Appended always, so the suggestion id travels with document rows too.
			row.LinkHint = row.LinkHint.AddNamedValue("suggestedDocument_id", reader.GetInt32(_ourTable.SuggestedDocumentId).ToString());
		}

		/// <summary>
		/// Return true if we the guideline has an instance
		/// Split out into own method so that we can address the circular dependency between
		/// this class and Select.Execute
		/// </summary>
		public bool HasInstance(SoDataReader reader)
		{
			// Without an appointment join no row can count as carried out.
			if (_appntInstanceTable == null)
			{
				return false;
			}

			// If document is linked to an appointment result ID is not null, then we have an instance
			return !reader.IsDBNull(_appntInstanceTable.AppointmentId);
		}

		/// <summary>
		/// Implementation of generic 'where clause'
		/// </summary>
		public override TableInfo TableToExtend
		{
			get
			{
				return _ourTable;
			}
		}

		/// <summary>
		/// Implementation of local class identity member
		/// </summary>
		public override string MainTableName
		{
			get { return _ourTable.DbName; }
		}

	} // class
} // namespace
