/*
 * Builds, per CRM actor type, the list of field descriptions the ERP sync works with: the public
 * FieldMetadataInfo fields declared on a subclass plus, for UDEF types other than Person, one
 * description per user-defined field row from the cache. FieldKeysBase.InitFields gathers both and
 * caches the array in Fields. It rebuilds only when the UDEF version reported by UdefHelper
 * changes or Flush has cleared the array. ContactFieldKeys supplies the Contact UDEF type and its
 * fixed fields, and its constructor runs InitFields. Its static GetFields and GetField get an
 * instance through ClassFactory.Create and read that array, while the base class's static
 * GetFields picks the subclass by actor type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using ZenreTix.Configuration;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Data.Cache;

namespace ZenreTix.ErpSync
{
	/// <summary>
	/// Exposes pre-initialized FieldMetadataInfo instances for the standard CPContact, ASContact, CPPerson and ASPerson fields.
	/// </summary>
	public abstract class FieldKeysBase
	{
		/// <summary>
		/// Version of the UDEF definitions the current Fields array was built from. It starts at
		/// -1, and InitFields may return early only when this matches the current version and
		/// Fields is non-null.
		/// </summary>
		private int _udefVersion = -1;

		#region Members
		/// <summary>
		/// Subclasses choose which user-defined field set InitFields checks the version of and
		/// merges in; for the Person type no user-defined fields are merged.
		/// </summary>
		protected abstract UDefType Udef { get; }

		/// <summary>
		/// Written only by InitFields and Flush; it is null until the first build and again after
		/// Flush.
		/// </summary>
		protected FieldMetadataInfo[] Fields { get; private set; }
		#endregion Members

		#region Methods
		/// <summary>
		/// The rebuild is skipped only when the current UDEF version equals the stored one and
		/// Fields is already set. For example, a stored 7, a current 7 and a filled array return at
		/// once, while a current 8 or a preceding Flush forces a full rebuild.
		/// </summary>
		protected void InitFields()
		{
			var udefVersion = UdefHelper.GetCurrentVersion(Udef);
			if (udefVersion == _udefVersion && Fields != null)
				return;
			_udefVersion = udefVersion;

			List<FieldMetadataInfo> allFields = new List<FieldMetadataInfo>();

			// Picks up every public static or instance field whose type is exactly
			// FieldMetadataInfo, including inherited static ones through FlattenHierarchy.
			// GetValue(this) serves both kinds, since the instance argument is ignored for
			// statics. Reflection gives no guaranteed field order, so array position is not a
			// stable identifier; look fields up by FieldKey.
			IEnumerable<FieldMetadataInfo> standardFields = GetType().GetFields(BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy)
				.Where(member => member.FieldType == typeof(FieldMetadataInfo))
				.Select((member) => member.GetValue(this) as FieldMetadataInfo);
			allFields.AddRange(standardFields);

			#region Add UDEFs
			// User-defined fields are merged for every UDEF type except Person; for Person only
			// the reflected fields are returned.
			if (Udef != UDefType.Person)
			{
				// Definitions come from the current UDEF field cache for this type; ToArray below
				// takes a snapshot before filtering.
				var defs = UDefFieldCache.GetCurrent().GetFromType(Udef);

				// Rows whose FieldType is 4 are left out, and each other row becomes one
				// description. The key is the user-defined prefix followed directly by ProgId,
				// with no separator. A FieldWidth of 0 forces the Undefined type whatever
				// FieldType holds. A ListTableId of 0 gives an empty ListName; any other id is
				// resolved through QuadaDor's Dictionary and its Name is used. Access gives
				// Mandatory precedence: Mandatory 1 with ReadOnly 1 yields Mandatory, Mandatory 0
				// with ReadOnly 1 yields ReadOnly, and both 0 yields ReadWrite.
				IEnumerable<FieldMetadataInfo> udefFields = defs.ToArray()
					.Where(defRow => defRow.FieldType != 4)
					.Select(
						defRow => new FieldMetadataInfo
						{
							FieldKey = $"{FieldMetadataInfo.UserDefinedFieldKeyPrefix}{defRow.ProgId}",
							DisplayName = defRow.FieldLabel,
							DisplayDescription = defRow.Tooltip,
							FieldType = (defRow.FieldWidth == 0) ? FieldMetadataTypeInfo.Undefined : ((UDefFieldType)defRow.FieldType).ToFieldMetadataTypeInfo(),
							ListName = (defRow.ListTableId == 0) ? string.Empty : QuadaDor.GetCurrent().Dictionary[defRow.ListTableId].Name,
							DefaultValue = defRow.FieldDefault,
							MaxLength = defRow.TextLength,
							Access = (defRow.Mandatory != 0) ? FieldAccessInfo.Mandatory : (defRow.ReadOnly != 0) ? FieldAccessInfo.ReadOnly : FieldAccessInfo.ReadWrite
						}
				);

				// Reflected fields come first and user-defined ones after them; nothing here
				// removes duplicate keys.
				allFields.AddRange(udefFields);
			}
			#endregion Add UDEFs

			// Assigned last, so Fields keeps its previous value if any step above throws.
			Fields = allFields.ToArray();
		}

		/// <summary>
		/// The user-defined field types of this version have no calculated type; no field type
		/// holds this value.
		/// </summary>
		private const short NoCalcFieldType = -1;

		/// <summary>
		/// Decimal becomes Currency, Checkbox YesNo, List Database; Date and UnlimitedDate both
		/// become DateTime, and short text, long text and Number all become Text; any other value
		/// throws.
		/// </summary>
		private FieldMetadataTypeInfo MetaTypeFromUdefFieldType(short udefFieldType)
		{
			switch (udefFieldType)
			{
				case (short)UDefFieldType.Decimal:
					return FieldMetadataTypeInfo.Currency;
				case (short)UDefFieldType.Checkbox:
					return FieldMetadataTypeInfo.YesNo;
				case (short)UDefFieldType.Date:
				case (short)UDefFieldType.UnlimitedDate:
					return FieldMetadataTypeInfo.DateTime;
				// Only an argument of exactly -1 reaches the Calc branch.
				case NoCalcFieldType:
					return FieldMetadataTypeInfo.Calc;
				case (short)UDefFieldType.ShortText:
				case (short)UDefFieldType.LongText:
				case (short)UDefFieldType.Number:
					return FieldMetadataTypeInfo.Text;
				case (short)UDefFieldType.List:
					return FieldMetadataTypeInfo.Database;
				default:
					// The message carries the numeric value; for example, an argument of 9 gives
					// "Udef field type 9 not handled".
					throw new SoIllegalOperationException($"Udef field type {(int)udefFieldType} not handled");
			}
		}

		/// <summary>
		/// Dispatches to the static GetFields of the matching subclass. Contact, Person and Project
		/// are the only handled actor types, and any other value throws SoIllegalOperationException
		/// naming the type.
		/// </summary>
		public static FieldMetadataInfo[] GetFields(CrmActorType actorType)
		{
			switch (actorType)
			{
				case CrmActorType.Contact:
					return ContactFieldKeys.GetFields();
				case CrmActorType.Person:
					return PersonFieldKeys.GetFields();
				case CrmActorType.Project:
					return ProjectFieldKeys.GetFields();
				default:
					throw new SoIllegalOperationException($"Crm actor type {actorType} is not yet supported");
			}
		}

		/// <summary>
		/// Clears the cached array so the next InitFields call rebuilds even when the UDEF version
		/// has not changed; reading Fields before then yields null.
		/// </summary>
		public void Flush()
		{
			Fields = null;
		}
		#endregion Methods
	}

	/// <summary>
	/// Instances come from ClassFactory.Create in GetFields; the constructor is private, so code
	/// outside this class does not call it directly.
	/// </summary>
	[SoInject("Database")]
	public class ContactFieldKeys : FieldKeysBase
	{
		/// <summary>
		/// For internal use, see GetFields()
		/// </summary>
		[SoInjectConstructor]
		private ContactFieldKeys()
		{
			// Building in the constructor means Fields is filled before GetFields reads it from a
			// newly created instance.
			InitFields();
		}

		/// <summary>
		///     Get the list of ContactFieldKeys
		/// </summary>
		/// <returns>An array of FieldMetadataInfo</returns>
		public static FieldMetadataInfo[] GetFields()
		{
			// Returns the instance's own array, not a copy, so changing an element changes what
			// that instance holds.
			return ClassFactory.Create<ContactFieldKeys>().Fields;
		}

		/// <summary>
		/// Matches FieldKey with ordinal, case-sensitive string equality and returns the first hit,
		/// or null if none matches. The Cast changes nothing on this array, and each call goes
		/// through GetFields again.
		/// </summary>
		public static FieldMetadataInfo GetField(string fieldKey)
		{
			return GetFields().Cast<FieldMetadataInfo>()
				.Where(f => f.FieldKey == fieldKey)
				.FirstOrDefault();
		}

		#region Overrides
		protected override UDefType Udef
		{
			// Selects the Contact user-defined field set, which InitFields merges because it is
			// not Person.
			get { return UDefType.Contact; }
		}
		#endregion Overrides

		#region Fields
		/// <summary>
		/// Like every public FieldMetadataInfo field below, it is reflected into Fields. It is the
		/// only read-only standard contact field, and its DisplayName and DisplayDescription share
		/// the same bracketed text.
		/// </summary>
		public static readonly FieldMetadataInfo CONTACTID = new FieldMetadataInfo
		{
			FieldKey = "CONTACTID",
			DisplayName = "[SR_EISCRM_CONTACTID]",
			DisplayDescription = "[SR_EISCRM_CONTACTID]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadOnly
		};

		/// <summary>
		/// NAME and the fields after it through VATNO are all read-write Text with an empty
		/// ListName and DefaultValue and a MaxLength of 0.
		/// </summary>
		public static readonly FieldMetadataInfo NAME = new FieldMetadataInfo
		{
			FieldKey = "NAME",
			DisplayName = "[SR_EISCRM_NAME]",
			DisplayDescription = "[SR_EISCRM_NAME]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo NUMBER1 = new FieldMetadataInfo
		{
			FieldKey = "NUMBER1",
			DisplayName = "[SR_EISCRM_NUMBER1]",
			DisplayDescription = "[SR_EISCRM_NUMBER1]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo NUMBER2 = new FieldMetadataInfo
		{
			FieldKey = "NUMBER2",
			DisplayName = "[SR_EISCRM_NUMBER2]",
			DisplayDescription = "[SR_EISCRM_NUMBER2]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo DEPARTMENT = new FieldMetadataInfo
		{
			FieldKey = "DEPARTMENT",
			DisplayName = "[SR_EISCRM_DEPARTMENT]",
			DisplayDescription = "[SR_EISCRM_DEPARTMENT]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo PHONE = new FieldMetadataInfo
		{
			FieldKey = "PHONE",
			DisplayName = "[SR_EISCRM_PHONE]",
			DisplayDescription = "[SR_EISCRM_PHONE]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo FAX = new FieldMetadataInfo
		{
			FieldKey = "FAX",
			DisplayName = "[SR_EISCRM_FAX]",
			DisplayDescription = "[SR_EISCRM_FAX]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo EMAIL = new FieldMetadataInfo
		{
			FieldKey = "EMAIL",
			DisplayName = "[SR_EISCRM_EMAIL]",
			DisplayDescription = "[SR_EISCRM_EMAIL]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo URL = new FieldMetadataInfo
		{
			FieldKey = "URL",
			DisplayName = "[SR_EISCRM_URL]",
			DisplayDescription = "[SR_EISCRM_URL]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo POSTALAD1 = new FieldMetadataInfo
		{
			FieldKey = "POSTALAD1",
			DisplayName = "[SR_EISCRM_POSTALAD1]",
			DisplayDescription = "[SR_EISCRM_POSTALAD1]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo POSTALAD2 = new FieldMetadataInfo
		{
			FieldKey = "POSTALAD2",
			DisplayName = "[SR_EISCRM_POSTALAD2]",
			DisplayDescription = "[SR_EISCRM_POSTALAD2]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo POSTALAD3 = new FieldMetadataInfo
		{
			FieldKey = "POSTALAD3",
			DisplayName = "[SR_EISCRM_POSTALAD3]",
			DisplayDescription = "[SR_EISCRM_POSTALAD3]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo POSTALZIP = new FieldMetadataInfo
		{
			FieldKey = "POSTALZIP",
			DisplayName = "[SR_EISCRM_POSTALZIP]",
			DisplayDescription = "[SR_EISCRM_POSTALZIP]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo POSTALCITY = new FieldMetadataInfo
		{
			FieldKey = "POSTALCITY",
			DisplayName = "[SR_EISCRM_POSTALCITY]",
			DisplayDescription = "[SR_EISCRM_POSTALCITY]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo POSTALCOUNTY = new FieldMetadataInfo
		{
			FieldKey = "POSTALCOUNTY",
			DisplayName = "[SR_EISCRM_POSTALCOUNTY]",
			DisplayDescription = "[SR_EISCRM_POSTALCOUNTY]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo POSTALSTATE = new FieldMetadataInfo
		{
			FieldKey = "POSTALSTATE",
			DisplayName = "[SR_EISCRM_POSTALSTATE]",
			DisplayDescription = "[SR_EISCRM_POSTALSTATE]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo STREETAD1 = new FieldMetadataInfo
		{
			FieldKey = "STREETAD1",
			DisplayName = "[SR_EISCRM_STREETAD1]",
			DisplayDescription = "[SR_EISCRM_STREETAD1]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo STREETAD2 = new FieldMetadataInfo
		{
			FieldKey = "STREETAD2",
			DisplayName = "[SR_EISCRM_STREETAD2]",
			DisplayDescription = "[SR_EISCRM_STREETAD2]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo STREETAD3 = new FieldMetadataInfo
		{
			FieldKey = "STREETAD3",
			DisplayName = "[SR_EISCRM_STREETAD3]",
			DisplayDescription = "[SR_EISCRM_STREETAD3]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo STREETZIP = new FieldMetadataInfo
		{
			FieldKey = "STREETZIP",
			DisplayName = "[SR_EISCRM_STREETZIP]",
			DisplayDescription = "[SR_EISCRM_STREETZIP]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo STREETCITY = new FieldMetadataInfo
		{
			FieldKey = "STREETCITY",
			DisplayName = "[SR_EISCRM_STREETCITY]",
			DisplayDescription = "[SR_EISCRM_STREETCITY]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo STREETCOUNTY = new FieldMetadataInfo
		{
			FieldKey = "STREETCOUNTY",
			DisplayName = "[SR_EISCRM_STREETCOUNTY]",
			DisplayDescription = "[SR_EISCRM_STREETCOUNTY]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo STREETSTATE = new FieldMetadataInfo
		{
			FieldKey = "STREETSTATE",
			DisplayName = "[SR_EISCRM_STREETSTATE]",
			DisplayDescription = "[SR_EISCRM_STREETSTATE]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo COUNTRY = new FieldMetadataInfo
		{
			FieldKey = "COUNTRY",
			DisplayName = "[SR_EISCRM_COUNTRY]",
			DisplayDescription = "[SR_EISCRM_COUNTRY]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo VATNO = new FieldMetadataInfo
		{
			FieldKey = "VATNO",
			DisplayName = "[SR_EISCRM_VATNO]",
			DisplayDescription = "[SR_EISCRM_VATNO]",
			FieldType = FieldMetadataTypeInfo.Text,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		/// <summary>
		/// XSTOP and NOMAILING are the only YesNo standard contact fields.
		/// </summary>
		public static readonly FieldMetadataInfo XSTOP = new FieldMetadataInfo
		{
			FieldKey = "XSTOP",
			DisplayName = "[SR_EISCRM_XSTOP]",
			DisplayDescription = "[SR_EISCRM_XSTOP]",
			FieldType = FieldMetadataTypeInfo.YesNo,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo NOMAILING = new FieldMetadataInfo
		{
			FieldKey = "NOMAILING",
			DisplayName = "[SR_EISCRM_NOMAILING]",
			DisplayDescription = "[SR_EISCRM_NOMAILING]",
			FieldType = FieldMetadataTypeInfo.YesNo,
			ListName = string.Empty,
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		/// <summary>
		/// BUSINESS, CATEGORY and OURCONTACT are Database fields, and each names its list in
		/// ListName.
		/// </summary>
		public static readonly FieldMetadataInfo BUSINESS = new FieldMetadataInfo
		{
			FieldKey = "BUSINESS",
			DisplayName = "[SR_EISCRM_BUSINESS]",
			DisplayDescription = "[SR_EISCRM_BUSINESS]",
			FieldType = FieldMetadataTypeInfo.Database,
			ListName = "CONTACT_BUSINESS",
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		public static readonly FieldMetadataInfo CATEGORY = new FieldMetadataInfo
		{
			FieldKey = "CATEGORY",
			DisplayName = "[SR_EISCRM_CATEGORY]",
			DisplayDescription = "[SR_EISCRM_CATEGORY]",
			FieldType = FieldMetadataTypeInfo.Database,
			ListName = "CONTACT_CATEGORY",
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};

		/// <summary>
		/// The member is OURCONTACT but its FieldKey is ASSOCIATE, so GetField must be called with
		/// "ASSOCIATE" to find it.
		/// </summary>
		public static readonly FieldMetadataInfo OURCONTACT = new FieldMetadataInfo
		{
			FieldKey = "ASSOCIATE",
			DisplayName = "[SR_EISCRM_OURCONTACT]",
			DisplayDescription = "[SR_EISCRM_OURCONTACT]",
			FieldType = FieldMetadataTypeInfo.Database,
			ListName = "CONTACT_ASSOCIATE",
			DefaultValue = string.Empty,
			MaxLength = 0,
			Access = FieldAccessInfo.ReadWrite
		};
		#endregion
	}
}
