/*
 * Contract to rename from an old to a new name, and to check a name's validity.
 */
using ZenreTix.CRM.Documents;
using ZenreTix.Factory;

namespace ZenreTix.Plugins.CRM.Documents
{
    public interface IAssociateRename
    {
        void AssociateRename(string oldName, string newName);

        bool IsNameValid(string name);
    }
}
