/*
 * Callback given the raising helper, the parent and the child item; both types must be classes
 * implementing INestedPersist.
 */
namespace ZenreTix.CRM.Entities;

public delegate void EntityDetailsHelperModified<TParent, TChild>(EntityDetailsHelper<TParent, TChild> source, TParent parent, TChild item)
	where TParent : class, ZenreTix.Data.INestedPersist
	where TChild : class, ZenreTix.Data.INestedPersist;
