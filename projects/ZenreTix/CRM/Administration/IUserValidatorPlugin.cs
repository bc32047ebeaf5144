/*
 * Declares plugin checks on associate names, user names and passwords. Each returns whether the
 * value is legal and gives a reason through an out string.
 */
using ZenreTix.Factory;
using ZenreTix.License;

namespace ZenreTix.CRM.Administration
{
    public interface IUserValidatorPlugin : IPlugin
    {
        bool IsAssociateNameLegal(int associateId, UserType type, int personId, string associateName, out string reason);
        bool IsAssociateUserNameLegal(int associateId, UserType type, int personId, string associateUsername, out string reason);
        bool IsPasswordLegal(int associateId, UserType type, int personId, string password, out string reason);
    }
}
