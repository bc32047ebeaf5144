/*
 * Declares the callbacks raised for nested persist elements after a save or an id update, the
 * storage kinds of user-defined fields, and the contract for publishing, reverting and checking
 * changes to a user-defined type.
 */
using System;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.Data
{
    /// <summary>
    /// Delegate for events on SoPersist objects
    /// </summary>
    public delegate void OnSaved(INestedPersist element, bool didSucceed);

    /// <summary>
    /// Delegate for events on SoPersist objects
    /// </summary>
    public delegate void OnIdUpdate(INestedPersist element);

    /// <summary>
    /// The values are set explicitly and skip from 3 to 8, so casting an int such as 4 to this enum
    /// gives an unnamed value rather than failing.
    /// </summary>
    public enum UDefFieldDatabaseType
    {
        Number = 1,
        ShortText = 2,
        LongText = 3,
        Decimal = 8
    }

    public interface IUdefPublishHelper
    {
        void ClearCachesAfterPublish();
        bool DetectChangesInPageOneFields(System.Collections.Generic.List<PageOneFieldInfo> adminPageOneFields, System.Collections.Generic.List<PageOneFieldInfo> currentPageOneFields, int lineNumber);
        System.Threading.Tasks.Task<bool> DetectColumnIdChangesAsync(UDefType type);
        System.Threading.Tasks.Task<bool> DetectUnpublishedChangesAsync(UDefType type);
        /// <summary>
        /// Only this publish method takes a progress handler; PublishSmallChangesAsync does not.
        /// </summary>
        System.Threading.Tasks.Task PublishAsync(UDefType type, IProgressHandler progressHandler);
        System.Threading.Tasks.Task PublishSmallChangesAsync(UDefType type);
        System.Threading.Tasks.Task RevertAsync(UDefType type);
        System.Threading.Tasks.Task RemoveDuplicateFieldsAsync(UDefType type);
    }

}
