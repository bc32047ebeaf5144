/*
 * Manages folder hierarchies that are kept apart by Domain, converting between HierarchyRow and
 * HierarchyEntity. Every entity built from a row carries a TableRight derived from the current
 * principal's function rights, and writes and deletes require HasInsert on it. ToRow validates
 * domain, name, parent domain and cycles, then sets Fullname as the parent's Fullname plus "/"
 * plus the name, and rewrites descendants' Fullnames when the name or parent changes. Path methods
 * find a row by its trimmed Fullname within a domain, or the root (ParentId below 1) for an empty
 * path. GetAllInDomain builds whole trees in memory from a single query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using System.ServiceModel;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class HierarchyEntityImplementation
    {
        /// <summary>
        /// Three outcomes: no principal gives None; admin-all, cs-categories or admin-lists gives
        /// Select plus WRITE; any other user gives Select only, with a reason text.
        /// </summary>
        static TableRight GetTableRight()
        {
            if (SoContext.CurrentPrincipal == null)
                return new TableRight(ETableRight.None, "Not logged in");

            if (SoContext.CurrentPrincipal.HasFunctionRight("admin-all") || SoContext.CurrentPrincipal.HasFunctionRight("cs-categories") || SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
                return new TableRight(ETableRight.Select | ETableRight.WRITE );

            return new TableRight(ETableRight.Select, "Need admin rights");
        }

        /// <summary>
        /// Children and FieldProperties are left null; callers that need children fill them in
        /// afterwards.
        /// </summary>
        private static HierarchyEntity FromRow(HierarchyRow row)
        {
            if (row == null)
                throw new ArgumentNullException("HierarchyRow");

            var result = new HierarchyEntity()
            {
                TableRight = GetTableRight(),
                FieldProperties = null,
                HierarchyId = row.HierarchyId,
                Domain = (Domain)row.Domain,
                Fullname = row.Fullname,
                Name = row.Name,
                ParentId = row.ParentId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                Children = null,
            };

            return result;
        }

        private static HierarchyRow ToRow(HierarchyEntity ent)
        {
            if (!GetTableRight().HasInsert)
                throw new SoSentryException("Need admin rights to create folders");

            // Loaded before validation because a new child whose domain is Unknown takes its
            // parent's domain. The parent row is also used below for the domain match and the
            // Fullname prefix.
            var parentRow = HierarchyRow.GetFromIdxHierarchyId(ent.ParentId);
            if (ent.HierarchyId == 0 && ent.ParentId > 0 && ent.Domain == Domain.Unknown)
            {
                ent.Domain = (Domain)parentRow.Domain;
            }

            if ((ent.Domain == Domain.Unknown))
                throw new ArgumentException("Unknown domain not allowed");

            if (string.IsNullOrWhiteSpace(ent.Name))
                throw new ArgumentException("Name cannot be empty");

            // Fullname uses '/' as its separator and RowFromPath matches on Fullname, so a slash
            // inside a name would make paths ambiguous.
            if (ent.Name?.Contains('/') == true)
                throw new ArgumentException("Name cannot contain slashes");

            var row = HierarchyRow.GetFromIdxHierarchyId(ent.HierarchyId);

            // An existing folder's domain is fixed; only a new row may take the entity's domain.
            if (!row.IsNew && row.Domain != (int)ent.Domain)
            {
                throw new InvalidOperationException("Cannot change domain.");
            }

            row.Domain = (int)ent.Domain;

            var oldName = row.Name;
            var oldParent = row.ParentId;

            row.Name = ent.Name ?? row.Name;

            // A folder may only sit under a parent in the same domain; ParentId 0 (root) skips
            // this check.
            if (ent.ParentId > 0 && parentRow.Domain != row.Domain)
            {
                throw new InvalidOperationException("Cannot change domain when changing parents.");
            }

            if (IsCircularReference(ent.HierarchyId, ent.ParentId))
            {
                throw new ArgumentException("Cannot make circular hierarchy");
            }

            row.ParentId = ent.ParentId;

            // Example: parent Fullname "Docs/Contracts" and name "Old" give "Docs/Contracts/Old";
            // when parentRow has HierarchyId 0 (no parent found), the Fullname is just the name.
            if (parentRow.HierarchyId > 0)
                row.Fullname = parentRow.Fullname + "/" + row.Name;
            else
                row.Fullname = row.Name;

            // Only existing folders can have children to rewrite. UpdateChildrenOf saves the
            // descendants immediately, while this row itself is saved later by the caller.
            if (oldName != row.Name || oldParent != row.ParentId)
            {
                // update children fullnames if folder has children...
                if (ent.HierarchyId > 0)
                    UpdateChildrenOf(row);
            }

            return row;
        }

        /// <summary>
        /// The path is trimmed of '/' and spaces at both ends, so "/Docs/Old/ " matches Fullname
        /// "Docs/Old". An empty path selects the domain's root, and no match throws
        /// SoNotFoundException.
        /// </summary>
        private static HierarchyRow RowFromPath(Domain domain, string path)
        {
            HierarchyRow.CustomSearch customSearch = new HierarchyRow.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.Domain.Equal((int)domain));
            if (path.IsNullOrEmpty())
                customSearch.RestrictionAnd(customSearch.TableInfo.ParentId.LessThan(1));
            else
                customSearch.RestrictionAnd(customSearch.TableInfo.Fullname.Equal(path.Trim('/', ' ')));
            var row = HierarchyRow.GetFromCustomSearch(customSearch);
            if (row.IsNew)
                throw new SoNotFoundException("Hierarchy path '{0}' not found".FormatWith(path));
            return row;
        }

        /// <summary>
        /// When a Document or Response domain has no root, the tree is initialised and the lookup
        /// repeats. For other domains a missing root comes back as the new, unsaved row.
        /// </summary>
        private static HierarchyRow GetRootFolder(Domain domain)
        {
            HierarchyRow.CustomSearch customSearch = new HierarchyRow.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.Domain.Equal((int)domain));
            customSearch.RestrictionAnd(customSearch.TableInfo.ParentId.LessThan(1));
            var row = HierarchyRow.GetFromCustomSearch(customSearch);

            //When we dont have a document hierarchy root (We have existing tenants without this), create one.
            if (row.IsNew)
            {
                switch(domain)
                {
                    case Domain.Document:
                        new IdxDomainDocumentInfo().IntializeTree(); //add the missing tree
                        return GetRootFolder(domain);
                    case Domain.Response:
                        new IdxDomainResponseInfo().IntializeTree(); //add the missing tree
                        return GetRootFolder(domain);
                }
            }
            
            return row;
        }

        /// <summary>
        /// Walks up the parent chain from the proposed parent, collecting ids. Example: moving
        /// folder 5 under 7, whose parent is 5, gives seen {5} → 7 added → parent 5 already seen →
        /// true. Id 0 (a new folder) is never added. Only the first level uses the passed parentId;
        /// higher levels read ParentId from the database.
        /// </summary>
        private static bool IsCircularReference(int hierarchyId, int? parentId = null, HashSet<int> seenIds = null)
        {
            seenIds = seenIds ?? new HashSet<int>();

            if (seenIds.Contains(hierarchyId))
                return true;

            if (hierarchyId > 0)
                seenIds.Add(hierarchyId);

            parentId = parentId ?? HierarchyRow.GetFromIdxHierarchyId(hierarchyId).ParentId;
            if (parentId < 1)
                return false;

            return IsCircularReference(parentId.GetValueOrDefault(), null, seenIds);
        }

        /// <summary>
        /// Returns only the direct children, one level deep; their own Children stay null.
        /// </summary>
        private static HierarchyEntity[] GetChildrenOf(int hierarchyId)
        {
            HierarchyRows.CustomSearch customSearch = new HierarchyRows.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.ParentId.Equal(hierarchyId));
            var rows = HierarchyRows.GetFromCustomSearch(customSearch);
            var result = new List<HierarchyEntity>();
            foreach (HierarchyRow row in rows)
            {
                var s = FromRow(row);
                result.Add(s);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Depth-first: each child's Fullname is built from its parent's already updated Fullname
        /// before recursing. Example: renaming "A" to "B" turns "A/x/y" into "B/x/y". Each level's
        /// rows are saved after their descendants.
        /// </summary>
        private static void UpdateChildrenOf(HierarchyRow parentRow)
        {
            HierarchyRows.CustomSearch customSearch = new HierarchyRows.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.ParentId.Equal(parentRow.HierarchyId));
            var rows = HierarchyRows.GetFromCustomSearch(customSearch);
            foreach (HierarchyRow row in rows)
            {
                row.Fullname = parentRow.Fullname + "/" + row.Name;
                UpdateChildrenOf(row);
            }

            if (rows.Count > 0)
                rows.Save();
        }

        /// <summary>
        /// Domain Unknown is rejected by ToRow unless a new child inherits the domain from its
        /// parent.
        /// </summary>
        public static HierarchyEntity CreateDefault()
        {
            var entity = new HierarchyEntity
            {
                Children = new HierarchyEntity[0],
                Domain = Domain.Unknown
            };
            return entity;
        }

        /// <summary>
        /// Returns a freshly loaded entity with one level of children instead of the passed-in
        /// object.
        /// </summary>
        public static HierarchyEntity Save(HierarchyEntity hierarchyEntity)
        {
            var row = ToRow(hierarchyEntity);
            row.Save();

            return GetFromId(row.HierarchyId);
        }

        /// <summary>
        /// Deletes the row first, then recurses into each child found by the parent index. An
        /// unknown id does nothing.
        /// </summary>
        public static void Delete(int hierarchyEntityId)
        {
            if (!GetTableRight().HasInsert)
                throw new SoSentryException("Need admin rights to delete folders");

            var row = HierarchyRow.GetFromIdxHierarchyId(hierarchyEntityId);
            if (!row.IsNew)
            {
                row.Delete();
                foreach (HierarchyRow child in HierarchyRows.GetFromIdxParentId(hierarchyEntityId))
                {
                    Delete(child.HierarchyId);
                }
            }
        }

        public static HierarchyEntity GetFromId(int hierarchyEntityId)
        {
            HierarchyRow row = HierarchyRow.GetFromIdxHierarchyId(hierarchyEntityId);
            if (row.IsNew) return null;
            var result = FromRow(row);
            result.Children = GetChildrenOf(hierarchyEntityId);

            return result;
        }

        /// <summary>
        /// Lists every Domain enum value, including Unknown.
        /// </summary>
        public static Domain[] GetAllDomains()
        {
            var result = new List<Domain>();
            foreach (Domain item in Enum.GetValues(typeof(Domain)))
            {
                result.Add(item);
            }

            return result.ToArray();
        }

        /// <summary>
        /// With children false, only roots are read and their Children stay null. With children
        /// true, all rows in the domain are read, each gets an empty Children array, and a second
        /// pass attaches every row to its parent. A row whose parent was not loaded is neither
        /// attached nor returned.
        /// </summary>
        public static HierarchyEntity[] GetAllInDomain(Domain domain, bool children)
        {
            var result = new Dictionary<int, HierarchyEntity>();
            HierarchyRows.CustomSearch customSearch = new HierarchyRows.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.Domain.Equal((int)domain));
            if (children)
                customSearch.OrderBy.Add(customSearch.TableInfo.ParentId);
            else
                customSearch.RestrictionAnd(customSearch.TableInfo.ParentId.LessThan(1));

            var rows = HierarchyRows.GetFromCustomSearch(customSearch);
            foreach (HierarchyRow row in rows)
            {
                var s = FromRow(row);
                result[s.HierarchyId] = s;
                if (children)
                {
                    // populate children from *all* found rows.
                    // this is not the fastest method in the world
                    // (we *cannot* do this with SQL since we don't know the order it is returned...)      
                    s.Children = s.Children ?? new HierarchyEntity[0];
                }
            }

            foreach (var s in result.Values)
            {
                if (children)
                {
                    // Each child is attached to its parent once all rows have been read.
                    if (s.ParentId > 0)
                    {
                        HierarchyEntity parent;
                        result.TryGetValue(s.ParentId, out parent);
                        if (parent != null)
                        {
                            // Arrays cannot grow, so the parent's Children is copied to a list,
                            // extended by one and turned back into an array for each child.
                            var li = parent.Children?.ToList() ?? new List<HierarchyEntity>();
                            li.Add(s);
                            parent.Children = li.ToArray();
                        }
                    }
                }
            }

            // return root items
            return result.Values.Where<HierarchyEntity>(v => v.ParentId < 1).ToArray();
        }

        /// <summary>
        /// With children true, only the direct children are loaded, not the full subtree.
        /// </summary>
        public static HierarchyEntity GetHierarchyFromPath(Domain domain, string path, bool children)
        {
            var row = RowFromPath(domain, path);
            var result = FromRow(row);
            if (children)
            {
                result.Children = GetChildrenOf(result.HierarchyId);
            }

            return result;
        }

        /// <summary>
        /// An empty path adds the folder under the domain root, which may be created first for
        /// Document or Response. A non-empty path must already exist. Save applies all of ToRow's
        /// checks.
        /// </summary>
        public static HierarchyEntity AddHierarchyToPath(Domain domain, string path, string name)
        {
            HierarchyRow parentRow = path.IsNullOrEmpty()  ? 
                GetRootFolder(domain)
                : RowFromPath(domain, path);

            var newEntity = new HierarchyEntity {
                Domain = domain,
                Name = name,
                ParentId = parentRow.HierarchyId
            };

            return Save(newEntity);          
        }

        /// <summary>
        /// Only Name and ParentId are taken from the passed entity; the id comes from the row found
        /// by path. A domain that differs from that row's domain is rejected by ToRow.
        /// </summary>
        public static HierarchyEntity UpdateHierarchyFromPath(Domain domain, string path, HierarchyEntity entity)
        {
            HierarchyRow row = path.IsNullOrEmpty() ? GetRootFolder(domain): RowFromPath(domain, path);
            var result = FromRow(row);

            result.Domain = domain;
            result.Name = entity.Name;
            result.ParentId = entity.ParentId;

            return Save(result);          
        }

        /// <summary>
        /// A path that does not exist is silently ignored. Children are deleted before the row
        /// itself, and an empty path resolves to the root, so the whole tree of that domain is
        /// removed.
        /// </summary>
        public static void DeleteHierarchyFromPath(Domain domain, string path)
        {
            if (!GetTableRight().HasInsert)
                throw new SoSentryException("Need admin rights to delete folders");

            try
            {
                var row = RowFromPath(domain, path);
                if (!row.IsNew)
                {
                    var children = HierarchyRows.GetFromIdxParentId(row.HierarchyId);
                    foreach (HierarchyRow child in children)
                    {
                        Delete(child.HierarchyId);
                    }
                    row.Delete();
                }
            }
            catch (SoNotFoundException)
            {
            }
        }
    }
}
