/*
 * Extension methods that translate between UserType and Data.AssociateType and derive a short role
 * code and a login-right module name.
 */
namespace ZenreTix.License;

public static class UserTypeHelper
{
    /// <summary>
    /// User types not listed, LoginUser among them, map to Employee.
    /// </summary>
    public static Data.AssociateType GetAssociateType(this UserType allowedType)
    {
        return allowedType switch
        {
            UserType.SubstituteUser => Data.AssociateType.NoCalenderBit,
            UserType.SystemUser => Data.AssociateType.System,
            UserType.AnonymousUser => Data.AssociateType.Anonymous,
            UserType.NonLoginUser => Data.AssociateType.NoPersonBit,
            _ => Data.AssociateType.Employee,
        };
    }

    /// <summary>
    /// Associate types not listed map to NoUser; NoUser itself goes to Employee and comes back as
    /// LoginUser, so that pair does not round-trip.
    /// </summary>
    public static UserType GetUserType(this Data.AssociateType associateType)
    {
        return associateType switch
        {
            Data.AssociateType.Employee => UserType.LoginUser,
            Data.AssociateType.NoCalenderBit => UserType.SubstituteUser,
            Data.AssociateType.System => UserType.SystemUser,
            Data.AssociateType.Anonymous => UserType.AnonymousUser,
            Data.AssociateType.NoPersonBit => UserType.NonLoginUser,
            _ => UserType.NoUser,
        };
    }

    /// <summary>
    /// Both GetRoleType overloads give the same codes for matching kinds: 1 for substitute, 2 for
    /// anonymous, 3 for system, and 0 otherwise.
    /// </summary>
    public static short GetRoleType(this Data.AssociateType associateType)
    {
        return associateType switch
        {
            Data.AssociateType.NoCalenderBit => 1,
            Data.AssociateType.Anonymous => 2,
            Data.AssociateType.System => 3,
            _ => 0,
        };
    }

    public static short GetRoleType(this UserType userType)
    {
        return userType switch
        {
            UserType.SubstituteUser => 1,
            UserType.AnonymousUser => 2,
            UserType.SystemUser => 3,
            _ => 0,
        };
    }

    /// <summary>
    /// Only login, substitute, system and anonymous users have a module name; any other type, such
    /// as NonLoginUser, throws.
    /// </summary>
    public static string GetLoginRightModuleName(this UserType user)
    {
        return user switch
        {
            UserType.LoginUser => "zenretix.user",
            UserType.SubstituteUser => "zenretix.extern-user-cal",
            UserType.SystemUser => "zenretix.system-user-cal",
            UserType.AnonymousUser => "zenretix.anonymous-user-cal",
            _ => throw new Exceptions.SoNotSupportedException("Unsupported user type: " + user.ToString()),
        };
    }
}
