/*
 * Maps label layout rows in the database to and from ReportLabelLayoutEntity objects for loading,
 * saving, deleting and building an unsaved default. Every path that returns an entity ends in
 * PopulateFromRow, which copies the columns into a fresh entity and then has AddFieldProperties
 * attach rights and column lengths for each field. Save fetches the row by the entity's id and
 * switches to a new row when none is stored, so an id of 0 or an unknown id inserts instead of
 * updating. The stored description may carry a tail from its first ';' onward, which
 * PopulateFromRow hides and Save carries over.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL;

internal class ReportLabelLayoutEntityImplementation
{
	/// <summary>
	/// Returns null in two cases: id 0 returns at once without a lookup, and an id with no stored
	/// row is detected because the fetched row reports IsNew.
	/// </summary>
	public static ReportLabelLayoutEntity GetReportLabelLayout(int reportLabelLayoutId)
	{
		if (reportLabelLayoutId == 0)
		{
			return null;
		}
		SORLabelLayoutRow fromIdxSORLabelLayoutId = SORLabelLayoutRow.GetFromIdxSORLabelLayoutId(reportLabelLayoutId);
		if (fromIdxSORLabelLayoutId.IsNew)
		{
			return null;
		}
		return PopulateFromRow(fromIdxSORLabelLayoutId);
	}

	/// <summary>
	/// Same lookup as GetReportLabelLayout, with the same null results for 0 and unknown ids.
	/// </summary>
	public static ReportLabelLayoutEntity GetFromId(int reportLabelLayoutId)
	{
		return GetReportLabelLayout(reportLabelLayoutId);
	}

	public static void Delete(int reportLabelLayoutId)
	{
		SORLabelLayoutRow fromIdxSORLabelLayoutId = SORLabelLayoutRow.GetFromIdxSORLabelLayoutId(reportLabelLayoutId);
		_ = SoContext.CurrentPrincipal.AssociateId;
		// Only the delete right on the layout table is checked, not any right tied to this row;
		// without it the method throws and nothing is removed.
		if (fromIdxSORLabelLayoutId.Sentries.CanTableDo(fromIdxSORLabelLayoutId.TableInfo, ETableRight.Delete))
		{
			fromIdxSORLabelLayoutId.Delete();
			return;
		}
		throw new SoException("The current user is not allowed to delete rows", true);
	}

	public static ReportLabelLayoutEntity Save(ReportLabelLayoutEntity reportLabelLayout)
	{
		SORLabelLayoutRow fromIdxSORLabelLayoutId = SORLabelLayoutRow.GetFromIdxSORLabelLayoutId(reportLabelLayout.ReportLabelLayoutId);
		// An unknown id yields a new row here, so the save below inserts and the entity's id is
		// not reused.
		if (fromIdxSORLabelLayoutId.IsNew)
		{
			fromIdxSORLabelLayoutId = SORLabelLayoutRow.CreateNew();
		}
		fromIdxSORLabelLayoutId.BottomMargin = reportLabelLayout.BottomMargin;
		fromIdxSORLabelLayoutId.CountColumns = reportLabelLayout.CountColumns;
		fromIdxSORLabelLayoutId.CountRows = reportLabelLayout.CountRows;
		// Example: stored "Address labels;xyz" and incoming "Shipping" give IndexOf 14, tail
		// ";xyz", result "Shipping;xyz"; with no ';' stored, only "Shipping" is written.
		string storedDescription = fromIdxSORLabelLayoutId.Description;
		int storedTail = storedDescription.IndexOf(';');
		fromIdxSORLabelLayoutId.Description = reportLabelLayout.Description + (storedTail >= 0 ? storedDescription.Substring(storedTail) : "");
		fromIdxSORLabelLayoutId.LeftMargin = reportLabelLayout.LeftMargin;
		fromIdxSORLabelLayoutId.Name = reportLabelLayout.Name;
		// Stored as a short and cast back to ReportPaperOrientation in PopulateFromRow.
		fromIdxSORLabelLayoutId.Orientation = (short)reportLabelLayout.Orientation;
		fromIdxSORLabelLayoutId.PaperHeight = reportLabelLayout.PaperHeight;
		fromIdxSORLabelLayoutId.PaperWidth = reportLabelLayout.PaperWidth;
		fromIdxSORLabelLayoutId.RightMargin = reportLabelLayout.RightMargin;
		fromIdxSORLabelLayoutId.TopMargin = reportLabelLayout.TopMargin;
		fromIdxSORLabelLayoutId.Save();
		// The result is built from the row after Save, not from the input, so it shows what the
		// row now holds.
		return PopulateFromRow(fromIdxSORLabelLayoutId);
	}

	/// <summary>
	/// Builds the default from a new row that is never saved; fields not set here keep whatever
	/// CreateNew gives them.
	/// </summary>
	public static ReportLabelLayoutEntity CreateDefault()
	{
		SORLabelLayoutRow obj = SORLabelLayoutRow.CreateNew();
		obj.Orientation = 1;
		obj.CountColumns = 2;
		obj.CountRows = 8;
		obj.PaperHeight = 16839u;
		obj.PaperWidth = 11907u;
		return PopulateFromRow(obj);
	}

	/// <summary>
	/// Copies every column into a new entity, renaming SORLabelLayoutId to ReportLabelLayoutId, and
	/// is the single point where rights and field metadata are attached.
	/// </summary>
	private static ReportLabelLayoutEntity PopulateFromRow(SORLabelLayoutRow row)
	{
		ReportLabelLayoutEntity reportLabelLayoutEntity = new ReportLabelLayoutEntity();
		reportLabelLayoutEntity.BottomMargin = row.BottomMargin;
		reportLabelLayoutEntity.CountColumns = row.CountColumns;
		reportLabelLayoutEntity.CountRows = row.CountRows;
		// Only the text before the first ';' is returned, so anything after it is hidden from
		// callers while Save keeps that stored remainder after the new description.
		reportLabelLayoutEntity.Description = row.Description.Split(';')[0];
		reportLabelLayoutEntity.LeftMargin = row.LeftMargin;
		reportLabelLayoutEntity.Name = row.Name;
		reportLabelLayoutEntity.Orientation = (ReportPaperOrientation)row.Orientation;
		reportLabelLayoutEntity.PaperHeight = row.PaperHeight;
		reportLabelLayoutEntity.PaperWidth = row.PaperWidth;
		reportLabelLayoutEntity.ReportLabelLayoutId = row.SORLabelLayoutId;
		reportLabelLayoutEntity.RightMargin = row.RightMargin;
		reportLabelLayoutEntity.TopMargin = row.TopMargin;
		AddFieldProperties(reportLabelLayoutEntity);
		return reportLabelLayoutEntity;
	}

	/// <summary>
	/// Registers the same twelve field names on each call, each with read and update rights, a CLR
	/// type and the length from the layout table's column definition.
	/// </summary>
	private static void AddFieldProperties(ReportLabelLayoutEntity entity)
	{
		SORLabelLayoutTableInfo sORLabelLayoutTableInfo = TablesInfo.GetSORLabelLayoutTableInfo();
		// These rights are fixed values from RightsFactory, not looked up for the current user as
		// Delete does.
		entity.TableRight = RightsFactory.Get(ETableRight.Select | ETableRight.Update | ETableRight.Insert | ETableRight.Delete, "");
		entity.FieldProperties.Add("BottomMargin", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(uint), sORLabelLayoutTableInfo.BottomMargin.Definition.Length));
		entity.FieldProperties.Add("CountColumns", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(short), sORLabelLayoutTableInfo.CountColumns.Definition.Length));
		entity.FieldProperties.Add("CountRows", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(short), sORLabelLayoutTableInfo.CountRows.Definition.Length));
		entity.FieldProperties.Add("Description", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(string), sORLabelLayoutTableInfo.Description.Definition.Length));
		entity.FieldProperties.Add("LeftMargin", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(uint), sORLabelLayoutTableInfo.LeftMargin.Definition.Length));
		entity.FieldProperties.Add("Name", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(string), sORLabelLayoutTableInfo.Name.Definition.Length));
		entity.FieldProperties.Add("Orientation", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(ReportPaperOrientation), sORLabelLayoutTableInfo.Orientation.Definition.Length));
		entity.FieldProperties.Add("PaperHeight", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(uint), sORLabelLayoutTableInfo.PaperHeight.Definition.Length));
		entity.FieldProperties.Add("PaperWidth", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(uint), sORLabelLayoutTableInfo.PaperWidth.Definition.Length));
		entity.FieldProperties.Add("ReportLabelLayoutId", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(int), sORLabelLayoutTableInfo.SORLabelLayoutId.Definition.Length));
		entity.FieldProperties.Add("RightMargin", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(uint), sORLabelLayoutTableInfo.RightMargin.Definition.Length));
		entity.FieldProperties.Add("TopMargin", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(uint), sORLabelLayoutTableInfo.TopMargin.Definition.Length));
	}
}
