using System;
using System.Globalization;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL;

/// <summary>
/// Maps reports to entities and back. A report is a SORPublish row (name, description, owner)
/// pointing at its SORTemplate row (category, layout, published flag). A favorite is a further
/// SORPublish row of the current associate on the same template.
/// </summary>
internal class ReportEntityImplementation
{
	public static ReportEntity CreateDefault()
	{
		SORPublishRow publishRow = SORPublishRow.CreateNew();
		SORTemplateRow templateRow = SORTemplateRow.CreateNew();
		return PopulateFromRows(publishRow, templateRow);
	}

	public static ReportEntity GetFromId(int reportId)
	{
		// Zero is treated as "no report", so the row lookup is skipped entirely.
		if (reportId == 0)
		{
			return null;
		}
		SORPublishRow fromIdxSORPublishId = SORPublishRow.GetFromIdxSORPublishId(reportId);
		// A lookup that finds nothing yields a new, unsaved row, so IsNew is the not-found test.
		if (fromIdxSORPublishId.IsNew)
		{
			return null;
		}
		return PopulateFromRows(fromIdxSORPublishId, SORTemplateRow.GetFromIdxSORTemplateId(fromIdxSORPublishId.SORTemplateId));
	}

	public static ReportEntity Save(ReportEntity report)
	{
		if ((object)report == null)
		{
			throw new SoException("No report supplied", true);
		}
		SORPublishRow fromIdxSORPublishId = SORPublishRow.GetFromIdxSORPublishId(report.ReportId);
		// An unknown or zero id replaces the placeholder row with a fresh one, so Save inserts
		// rather than failing.
		if (fromIdxSORPublishId.IsNew)
		{
			fromIdxSORPublishId = SORPublishRow.CreateNew();
		}
		SORTemplateRow templateRow = SORTemplateRow.GetFromIdxSORTemplateId(report.TemplateId);
		if (templateRow.IsNew)
		{
			templateRow = SORTemplateRow.CreateNew();
		}
		// The template carries the category, layout and published flag; it is saved first so a
		// new template has its id before the publish row points at it.
		templateRow.Subject = (short)report.ReportCategory;
		templateRow.Layout = (short)report.ReportLayout;
		templateRow.Published = ParsePublished(report.Published);
		templateRow.Save();
		fromIdxSORPublishId.SORTemplateId = templateRow.SORTemplateId;
		fromIdxSORPublishId.Name = report.Name ?? string.Empty;
		fromIdxSORPublishId.Description = report.Description ?? string.Empty;
		fromIdxSORPublishId.AssociateId = report.AssociateId;
		fromIdxSORPublishId.Save();
		// The entity is rebuilt from the saved rows so the caller gets the ids the rows now hold.
		return PopulateFromRows(fromIdxSORPublishId, templateRow);
	}

	/// <summary>
	/// Adds a favorite of the current associate on the report's template, with its own name and
	/// description and the report's default label layout.
	/// </summary>
	public static ReportEntity CreateFavorite(int reportId, string name, string description)
	{
		SORPublishRow reportRow = SORPublishRow.GetFromIdxSORPublishId(reportId);
		if (reportRow.IsNew)
		{
			throw new SoException("Report " + reportId.ToString(CultureInfo.InvariantCulture) + " does not exist", true);
		}
		SORPublishRow favoriteRow = SORPublishRow.CreateNew();
		favoriteRow.SORTemplateId = reportRow.SORTemplateId;
		favoriteRow.DefaultLabelLayout = reportRow.DefaultLabelLayout;
		favoriteRow.Name = string.IsNullOrEmpty(name) ? reportRow.Name : name;
		favoriteRow.Description = description ?? string.Empty;
		favoriteRow.AssociateId = SoContext.CurrentPrincipal.AssociateId;
		favoriteRow.Save();
		return PopulateFromRows(favoriteRow, SORTemplateRow.GetFromIdxSORTemplateId(favoriteRow.SORTemplateId));
	}

	/// <summary>
	/// Only the name and description of one of the current associate's own favorites are
	/// changed.
	/// </summary>
	public static ReportEntity UpdateFavorite(ReportEntity favorite)
	{
		if ((object)favorite == null)
		{
			throw new SoException("No favorite supplied", true);
		}
		SORPublishRow favoriteRow = GetOwnFavoriteRow(favorite.ReportId);
		favoriteRow.Name = favorite.Name ?? string.Empty;
		favoriteRow.Description = favorite.Description ?? string.Empty;
		favoriteRow.Save();
		return PopulateFromRows(favoriteRow, SORTemplateRow.GetFromIdxSORTemplateId(favoriteRow.SORTemplateId));
	}

