/*
 * Describes the tables an appointment sentry query involves. The document and publish tables are
 * typed members, the text, user-defined appointment and task tables are untyped members, and the
 * list of owner candidates is empty. UpdateTypedMembers reads the actual select before delegating
 * to the base class: it collects the text joins that carry internal notes and swaps the default
 * document and publish instances for those used in the query. ReplaceRelatedTableInstance keeps
 * all stored references current when a table object is replaced.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Collections.Generic;

namespace ZenreTix.CRM.Security
{
	public class AppointmentSentryQueryInfo : SentryQueryInfo<AppointmentTableInfo>
	{
		protected override TableInfo[] GetOwnerTableCandidates()
		{
			return _ownerTableCandidates;
		}
		/// <summary>
		/// An empty static array, so ReplaceRelatedTableInstance has nothing to replace in it.
		/// </summary>
		[AllowedMultitenantStatic]
		private static readonly TableInfo[] _ownerTableCandidates = new TableInfo[]
		{
		};
		private readonly List<TextTableInfo> _internalNotesTableInfos = new List<TextTableInfo>(1);
		private DocumentTableInfo _documentTableInfo = TablesInfo.GetDocumentTableInfo();
		private PublishTableInfo _publishTableInfo = TablesInfo.GetPublishTableInfo();
		private readonly TableInfo[] _untypedTables = new TableInfo[]{
						TablesInfo.GetTextTableInfo(),
						TablesInfo.GetUDAppntLargeTableInfo(),
						TablesInfo.GetUDAppntSmallTableInfo(),
						TablesInfo.GetTaskTableInfo()
		};

		public AppointmentSentryQueryInfo(AppointmentTableInfo appointmentTableInfo)
			: base(appointmentTableInfo, true)
		{
		}

		public List<TextTableInfo> InternalNotesTableInfos
		{
			get
			{
				return _internalNotesTableInfos;
			}
		}

		public DocumentTableInfo DocumentTableInfo
		{
			get
			{
				return _documentTableInfo;
			}
		}

		public PublishTableInfo PublishTableInfo
		{
			get
			{
				return _publishTableInfo;
			}
		}

		/// <summary>
		/// Identifies all typed related tables so that sentries can use them.
		/// An appointment can be connected to several internal note texts.
		/// This method grabs all those.
		/// </summary>
		internal override void UpdateTypedMembers(PrivateSelect sql)
		{
			// Only text relations whose foreign key column matches InternalNotesTextId count as
			// internal notes; other text joins from the appointment are ignored.
			RelationInfo[] textRelations = sql.GetRelations(MainTable, TablesInfo.GetTextTableInfo().Definition);
			if(textRelations != null && textRelations.Length > 0)
			{
				foreach(RelationInfo relationInfo in textRelations)
				{
					if(relationInfo.ForeignKey.DbName == MainTable.InternalNotesTextId.DbName)
						_internalNotesTableInfos.Add((TextTableInfo)relationInfo.RelatedTable);
				}
			}

			// Passed by ref so the helper can swap the default instance for the one the query
			// uses.
			UpdateRelatedTableInfo(sql, ref _documentTableInfo);
			UpdateRelatedTableInfo(sql, ref _publishTableInfo);

			base.UpdateTypedMembers(sql);
		}

		protected override TableInfo[] GetTypedMembers()
		{
			return new TableInfo[]{ _documentTableInfo, _publishTableInfo };
		}

		protected override TableInfo[] GetUntypedMembers()
		{
			return _untypedTables;
		}

		internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
		{
			ReplaceRelatedTableInstance(original, replacement, _untypedTables);
			ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);

			// The typed fields are copied into a temporary array so the shared helper can replace
			// entries, then read back; the as casts yield null if a replacement has a different
			// type.
			TableInfo[] typedMembers = { _documentTableInfo, _publishTableInfo };
			ReplaceRelatedTableInstance(original, replacement, typedMembers);
			_documentTableInfo = typedMembers[0] as DocumentTableInfo;
			_publishTableInfo = typedMembers[1] as PublishTableInfo;
		}
	}
}
