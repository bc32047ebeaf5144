/*
 * Holds one configuration-table row as plain public fields, and serves as the shared shape that
 * ConfigRecordDataExtensions reads into from the database, copies from ConfigRow and turns into
 * inserts.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class ConfigRecordData {
	/// <summary>
	/// Zero is the only value that ToInsertAsync and ToInsertsAsync treat as unassigned: they
	/// replace it with a sequence value before building the insert.
	/// </summary>
	public int ConfigId;
	/// <summary>
	/// Strings start empty rather than null, so a record inserted without setting them passes
	/// empty-string parameters.
	/// </summary>
	public string TextPath          = string.Empty;
	public string AttachmentPath    = string.Empty;
	public string TemplatePath      = string.Empty;
	public string AdminMail         = string.Empty;
	public string DefaultMail       = string.Empty;
	public string PanicMail         = string.Empty;
	public string SmtpHost          = string.Empty;
	/// <summary>
	/// 25 is the standard SMTP port; it applies only when a record is built without setting
	/// SmtpPort, since FromRecord and ToRecordData assign every field.
	/// </summary>
	public int    SmtpPort          = 25;
	public string CgiBin            = string.Empty;
	public string CgiUrl            = string.Empty;
	public string GfxUrl            = string.Empty;
	public string Warning           = string.Empty;
	public string Tag               = string.Empty;
	public string Mailheader        = string.Empty;
	public int    Autologout;
	public int    Simautologout     = 60;
	public int    Flags;
	public int    DebugFlags;
	public string Language          = string.Empty;
	public int    MbMaxValue        = 1210;
	public int    MbThreshold       = 10;
	public int    MbModifier        = 600;
	public string Version           = string.Empty;
	public DateTime InstalledAt     = DateTime.MinValue;
	public string InstalledBy       = string.Empty;
	public string UniqueId          = string.Empty;
	public string CgiUrlInternal    = string.Empty;
	public string TempLicense       = string.Empty;
	public string FeatureToggle     = string.Empty;
}