	public static void DeleteFavorite(int favoriteId)
	{
		SORPublishRow favoriteRow = GetOwnFavoriteRow(favoriteId);
		favoriteRow.Delete();
	}

	/// <summary>
	/// Runs a report through the external Reporter; this version has no way to pass restrictions
	/// to it.
	/// </summary>
	public static string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions)
	{
		// ReporterBatchPlugin starts the Reporter executable with the report id, label layout,
		// user and password only; it takes no restrictions and has no password to run under here.
		throw new SoException("Generating a report from a local agent is not supported in this version: the Reporter is only run by the ReporterBatchPlugin, which takes no restrictions", true);
	}

	/// <summary>
	/// Importing a report definition needs the Reporter's definition format, which this version
	/// does not have.
	/// </summary>
	public static int ImportReport(string reportData)
	{
		throw new SoException("Importing a report is not supported in this version: the report definition format of the Reporter is not available", true);
	}

	/// <summary>
	/// Deletes the report's SORPublish row. Built-in reports are not deleted. Returns false when
	/// there is no such report.
	/// </summary>
	public static bool DeleteReport(int reportId)
	{
		SORPublishRow fromIdxSORPublishId = SORPublishRow.GetFromIdxSORPublishId(reportId);
		if (fromIdxSORPublishId.IsNew)
		{
			return false;
		}
		if (fromIdxSORPublishId.IsBuiltIn != 0)
		{
			throw new SoException("Built-in reports can not be deleted", true);
		}
		if (!fromIdxSORPublishId.Sentries.CanTableDo(fromIdxSORPublishId.TableInfo, ETableRight.Delete))
		{
			throw new SoException("The current user is not allowed to delete rows", true);
		}
		fromIdxSORPublishId.Delete();
		return true;
	}

	private static SORPublishRow GetOwnFavoriteRow(int favoriteId)
	{
		SORPublishRow favoriteRow = SORPublishRow.GetFromIdxSORPublishId(favoriteId);
		if (favoriteRow.IsNew)
		{
			throw new SoException("Favorite " + favoriteId.ToString(CultureInfo.InvariantCulture) + " does not exist", true);
		}
		// A favorite belongs to one associate; others' favorites and shared reports are refused.
		if (favoriteRow.AssociateId == 0 || favoriteRow.AssociateId != SoContext.CurrentPrincipal.AssociateId)
		{
			throw new SoException("Report " + favoriteId.ToString(CultureInfo.InvariantCulture) + " is not a favorite of the current user", true);
		}
		return favoriteRow;
	}

	private static short ParsePublished(string published)
	{
		// The flag travels as text: "1"/"0" or "true"/"false"; anything else is unpublished.
		if (string.IsNullOrEmpty(published))
		{
			return 0;
		}
		if (short.TryParse(published.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out short result))
		{
			return result;
		}
		if (bool.TryParse(published.Trim(), out bool flag))
		{
			return (short)(flag ? 1 : 0);
		}
		return 0;
	}

	private static ReportEntity PopulateFromRows(SORPublishRow row, SORTemplateRow templateRow)
	{
		ReportEntity reportEntity = new ReportEntity();
		reportEntity.ReportId = row.SORPublishId;
		reportEntity.Name = row.Name;
		reportEntity.Description = row.Description;
		reportEntity.AssociateId = row.AssociateId;
		reportEntity.TemplateId = row.SORTemplateId;
		reportEntity.ReportCategory = (ReportCategory)templateRow.Subject;
		reportEntity.ReportLayout = (ReportLayout)templateRow.Layout;
		reportEntity.Published = templateRow.Published.ToString(CultureInfo.InvariantCulture);
		AddFieldProperties(reportEntity);
		return reportEntity;
	}

	private static void AddFieldProperties(ReportEntity entity)
	{
		SORPublishTableInfo sORPublishTableInfo = TablesInfo.GetSORPublishTableInfo();
		entity.TableRight = RightsFactory.Get(ETableRight.Select | ETableRight.Update | ETableRight.Insert | ETableRight.Delete, "");
		entity.FieldProperties.Add("ReportId", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(int), sORPublishTableInfo.SORPublishId.Definition.Length));
		entity.FieldProperties.Add("Name", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(string), sORPublishTableInfo.Name.Definition.Length));
		entity.FieldProperties.Add("Description", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(string), sORPublishTableInfo.Description.Definition.Length));
		entity.FieldProperties.Add("AssociateId", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(int), sORPublishTableInfo.AssociateId.Definition.Length));
		entity.FieldProperties.Add("TemplateId", new FieldProperty(RightsFactory.Get(EFieldRight.Read | EFieldRight.Update, ""), typeof(int), sORPublishTableInfo.SORTemplateId.Definition.Length));
	}
}
