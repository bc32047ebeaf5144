/*
 * Lists the appointments of a dynamic selection by expanding its stored criteria into
 * restrictions. SetRestriction has to run before rows are read. It requires a selectionId
 * restriction, adds a visibleInDiary restriction driven by the skip-tentative checkbox, and builds
 * the selection-id and row-kind values that every row then shares. Each populated row gets those
 * values as overlapping columns and a link hint to its own appointment, and GetRows yields nothing
 * when the expanded restrictions hold only one entry.
 */
using System.Collections.Generic;

using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Dynamic provider for the selection archive window.
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class AppointmentSelectionDynamicProvider : DynamicSelectionProviderBase<ArchiveRow, AppointmentAppointmentExtender>
	{
		public const string ProviderName = "AppointmentDynamicSelection";

		/// <summary>
		/// Built in SetRestriction from the raw selectionId value plus a selection_id tooltip hint;
		/// null until then.
		/// </summary>
		private ArchiveColumnData _selectionId;
		/// <summary>
		/// Built in SetRestriction as a blank icon with the dynamic-selection tooltip.
		/// </summary>
		private ArchiveColumnData _rowKind;

		protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo(
			"selectionId",
			"[SR_SELECTION_ID]",
			"[SR_SELECTION_ID_TOOLTIP]",
			"int",
			false,
			false,
			"8c",
			"int");

		protected ArchiveColumnInfo _colRowKind = new ArchiveColumnInfo(
			"rowKind",
			"[SR_SELECTION_ROWKIND]",
			"[SR_SELECTION_ROWKIND_TOOLTIP]",
			"icon",
			false,
			true,
			"3c");

		/// <summary>
		/// Read only as a restriction: its checkbox value picks 1 or 0 for the visibleInDiary
		/// restriction.
		/// </summary>
		protected ArchiveColumnInfo _colSkipTentativeAndRejected = new ArchiveColumnInfo(
			"skipTentativeAndRejectedRestriction",
			"[SR_FINDACTIVITY_SKIPTENT]",
			"[SR_FINDACTIVITY_SKIPTENT_TOOLTIP]",
			"checkbox",
			false,
			false,
			"4c",
			"bool");

		/// <summary>
		/// Uses every appointment extender feature.
		/// </summary>
		public AppointmentSelectionDynamicProvider()
			: this(AppointmentExtenderBase.Features.All)
		{
		}

		public AppointmentSelectionDynamicProvider(AppointmentExtenderBase.Features features) :
			base(new ArchiveRowTypeInfo("appointment", "[SR_COMMON_APPOINTMENT]", false), new AppointmentAppointmentExtender(features))
		{
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// Inner row gets the overlapping column.
			row.AddOverlappingColumn(_colSelectionId.Name, _selectionId).SetRawValue(_selectionId.RawValue);
			row.AddOverlappingColumn(_colRowKind.Name, _rowKind);

			// Remove incorrect link hints
			row.LinkHint = CollectionOps.RemoveNamedValue(row.LinkHint, "nav");
			// Both old hints are removed first so the row ends up with a single nav and
			// appointment_id pair.
			row.LinkHint = CollectionOps.RemoveNamedValue(row.LinkHint, "appointment_id");

			// Add our attributes as link hints
			var t = TableToExtend as AppointmentTableInfo;
			int appointmentId = reader.GetInt32(t.AppointmentId);

			// For appointment id 42 the hint is nav=appointment&appointment_id=42.
			row.AddLinkHint("nav=appointment&appointment_id=" + appointmentId.ToString());
		}

		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			// The selection id is still taken from the caller's restrictions below, not from the
			// expanded set.
			ArchiveRestrictionInfo[] newRestrictions = RestrictionStorageFactory.GetRestrictionViaStorage(restrictions, ProviderName, "Criteria", "selectionId", "selection");

			ArchiveRestrictionInfo selIdInfo = ArchiveRestrictionInfo.ExtractRestriction("selectionId", restrictions);
			if (selIdInfo == null)
				throw new ZenreTix.Exceptions.SoIllegalOperationException("The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator");

			// Exactly one expanded restriction makes GetRows return no rows without querying.
			_emptyDynamicSelection = newRestrictions.Length == 1;
			int selectionId = Globalization.CultureDataFormatter.ParseEncodedInt(selIdInfo.ScalarValue);
			_selectionId = new ArchiveColumnData(selIdInfo.ScalarValue, Tooltips.TooltipProvider.MakeTooltipHint("selection_id", selectionId));

			_rowKind = new ArchiveColumnData("blank", "[SR_SELECTION_DYNAMIC]");

			ArchiveRestrictionInfo info = ArchiveRestrictionInfo.ExtractRestriction(_colSkipTentativeAndRejected.Name, restrictions);
			// No checkbox restriction defaults visibleInDiary to 1; a visibleInDiary restriction
			// already in the set is kept.
			if (info == null)
			{
				ArchiveRestrictionInfo mandatory = new ArchiveRestrictionInfo("visibleInDiary", "set", "1");
				newRestrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(newRestrictions, mandatory);
			}
			else
			{
				bool skipTentativeAndRejected = info.GetBoolValue(0);
				ArchiveRestrictionInfo mandatory = new ArchiveRestrictionInfo("visibleInDiary", "set", skipTentativeAndRejected ? "1" : "0");
				newRestrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(newRestrictions, mandatory);
			}

			return base.SetRestriction(newRestrictions);
		}

		public override IEnumerable<ArchiveRow> GetRows(string options)
		{
			if (!_emptyDynamicSelection)
			{
				foreach (ArchiveRow row in base.GetRows(options))
					yield return row;
			}
		}
	}
}
