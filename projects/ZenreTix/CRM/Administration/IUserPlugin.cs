/*
 * Declares a plugin contract for choosing associate names, user names, groups and a role from a
 * user type and a person. Every name member receives a CheckIfAssociateNameIsLegal argument. The
 * default-name and valid-associate-name members are asynchronous and accept a cancellation token;
 * the valid-user-name and processing members are synchronous.
 */
using ZenreTix.CRM.Entities;
using ZenreTix.License;
using ZenreTix.Factory;
using System.Threading.Tasks;
using System.Threading;
namespace ZenreTix.CRM.Administration
{
    public interface IUserPlugin : IPlugin
    {
        Task<string> GetDefaultAssociateNameAsync(UserType type, Person person, CheckIfAssociateNameIsLegal validator, CancellationToken cancellationToken = default);
        Task<string> GetDefaultAssociateUserNameAsync(UserType type, Person person, CheckIfAssociateNameIsLegal validator, CancellationToken cancellationToken = default);

        Task<string> GetValidAssociateNameAsync(UserType type, Person person, string associateName, CheckIfAssociateNameIsLegal validator, CancellationToken cancellationToken = default);
        /// <summary>
        /// Unlike the associate-name counterpart above, this returns a string directly and takes no
        /// cancellation token.
        /// </summary>
        string GetValidAssociateUserName(UserType type, Person person, string associateUserName, CheckIfAssociateNameIsLegal validator);

        string ProcessProvidedAssociateName(string providedAssociateName, int associateId, UserType type, Person person, CheckIfAssociateNameIsLegal validator);
        string ProcessProvidedAssociateUserName(string providedAssociateUserName, int associateId, UserType type, Person person, CheckIfAssociateNameIsLegal validator);

        int GetDefaultPrimaryGroup(UserType type, Person person);
        /// <summary>
        /// Secondary groups come back as an int array, beside the single int primary group and
        /// role.
        /// </summary>
        int[] GetDefaultSecondaryGroups(UserType type, Person person);
        int GetDefaultRole(UserType type, Person person);
    }
}
