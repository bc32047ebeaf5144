/*
 * Reads, saves and deletes CRM scripts stored in one of two tables, exposing both through one
 * Script shape keyed by unique identifier: ejscript rows, whose paths start with "#Scripts", and
 * screen-chooser event-handler rows, whose paths start with "#Triggers". Each public entry point
 * first calls CheckPermissions. A save picks a row writer by path prefix and then re-reads the
 * saved row through the matching query, so the caller gets back the audit dates and associate
 * names. Folder segments of a "#Scripts/..." path become hierarchy rows in domain 3, and missing
 * levels are created one at a time. Lookups by identifier try the ejscript table first and fall
 * back to event handlers.
 */
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Security;
using ZenreTix.Services;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ScriptImplementation
    {
        public static Script GetCRMScriptByUniqueIdentifier(string uniqueIdentifier)
        {
            // Permissions are checked before the argument, so a caller without rights gets the
            // permission error even for a blank identifier.
            CheckPermissions();

            if (string.IsNullOrWhiteSpace(uniqueIdentifier))
                throw new ArgumentException("UniqueIdentifier required");

            // Returns null when neither table holds the identifier, because both queries end in
            // FirstOrDefault.
            return GetScript(uniqueIdentifier);
        }

        public static Script SaveCRMScriptByUniqueIdentifier(string uniqueIdentifier, Script script)
        {
            CheckPermissions();
            // The identifier argument and the one inside the script must agree, unless both are
            // blank, which is how a new script is saved.
            CheckUniqueIdentifier(uniqueIdentifier, script.UniqueIdentifier);

            // Backslashes become forward slashes so that "#Scripts\Tools" matches the prefix
            // checks below and the hierarchy split, which only splits on "/".
            script.Path = script.Path?.Replace('\\', '/');
            if (script.Path.StartsWith("#Scripts"))
            {
                // The returned identifier replaces the argument because a new row only gets its
                // identifier when saved.
                uniqueIdentifier = SaveEjScript(script);
                return GetEjScript(uniqueIdentifier);
            }
            else if (script.Path.StartsWith("#Triggers"))
            {
                uniqueIdentifier = SaveEventHandler(script);
                return GetEventHandler(uniqueIdentifier);
            }
            else
                return GetScript(uniqueIdentifier);
        }

        static string SaveEjScript(Script script)
        {
            EjscriptRow row;
            // A blank identifier creates a new row; otherwise the row is loaded by identifier and
            // overwritten.
            if (string.IsNullOrWhiteSpace(script.UniqueIdentifier))
                row = EjscriptRow.CreateNew();
            else
                row = EjscriptRow.GetFromIdxUniqueIdentifier(script.UniqueIdentifier);

            // "#Scripts" alone or "#Scripts/" gives -1, meaning no folder; "#Scripts/A/B" finds or
            // creates the A and B folders.
            var hierarchyId = HierarchIdFromPath(script.Path);
            row.Description = script.Name;
            row.LongDescription = script.Description;
            row.IncludeId = script.IncludeId;
            row.HierarchyId = hierarchyId;
            row.Body = script.Source;
            // The access key is generated only once, so an existing key survives every later save.
            if (string.IsNullOrWhiteSpace(row.AccessKey))
                row.AccessKey = GenerateAccessKey();
            row.Save();

            return row.UniqueIdentifier;
        }

        static string SaveEventHandler(Script script)
        {
            ScreenChooserRow row;
            if (string.IsNullOrWhiteSpace(script.UniqueIdentifier))
                row = ScreenChooserRow.CreateNew();
            else
                row = ScreenChooserRow.GetFromIdxUniqueIdentifier(script.UniqueIdentifier);

            var screenType = EventHandlerExtenderBase.FindScreenTypeFromPath(script.Path);
            // The path is checked before any field is set, so an unknown trigger path throws and
            // nothing is saved.
            if (screenType <= 0)
                throw new Exception($"Invalid path: {script.Path}");

            row.Description = script.Name;
            row.Ejscript = script.Source;
            // Every save resets ScreenTarget to -1 and takes the screen type from the path.
            row.ScreenTarget = -1;
            row.ScreenType = (short)screenType;

            row.Save();

            return row.UniqueIdentifier;
        }

        public static void DeleteCRMScriptByUniqueIdentifier(string uniqueIdentifier)
        {
            CheckPermissions();
            if (string.IsNullOrWhiteSpace(uniqueIdentifier))
                throw new ArgumentException("UniqueIdentifier required");

            // The identifier is tried against both tables, and each row that was actually found is
            // deleted; a row still marked new was not loaded and is skipped.
            var scriptRow = EjscriptRow.GetFromIdxUniqueIdentifier(uniqueIdentifier);
            if (!scriptRow.IsNew)
                scriptRow.Delete();

            var eventRow = ScreenChooserRow.GetFromIdxUniqueIdentifier(uniqueIdentifier);
            if (!eventRow.IsNew)
                eventRow.Delete();
        }

        static Script GetScript(string uniqueIdentifier)
        {
            // The event-handler query runs only when no ejscript row matched.
            return GetEjScript(uniqueIdentifier) ?? GetEventHandler(uniqueIdentifier);
        }

        static Script GetEjScript(string uniqueIdentifier)
        {
            var ej1 = TablesInfo.GetEjscriptTableInfo();
            var hi1 = TablesInfo.GetHierarchyTableInfo();
            // Two separate associate table infos let the registered-by and updated-by joins each
            // resolve their own associate name.
            var ai1 = TablesInfo.GetAssociateTableInfo();
            var ai2 = TablesInfo.GetAssociateTableInfo();

            var select = S.NewSelect();
            // Outer joins keep the script even when it has no folder or its associates are gone;
            // the missing names are then read from empty columns.
            select.JoinRestriction.LeftOuterJoin(ej1.HierarchyId.Equal(hi1.HierarchyId));
            select.JoinRestriction.LeftOuterJoin(ej1.RegisteredAssociateId.Equal(ai1.AssociateId));
            select.JoinRestriction.LeftOuterJoin(ej1.UpdatedAssociateId.Equal(ai2.AssociateId));

            select.ReturnFields.Add(ej1.UniqueIdentifier);
            select.ReturnFields.Add(ej1.IncludeId);
            select.ReturnFields.Add(ej1.Description);
            select.ReturnFields.Add(ej1.LongDescription);
            select.ReturnFields.Add(ej1.Body);
            select.ReturnFields.Add(ej1.Registered);
            select.ReturnFields.Add(ej1.Updated);
            select.ReturnFields.Add(hi1.Fullname);
            select.ReturnFields.Add(ai1.Name);
            select.ReturnFields.Add(ai2.Name);
            select.Restriction = ej1.UniqueIdentifier.Equal(S.Parameter(uniqueIdentifier));

            return select.ExecuteReader().Select(reader => new Script()
            {
                UniqueIdentifier = reader.GetString(ej1.UniqueIdentifier),
                Name = reader.GetString(ej1.Description),
                Description = reader.GetString(ej1.LongDescription),
                IncludeId = reader.GetString(ej1.IncludeId),
                Source = reader.GetString(ej1.Body),
                Path = GeneratePathFromEjscript(reader.GetString(hi1.Fullname)),
                Registered = reader.GetDateTime(ej1.Registered),
                Updated = reader.GetDateTime(ej1.Updated),
                RegisteredBy = reader.GetString(ai1.Name),
                UpdatedBy = reader.GetString(ai2.Name),
            }).FirstOrDefault();
        }

        /// <summary>
        /// Event handlers have no folder, so the path is rebuilt from the screen type and a blank
        /// name is replaced by the screen type's text.
        /// </summary>
        static Script GetEventHandler(string uniqueIdentifier)
        {
            var eh1 = TablesInfo.GetScreenChooserTableInfo();
            var ai1 = TablesInfo.GetAssociateTableInfo();
            var ai2 = TablesInfo.GetAssociateTableInfo();

            var select = S.NewSelect();
            select.JoinRestriction.LeftOuterJoin(eh1.RegisteredAssociateId.Equal(ai1.AssociateId));
            select.JoinRestriction.LeftOuterJoin(eh1.UpdatedAssociateId.Equal(ai2.AssociateId));

            select.ReturnFields.Add(eh1.UniqueIdentifier);
            select.ReturnFields.Add(eh1.Description);
            select.ReturnFields.Add(eh1.Ejscript);
            select.ReturnFields.Add(eh1.ScreenType);
            select.ReturnFields.Add(eh1.Registered);
            select.ReturnFields.Add(eh1.Updated);
            select.ReturnFields.Add(ai1.Name);
            select.ReturnFields.Add(ai2.Name);
            select.Restriction = eh1.UniqueIdentifier.Equal(S.Parameter(uniqueIdentifier));

            return select.ExecuteReader().Select(reader => new Script()
            {
                UniqueIdentifier = reader.GetString(eh1.UniqueIdentifier),
                Name = FixEventHandlerName(reader.GetString(eh1.Description), reader.GetInt16(eh1.ScreenType)),
                Source = reader.GetString(eh1.Ejscript),
                Path = EventHandlerExtenderBase.BuildTriggerPath(reader.GetInt16(eh1.ScreenType)),
                Registered = reader.GetDateTime(eh1.Registered),
                Updated = reader.GetDateTime(eh1.Updated),
                RegisteredBy = reader.GetString(ai1.Name),
                UpdatedBy = reader.GetString(ai2.Name),
            }).FirstOrDefault();
        }

        /// <summary>
        /// Example: description "Before save" is kept as is; a blank or whitespace description
        /// returns the screen type's text instead.
        /// </summary>
        static string FixEventHandlerName(string description, int screenType)
        {
            if (!string.IsNullOrWhiteSpace(description))
                return description;

            return EventHandlerExtenderBase.ScreenTypeToString(screenType);
        }

        static string GeneratePathFromEjscript(string hierarchyFullname)
        {
            // "Reports/Daily" gives "#Scripts/Reports/Daily"; an empty or null fullname gives
            // "#Scripts/", which is trimmed to "#Scripts".
            return $"#Scripts/{hierarchyFullname}".TrimEnd(new[] { '/', '\\' });
        }

        static int HierarchIdFromPath(string path)
        {
            if (path.StartsWith("#Scripts/"))
                return FindOrCreateHierarchy(path.Substring("#Scripts".Length + 1));
            return -1;
        }

        /// <summary>
        /// For "A/B", node A is found or created under parent -1 with fullname "A", then B under
        /// A's id with fullname "A/B", and B's id is returned. Empty segments are dropped, so
        /// "A//B" resolves like "A/B" and an empty string gives -1.
        /// </summary>
        static int FindOrCreateHierarchy(string fullname)
        {
            var parts = fullname.Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
            int parentId = -1;
            var paths = new List<string>();
            foreach(var part in parts)
            {
                paths.Add(part);
                parentId = FindOrCreateHierarchyNode(parentId, part, string.Join("/", paths));
            }
            return parentId;
        }

        static int FindOrCreateHierarchyNode(int parentId, string name, string fullname)
        {
            // A node matches on name, parent id and domain 3 together, so equal names under
            // different parents stay separate rows.
            var search = new HierarchyRow.CustomSearch();
            search.Restriction = search.TableInfo.Name.Equal(S.Parameter(name));
            search.RestrictionAnd(search.TableInfo.ParentId.Equal(S.Parameter(parentId)));
            search.RestrictionAnd(search.TableInfo.Domain.Equal(S.Parameter(3 /* Scripts domain */)));

            var row = HierarchyRow.GetFromCustomSearch(search);
            if (row.IsNew)
            {
                row.Domain = 3;
                row.ParentId = parentId;
                row.Name = name;
                row.Fullname = fullname;
                row.Save();
            }

            return row.HierarchyId;
        }

        static string GenerateAccessKey()
        {
            // The alphabet has 60 characters, which is the modulus used below.
            var characters = "abcdefghijklmnopqrstuwxyzABCDEFGHIJKLMNOPQRSTUWXYZ0123456789";

            var sb = new System.Text.StringBuilder();
            using (var random = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                var buffer = new byte[4];
                // Builds 16 characters; each one is a 4-byte random unsigned integer taken modulo
                // 60 as an index into the alphabet.
                for (int i = 0; i < 16; i++)
                {
                    random.GetBytes(buffer);
                    sb.Append(characters[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)characters.Length)]);
                }
            }
            return sb.ToString();
        }

        static void CheckUniqueIdentifier(string uniqueIdentifier1, string uniqueIdentifier2)
        {
            // ("", null) passes and ("x", "x") passes; ("", "x") and ("x", "X") throw, because
            // string.Equals compares ordinally and is case-sensitive.
            if (string.IsNullOrWhiteSpace(uniqueIdentifier1) && string.IsNullOrWhiteSpace(uniqueIdentifier2))
                return;

            if (!string.Equals(uniqueIdentifier1, uniqueIdentifier2))
                throw new ArgumentException($"UniqueIdentifers does not match {uniqueIdentifier1} != {uniqueIdentifier2}");
        }

        static void CheckPermissions()
        {
            // The license is checked first, then either of the two function rights is enough.
            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-blogic"))
                throw new SoLicenseException("zenretix.ej-mod-blogic");

            if (!SoContext.CurrentPrincipal.HasFunctionRight("cs-system") && !SoContext.CurrentPrincipal.HasFunctionRight("admin-all"))
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]"); 
        }
    }
}
