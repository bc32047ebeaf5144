/*
 * Void delegate receiving a List of INestedPersist, so a handler reports objects only through that
 * list.
 */
using System.Collections.Generic;
using ZenreTix.Data;

namespace ZenreTix.CRM.Entities;

public delegate void GetRelatedObjects(List<INestedPersist> relatedObjects);
