/*
 * Defines the CRM person fields as static metadata entries. Every entry uses the same resource tag
 * for display name and description, an empty default value and MaxLength 0. Callers reach the set
 * through GetFields or GetField, which build an instance through ClassFactory and read its Fields.
 * The Udef override ties the set to the person type.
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
	public class PersonFieldKeys : FieldKeysBase
	{
		#region CRM keys
		/// <summary>
		/// PERSONID is the only read-only entry here; every other person field allows writing.
		/// </summary>
		public static readonly FieldMetadataInfo PERSONID = new FieldMetadataInfo()
		{
			FieldKey = "PERSONID",
			DisplayName = "[SR_EISCRM_PERSONID]",
			DisplayDescription = "[SR_EISCRM_PERSONID]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadOnly
		};

		/// <summary>
		/// The name fields FIRSTNAME, MIDDLENAME, LASTNAME and TITLE are plain writable strings.
		/// </summary>
		public static readonly FieldMetadataInfo FIRSTNAME = new FieldMetadataInfo()
		{
			FieldKey = "FIRSTNAME",
			DisplayName = "[SR_EISCRM_FIRSTNAME]",
			DisplayDescription = "[SR_EISCRM_FIRSTNAME]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo MIDDLENAME = new FieldMetadataInfo()
		{
			FieldKey = "MIDDLENAME",
			DisplayName = "[SR_EISCRM_MIDDLENAME]",
			DisplayDescription = "[SR_EISCRM_MIDDLENAME]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo LASTNAME = new FieldMetadataInfo()
		{
			FieldKey = "LASTNAME",
			DisplayName = "[SR_EISCRM_LASTNAME]",
			DisplayDescription = "[SR_EISCRM_LASTNAME]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo TITLE = new FieldMetadataInfo()
		{
			FieldKey = "TITLE",
			DisplayName = "[SR_EISCRM_TITLE]",
			DisplayDescription = "[SR_EISCRM_TITLE]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		/// <summary>
		/// The key NUMBER is also used by ProjectFieldKeys, so a key alone does not say which set
		/// it came from.
		/// </summary>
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
		/// The phone, fax and email entries are all writable strings whose keys match their member
		/// names.
		/// </summary>
		public static readonly FieldMetadataInfo PHONE_DIRECT = new FieldMetadataInfo()
		{
			FieldKey = "PHONE_DIRECT",
			DisplayName = "[SR_EISCRM_PHONE_DIRECT]",
			DisplayDescription = "[SR_EISCRM_PHONE_DIRECT]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo PHONE_PRIVATE = new FieldMetadataInfo()
		{
			FieldKey = "PHONE_PRIVATE",
			DisplayName = "[SR_EISCRM_PHONE_PRIVATE]",
			DisplayDescription = "[SR_EISCRM_PHONE_PRIVATE]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo PHONE_MOBILE = new FieldMetadataInfo()
		{
			FieldKey = "PHONE_MOBILE",
			DisplayName = "[SR_EISCRM_PHONE_MOBILE]",
			DisplayDescription = "[SR_EISCRM_PHONE_MOBILE]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo FAX = new FieldMetadataInfo()
		{
			FieldKey = "FAX",
			DisplayName = "[SR_EISCRM_FAX]",
			DisplayDescription = "[SR_EISCRM_FAX]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo PHONE_OTHER = new FieldMetadataInfo()
		{
			FieldKey = "PHONE_OTHER",
			DisplayName = "[SR_EISCRM_PHONE_OTHER]",
			DisplayDescription = "[SR_EISCRM_PHONE_OTHER]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo EMAIL = new FieldMetadataInfo()
		{
			FieldKey = "EMAIL",
			DisplayName = "[SR_EISCRM_EMAIL]",
			DisplayDescription = "[SR_EISCRM_EMAIL]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		/// <summary>
		/// The member name POSITION differs from its key PERSPOS, so lookups through GetField must
		/// use PERSPOS. It is the only List entry in this class and draws its values from the list
		/// named PERSON_PERSPOS.
		/// </summary>
		public static readonly FieldMetadataInfo POSITION = new FieldMetadataInfo()
		{
			FieldKey = "PERSPOS",
			DisplayName = "[SR_EISCRM_POSITION]",
			DisplayDescription = "[SR_EISCRM_POSITION]",
			FieldType = FieldMetadataTypeInfo.List,
			ListName = "PERSON_PERSPOS",
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		/// <summary>
		/// BIRTHDATE is the only Date entry in this class.
		/// </summary>
		public static readonly FieldMetadataInfo BIRTHDATE = new FieldMetadataInfo()
		{
			FieldKey = "BIRTHDATE",
			DisplayName = "[SR_EISCRM_BIRTHDATE]",
			DisplayDescription = "[SR_EISCRM_BIRTHDATE]",
			FieldType = FieldMetadataTypeInfo.Date,
			ListName = String.Empty,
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
		/// The three address lines POSTALAD1 to POSTALAD3 each stay separate keys.
		/// </summary>
		public static readonly FieldMetadataInfo POSTALAD1 = new FieldMetadataInfo()
		{
			FieldKey = "POSTALAD1",
			DisplayName = "[SR_EISCRM_POSTALAD1]",
			DisplayDescription = "[SR_EISCRM_POSTALAD1]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo POSTALAD2 = new FieldMetadataInfo()
		{
			FieldKey = "POSTALAD2",
			DisplayName = "[SR_EISCRM_POSTALAD2]",
			DisplayDescription = "[SR_EISCRM_POSTALAD2]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo POSTALAD3 = new FieldMetadataInfo()
		{
			FieldKey = "POSTALAD3",
			DisplayName = "[SR_EISCRM_POSTALAD3]",
			DisplayDescription = "[SR_EISCRM_POSTALAD3]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo POSTALZIP = new FieldMetadataInfo()
		{
			FieldKey = "POSTALZIP",
			DisplayName = "[SR_EISCRM_POSTALZIP]",
			DisplayDescription = "[SR_EISCRM_POSTALZIP]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo POSTALCITY = new FieldMetadataInfo()
		{
			FieldKey = "POSTALCITY",
			DisplayName = "[SR_EISCRM_POSTALCITY]",
			DisplayDescription = "[SR_EISCRM_POSTALCITY]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo POSTALSTATE = new FieldMetadataInfo()
		{
			FieldKey = "POSTALSTATE",
			DisplayName = "[SR_EISCRM_POSTALSTATE]",
			DisplayDescription = "[SR_EISCRM_POSTALSTATE]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		/// <summary>
		/// POSTALCOUNTY and POSTALCOUNTRY differ by one letter in the key; only the country entry
		/// borrows the shared COUNTRY resource tag rather than one named after its key.
		/// </summary>
		public static readonly FieldMetadataInfo POSTALCOUNTY = new FieldMetadataInfo()
		{
			FieldKey = "POSTALCOUNTY",
			DisplayName = "[SR_EISCRM_POSTALCOUNTY]",
			DisplayDescription = "[SR_EISCRM_POSTALCOUNTY]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};

		public static readonly FieldMetadataInfo POSTALCOUNTRY = new FieldMetadataInfo()
		{
			FieldKey = "POSTALCOUNTRY",
			DisplayName = "[SR_EISCRM_COUNTRY]",
			DisplayDescription = "[SR_EISCRM_COUNTRY]",
			FieldType = FieldMetadataTypeInfo.String,
			ListName = String.Empty,
			DefaultValue = String.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.Write
		};
		#endregion CRM keys

		/// <summary>
		/// The constructor is private, so instances come from ClassFactory through this injection
		/// constructor. InitFields runs here, before any caller reads Fields.
		/// </summary>
		[SoInjectConstructor]
		private PersonFieldKeys()
		{
			InitFields();
		}

		/// <summary>
		/// Every call goes through ClassFactory.Create, and no result is kept in this class.
		/// </summary>
		public static FieldMetadataInfo[] GetFields()
		{
			return ClassFactory.Create<PersonFieldKeys>().Fields;
		}

		/// <summary>
		/// The match on FieldKey is exact and case-sensitive, and null comes back when no entry has
		/// the key, e.g. "perspos" finds nothing.
		/// </summary>
		public static FieldMetadataInfo GetField(string fieldKey)
		{
			return GetFields().Cast<FieldMetadataInfo>().Where(f => f.FieldKey == fieldKey).FirstOrDefault();
		}

		/// <summary>
		/// Returns Person, which distinguishes this set from other FieldKeysBase subclasses.
		/// </summary>
		protected override UDefType Udef
		{
			get { return UDefType.Person; }
		}
	}
}
