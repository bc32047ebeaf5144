/*
 * Converts user records between ZenreTix.CRM.Services.User and the local User. Scalar members copy
 * directly. Nested data such as license owners, role, primary and other user groups, person, user
 * type, credentials and ticket categories goes through the matching per-type converter, and extra
 * and custom fields go through CustomConverters overloads. The two-argument CustomConverters call
 * then sees the finished result. The array overloads apply the single-item mapping at each index.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class UserConverter
	{
		public static User ToServices88(this ZenreTix.CRM.Services.User source)
		{
			if (source is null)
				return null;
			// LicenseOwners, Role, UserGroup, OtherGroups, Person, Type, Credentials,
			// TicketCategories and PostSaveCommands use their own converters, and SpecifyKind
			// makes Lastlogin and Lastlogout Unspecified without shifting their clock value.
			var result = new User
			{
				AssociateId = source.AssociateId,
				 Name = source.Name,
				 Rank = source.Rank,
				 Tooltip = source.Tooltip,
				 LicenseOwners = LicenseOwnerConverter.ToServices88(source.LicenseOwners),
				 Role = RoleConverter.ToServices88(source.Role),
				 UserGroup = UserGroupConverter.ToServices88(source.UserGroup),
				 OtherGroups = UserGroupConverter.ToServices88(source.OtherGroups),
				 Person = PersonConverter.ToServices88(source.Person),
				 Deleted = source.Deleted,
				 Lastlogin = System.DateTime.SpecifyKind(source.Lastlogin, System.DateTimeKind.Unspecified),
				 Lastlogout = System.DateTime.SpecifyKind(source.Lastlogout, System.DateTimeKind.Unspecified),
				 EjUserId = source.EjUserId,
				 RequestSignature = source.RequestSignature,
				 Type = UserTypeConverter.ToServices88(source.Type),
				 IsPersonRetired = source.IsPersonRetired,
				 IsOnTravel = source.IsOnTravel,
				 Credentials = CredentialConverter.ToServices88(source.Credentials),
				 UserName = source.UserName,
				 TicketCategories = MDOListItemConverter.ToServices88(source.TicketCategories),
				 NickName = source.NickName,
				 WaitingForApproval = source.WaitingForApproval,
				 ExtraFields = CustomConverters.ToServices88(source.ExtraFields),
				 CustomFields = CustomConverters.ToServices88(source.CustomFields),
				 PostSaveCommands = CustomCommandConverter.ToServices88(source.PostSaveCommands)
			};
			// Runs after every nested conversion above has finished, so CustomConverters receives
			// a fully built User.
			CustomConverters.ToServices88(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.User FromServices88(this User source)
		{
			if (source is null)
				return null;
			// Lastlogin and Lastlogout are assigned here without SpecifyKind, so their Kind is
			// kept as it arrives.
			var result = new ZenreTix.CRM.Services.User
			{
				AssociateId = source.AssociateId,
				 Name = source.Name,
				 Rank = source.Rank,
				 Tooltip = source.Tooltip,
				 LicenseOwners = LicenseOwnerConverter.FromServices88(source.LicenseOwners),
				 Role = RoleConverter.FromServices88(source.Role),
				 UserGroup = UserGroupConverter.FromServices88(source.UserGroup),
				 OtherGroups = UserGroupConverter.FromServices88(source.OtherGroups),
				 Person = PersonConverter.FromServices88(source.Person),
				 Deleted = source.Deleted,
				 Lastlogin = source.Lastlogin,
				 Lastlogout = source.Lastlogout,
				 EjUserId = source.EjUserId,
				 RequestSignature = source.RequestSignature,
				 Type = UserTypeConverter.FromServices88(source.Type),
				 IsPersonRetired = source.IsPersonRetired,
				 IsOnTravel = source.IsOnTravel,
				 Credentials = CredentialConverter.FromServices88(source.Credentials),
				 UserName = source.UserName,
				 TicketCategories = MDOListItemConverter.FromServices88(source.TicketCategories),
				 NickName = source.NickName,
				 WaitingForApproval = source.WaitingForApproval,
				 ExtraFields = CustomConverters.FromServices88(source.ExtraFields),
				 CustomFields = CustomConverters.FromServices88(source.CustomFields)
			};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static User[] ToServices88(this ZenreTix.CRM.Services.User[] source)
		{
			if (source is null)
				return null;
			// Each element goes through the full single-item mapping, nested converters included,
			// so converting n users runs n complete conversion chains.
			var result = new User[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.Services.User[] FromServices88(this User[] source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.User[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
