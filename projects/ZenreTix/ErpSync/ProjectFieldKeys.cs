/*
 * Defines the CRM project fields as static metadata entries, in the same shape as the person set.
 * Callers reach them through GetFields and GetField, which go through ClassFactory, and Udef ties
 * the set to the project type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.Factory;
using ZenreTix.Data;


namespace ZenreTix.ErpSync
{
	[SoInject("Database")]
	public class ProjectFieldKeys : FieldKeysBase
	{
		#region CRM keys
		/// <summary>
		/// PROJECTID is the only read-only project entry.
		/// </summary>
		public static readonly FieldMetadataInfo PROJECTID = new FieldMetadataInfo()
		{
			FieldKey = "PROJECTID",
			DisplayName = "[SR_EISCRM_PROJECTID]",
			DisplayDescription = "[SR_EISCRM_PROJECTID]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadOnly
		};

		public static readonly FieldMetadataInfo NAME = new FieldMetadataInfo()
		{
			FieldKey = "NAME",
			DisplayName = "[SR_EISCRM_PROJECT_NAME]",
			DisplayDescription = "[SR_EISCRM_PROJECT_NAME]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		/// <summary>
		/// The key TEXT carries the DESCRIPTION resource tag, so the displayed label does not match
		/// the key.
		/// </summary>
		public static readonly FieldMetadataInfo TEXT = new FieldMetadataInfo()
		{
			FieldKey = "TEXT",
			DisplayName = "[SR_EISCRM_DESCRIPTION]",
			DisplayDescription = "[SR_EISCRM_DESCRIPTION]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo NUMBER = new FieldMetadataInfo()
		{
			FieldKey = "NUMBER",
			DisplayName = "[SR_EISCRM_NUMBER]",
			DisplayDescription = "[SR_EISCRM_NUMBER]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		/// <summary>
		/// TYPE and STATUS are List entries under keys PROJTYPE and PROJSTATUS, backed by the lists
		/// PROJECT_PROJTYPE and PROJECT_PROJSTATUS; GetField needs those keys, not the member
		/// names.
		/// </summary>
		public static readonly FieldMetadataInfo TYPE = new FieldMetadataInfo()
		{
			FieldKey = "PROJTYPE",
			DisplayName = "[SR_EISCRM_TYPE]",
			DisplayDescription = "[SR_EISCRM_TYPE]",
			FieldType = FieldMetadataTypeInfo.List,
			ListName = "PROJECT_PROJTYPE",
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo STATUS = new FieldMetadataInfo()
		{
			FieldKey = "PROJSTATUS",
			DisplayName = "[SR_EISCRM_STATUS]",
			DisplayDescription = "[SR_EISCRM_STATUS]",
			FieldType = FieldMetadataTypeInfo.List,
			ListName = "PROJECT_PROJSTATUS",
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo URL = new FieldMetadataInfo()
		{
			FieldKey = "URL",
			DisplayName = "[SR_EISCRM_URL]",
			DisplayDescription = "[SR_EISCRM_URL]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		/// <summary>
		/// ENDDATE is the only Date entry in this class.
		/// </summary>
		public static readonly FieldMetadataInfo ENDDATE = new FieldMetadataInfo()
		{
			FieldKey = "ENDDATE",
			DisplayName = "[SR_EISCRM_END_DATE]",
			DisplayDescription = "[SR_EISCRM_END_DATE]",
			FieldType = FieldMetadataTypeInfo.Date,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};
		#endregion CRM keys

		/// <summary>
		/// The private constructor means instances come only from ClassFactory; InitFields must run
		/// before Fields is read.
		/// </summary>
		[SoInjectConstructor]
		private ProjectFieldKeys()
		{
			InitFields();
		}

		public static FieldMetadataInfo[] GetFields()
		{
			return ClassFactory.Create<ProjectFieldKeys>().Fields;
		}

		/// <summary>
		/// The lookup is exact and case-sensitive, and it returns null for an unknown key.
		/// </summary>
		public static FieldMetadataInfo GetField(string fieldKey)
		{
			return GetFields().Cast<FieldMetadataInfo>().Where(f => f.FieldKey == fieldKey).FirstOrDefault();
		}

		/// <summary>
		/// Returns Project, which separates this set from the person set that shares keys such as
		/// NUMBER and URL.
		/// </summary>
		protected override UDefType Udef 
		{
			get { return UDefType.Project; }
		}
	}
}
