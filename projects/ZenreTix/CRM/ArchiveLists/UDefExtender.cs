using ZenreTix.UserDefinedFields;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM;
using ZenreTix.Reflection;
using ZenreTix.CRM.Globalization.Reflection;
using ZenreTix.CRM.Services;
using ZenreTix.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Behavior;
using ZenreTix.Web.Views.Lists;
using ZenreTix.Web.MVP;
using ZenreTix.Web.Extensions;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Used for extending Contact Archive list with Userdefined fields
	/// </summary>
	public class ContactUdefExtender : UdefExtenderBase
	{
		/// <summary>
		/// ctor
		/// </summary>
		public ContactUdefExtender() : base(UDefType.Contact, "Contact") { }

		/// <summary>
		/// Defines small udef joins (2)
		/// </summary>
		protected override TableInfo SetJoinSmall()
		{
			// The parent must be extending a contact table, or this cast throws.
			var primaryTableInfo = (ContactTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDContactSmallTableInfo();
			// Small user-defined fields hang off UserdefId; the large ones use Userdef2Id instead.
			SetUdefJoin(primaryTableInfo.UserdefId, udefTableInfo.UdcontactSmallId);
			return udefTableInfo;
		}

		/// <summary>
		/// Define large udef join(2)
		/// </summary>
		protected override TableInfo SetJoinLarge()
		{
			var primaryTableInfo = (ContactTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDContactLargeTableInfo();
			// Large user-defined fields are joined through Userdef2Id, not UserdefId.
			SetUdefJoin(primaryTableInfo.Userdef2Id, udefTableInfo.UdcontactLargeId);
			return udefTableInfo;
		}
	}

	/// <summary>
	/// Used for extending Person Archive list with Userdefined fields
	/// </summary>
	public class PersonUdefExtender : UdefExtenderBase
	{
		/// <summary>
		/// ctor
		/// </summary>
		public PersonUdefExtender() : base(UDefType.Person, "Person") { }

		/// <summary>
		/// Defines small udef joins (2)
		/// </summary>
		protected override TableInfo SetJoinSmall()
		{
			// The parent must be extending a person table, or this cast throws.
			var primaryTableInfo = (PersonTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDPersonSmallTableInfo();
			// Same pattern as contacts: UserdefId points at the small table row.
			SetUdefJoin(primaryTableInfo.UserdefId, udefTableInfo.UdpersonSmallId);
			return udefTableInfo;
		}

		/// <summary>
		/// Define large udef join(2)
		/// </summary>
		protected override TableInfo SetJoinLarge()
		{
			var primaryTableInfo = (PersonTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDPersonLargeTableInfo();
			SetUdefJoin(primaryTableInfo.Userdef2Id, udefTableInfo.UdpersonLargeId);
			return udefTableInfo;
		}
	}

	/// <summary>
	/// Used for extending Project Archive list with Userdefined fields
	/// </summary>
	public class ProjectUdefExtender : UdefExtenderBase
	{
		/// <summary>
		/// ctor
		/// </summary>
		public ProjectUdefExtender() : base(UDefType.Project, "Project") { }

		/// <summary>
		/// Defines small udef joins (2)
		/// </summary>
		protected override TableInfo SetJoinSmall()
		{
			// The parent must be extending a project table, or this cast throws.
			var primaryTableInfo = (ProjectTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDProjectSmallTableInfo();
			SetUdefJoin(primaryTableInfo.UserdefId, udefTableInfo.UdprojectSmallId);
			return udefTableInfo;
		}

		/// <summary>
		/// Define large udef join(2)
		/// </summary>
		protected override TableInfo SetJoinLarge()
		{
			var primaryTableInfo = (ProjectTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDProjectLargeTableInfo();
			// Large project fields are joined through Userdef2Id.
			SetUdefJoin(primaryTableInfo.Userdef2Id, udefTableInfo.UdprojectLargeId);
			return udefTableInfo;
		}
	}

	/// <summary>
	/// Used for extending Appointment Archive list with Userdefined fields
	/// </summary>
	public class AppointmentUdefExtender : UdefExtenderBase
	{
		/// <summary>
		/// ctor
		/// </summary>
		public AppointmentUdefExtender() : base(UDefType.Appointment, "Appointment") { }

		/// <summary>
		/// Defines small udef joins (2)
		/// </summary>
		protected override TableInfo SetJoinSmall()
		{
			// The parent must be extending an appointment table, or this cast throws.
			var primaryTableInfo = (AppointmentTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDAppntSmallTableInfo();
			// Same pattern: UserdefId goes to the small table and Userdef2Id to the large one.
			SetUdefJoin(primaryTableInfo.UserdefId, udefTableInfo.UdappntsmallId);
			return udefTableInfo;
		}

		/// <summary>
		/// Define large udef join(2)
		/// </summary>
		protected override TableInfo SetJoinLarge()
		{
			var primaryTableInfo = (AppointmentTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDAppntLargeTableInfo();
			SetUdefJoin(primaryTableInfo.Userdef2Id, udefTableInfo.UdappntlargeId);
			return udefTableInfo;
		}
	}

	/// <summary>
	/// Used for extending Document Archive list with Userdefined fields
	/// </summary>
	public class DocumentUdefExtender : UdefExtenderBase
	{
		/// <summary>
		/// ctor
		/// </summary>
		public DocumentUdefExtender() : base(UDefType.Document, "Document") { }

		/// <summary>
		/// Defines small udef joins (2)
		/// </summary>
		protected override TableInfo SetJoinSmall()
		{
			// The parent must be extending a document table, or this cast throws.
			var primaryTableInfo = (DocumentTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDDocSmallTableInfo();
			// Same pattern: UserdefId goes to the small table and Userdef2Id to the large one.
			SetUdefJoin(primaryTableInfo.UserdefId, udefTableInfo.UddocsmallId);
			return udefTableInfo;
		}

		/// <summary>
		/// Define large udef join(2)
		/// </summary>
		protected override TableInfo SetJoinLarge()
		{
			var primaryTableInfo = (DocumentTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDDocLargeTableInfo();
			SetUdefJoin(primaryTableInfo.Userdef2Id, udefTableInfo.UddoclargeId);
			return udefTableInfo;
		}
	}

	/// <summary>
	/// Used for extending Sale Archive list with Userdefined fields
	/// </summary>
	public class SaleUdefExtender : UdefExtenderBase
	{
		/// <summary>
		/// ctor
		/// </summary>
		public SaleUdefExtender() : base(UDefType.Sale, "Sale") { }

		/// <summary>
		/// Defines small udef joins (2)
		/// </summary>
		protected override TableInfo SetJoinSmall()
		{
			// The parent must be extending a sale table, or this cast throws.
			var primaryTableInfo = (SaleTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDSaleSmallTableInfo();
			// Same pattern: UserdefId goes to the small table and Userdef2Id to the large one.
			SetUdefJoin(primaryTableInfo.UserdefId, udefTableInfo.UdsalesmallId);
			return udefTableInfo;
		}

		/// <summary>
		/// Define large udef join(2)
		/// </summary>
		protected override TableInfo SetJoinLarge()
		{
			var primaryTableInfo = (SaleTableInfo)Parent.TableToExtend;
			var udefTableInfo = TablesInfo.GetUDSaleLargeTableInfo();
			SetUdefJoin(primaryTableInfo.Userdef2Id, udefTableInfo.UdsalelargeId);
			return udefTableInfo;
		}
	}
}
