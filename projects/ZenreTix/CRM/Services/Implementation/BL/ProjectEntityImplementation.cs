/*
 * Maps project carriers to and from a data container that wraps a project row together with its
 * text rows, image blob, URLs, members, links and custom-field helpers, and runs create, read,
 * save, delete, validation, guide, duplicate and merge operations on top of that mapping. Save and
 * ValidateProjectEntity follow the same sequence: pick a new container when ProjectId is 0 or load
 * one by id, copy the carrier in through PopulateDataContainerFromCarrier, then save or validate.
 * Reads go the other way through PopulateCarrierFromDataContainer, which copies scalar fields only
 * when HandleFieldRights allows and registers a field property on the carrier for each related
 * part. AddProjectMembers and DeleteProjectMembers load the entity, rebuild its member array keyed
 * by person id and save it back through Save. The nested container class holds the project and its
 * image blob row, and writes associate, status and type only when the user holds both read and
 * write rights.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Util.Duplicates;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Entities.Private;
using ZenreTix.CRM.ProjectEntityPackage;
using ZenreTix.CRM.ProjectEntityPackage.AdditionalOperations;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    // The entity, not the service carrier of the same name in ZenreTix.CRM.Services.
    using Project = ZenreTix.CRM.Entities.Project;

    /// <summary>
    /// Contains core ProjectEntity operations.
    /// </summary>
    public class ProjectEntityImplementation : EntityImplementation<ProjectEntity>
    {

        /// <summary>
        /// Builds an unsaved carrier with the Default and Populate strategies applied at once. No
        /// row is written. The returned carrier shows the defaults that Project.SetDefaults filled
        /// in, as far as the read path copies them.
        /// </summary>
        public override ProjectEntity CreateDefault()
        {
            ProjectEntityDataContainer projectDataContainer = ProjectEntityDataContainer.GetNewDataContainer(DefaulterStrategy.Default | DefaulterStrategy.Populate);

            ProjectEntity carrier = new ProjectEntity();
            this.PopulateCarrierFromDataContainer(carrier, projectDataContainer);
            return carrier;
        }

        /// <summary>
        /// ProjectId 0 marks a new project. A new container starts with only the Default strategy,
        /// and the Populate pass runs after the carrier's values are copied in. An existing project
        /// is loaded by id. After saving, a new carrier is built from the container so the caller
        /// sees the stored values. The method returns null when the user lacks table read right on
        /// the saved row.
        /// </summary>
        public override ProjectEntity Save(ProjectEntity projectEntity)
        {
            ProjectEntityDataContainer projectDataContainer;

            if (projectEntity.ProjectId == 0)
            {
                projectDataContainer = ProjectEntityDataContainer.GetNewDataContainer(DefaulterStrategy.Default);
            }
            else
            {
                projectDataContainer = ProjectEntityDataContainer.GetDataContainerFromId(projectEntity.ProjectId);
            }

            PopulateDataContainerFromCarrier(projectDataContainer, projectEntity);

            // This runs after PopulateDataContainerFromCarrier. Moving it earlier would run the
            // Populate pass before the caller's values reach the container.
            if (projectEntity.ProjectId == 0)
            {
                projectDataContainer.SetDefaults(DefaulterStrategy.Populate);
            }

            projectDataContainer.Save();

            // The check comes after Save, so the row is stored even when the caller cannot read it
            // back. In that case the caller gets null instead of a carrier.
            if (!projectDataContainer.MainRow.Sentries.TableRight(projectDataContainer.MainRow.TableInfo).CanDo(ETableRight.Read))
            {
                return null;
            }

            // A fresh carrier is built instead of refilling the input one. Fields the user may not
            // read therefore stay at their defaults and do not echo the caller's values.
            projectEntity = new ProjectEntity();
            this.PopulateCarrierFromDataContainer(projectEntity, projectDataContainer);
            return projectEntity;
        }

        /// <summary>
        /// Loads the container by id and deletes through it. The container's Delete removes only
        /// the project and does not touch the image blob row it holds.
        /// </summary>
        public override void Delete(int projectEntityId)
        {
            ProjectEntityDataContainer projectDataContainer = ProjectEntityDataContainer.GetDataContainerFromId(projectEntityId);
            projectDataContainer.Delete();
        }

        /// <summary>
        /// Returns null in each of these cases: id 0, a missing container or main row, a main row
        /// still flagged new, or no table read right. Otherwise it builds a carrier through
        /// PopulateCarrierFromDataContainer.
        /// </summary>
        public ProjectEntity GetFromId(int projectEntityId)
        {
            if (projectEntityId == 0)
            {
                return null;
            }

            ProjectEntityDataContainer projectDataContainer = ProjectEntityDataContainer.GetDataContainerFromId(projectEntityId);

            if (projectDataContainer == null || projectDataContainer.MainRow == null ||
                projectDataContainer.MainRow.IsNew || !projectDataContainer.MainRow.Sentries.CanTableDo(projectDataContainer.MainRow.TableInfo, ETableRight.Read))
            {
                return null;
            }

            ProjectEntity projectEntity = new ProjectEntity();
            this.PopulateCarrierFromDataContainer(projectEntity, projectDataContainer);
            return projectEntity;
        }

        /// <summary>
        /// Fills the carrier in a fixed order. First come the table right and the rights-gated
        /// scalar columns, then members, text rows, associates, status and type. Image, status
        /// monitor, links and completion follow, then the three custom-field dictionaries and URLs.
        /// The post hook runs last and sets foreign keys and publish data. A scalar the user cannot
        /// read is not assigned and keeps the carrier's current value.
        /// </summary>
        public void PopulateCarrierFromDataContainer(ProjectEntity carrier, ProjectEntityDataContainer dataContainer)
        {
            PrePopulateCarrierFromDataContainer(carrier, dataContainer);
            // table rights
            carrier.TableRight = dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo);
            // fields
            if (ProjectEntityImplementation.HandleFieldRights("ProjectId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.ProjectId, typeof(int), EFieldRight.Read, true))
            {
                carrier.ProjectId = dataContainer.MainRow.ProjectId;
            }
            if (ProjectEntityImplementation.HandleFieldRights("Name", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.Name, typeof(string), EFieldRight.Read, true))
            {
                carrier.Name = dataContainer.MainRow.Name;
            }
            if (ProjectEntityImplementation.HandleFieldRights("ProjectNumber", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.ProjectNumber, typeof(string), EFieldRight.Read, true))
            {
                carrier.ProjectNumber = dataContainer.MainRow.ProjectNumber;
            }
            if (ProjectEntityImplementation.HandleFieldRights("CreatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.Registered, typeof(DateTime), EFieldRight.Read, true))
            {
                // The carrier's CreatedDate is fed from the row's Registered column, and
                // UpdatedDate from its Updated column.
                carrier.CreatedDate = dataContainer.MainRow.Registered;
            }
            if (ProjectEntityImplementation.HandleFieldRights("UpdatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.Updated, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.UpdatedDate = dataContainer.MainRow.Updated;
            }
            if (ProjectEntityImplementation.HandleFieldRights("ActiveLinks", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.ActiveLinks, typeof(uint), EFieldRight.Read, true))
            {
                carrier.ActiveLinks = dataContainer.MainRow.ActiveLinks;
            }
            if (ProjectEntityImplementation.HandleFieldRights("NextMilestoneDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.NextMilestoneDate, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.NextMilestoneDate = dataContainer.MainRow.NextMilestoneDate;
            }
            if (ProjectEntityImplementation.HandleFieldRights("NmdAppointmentId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.NmdAppointmentId, typeof(int), EFieldRight.Read, true))
            {
                carrier.NmdAppointmentId = dataContainer.MainRow.NmdAppointmentId;
            }
            if (ProjectEntityImplementation.HandleFieldRights("EndDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.EndDate, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.EndDate = dataContainer.MainRow.EndDate;
            }
            if (ProjectEntityImplementation.HandleFieldRights("ActiveErpLinks", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.ActiveErpLinks, typeof(int), EFieldRight.Read, true))
            {
                carrier.ActiveErpLinks = dataContainer.MainRow.ActiveErpLinks;
            }
            FieldProperty projectMembersFieldProperty = null;
            // Members are read through the member list by project id, not from the container's
            // member rows. Their field property is registered whatever the user's rights are.
            carrier.ProjectMembers = GetProjectMembersFromDataContainer(dataContainer, carrier, out projectMembersFieldProperty);
            AddFieldProperty("ProjectMembers", carrier, projectMembersFieldProperty);
            // Description and Postit live in separate text rows. Each is read only when its row
            // exists and the text row's own sentries grant read on the text column.
            if (dataContainer.Description != null && ProjectEntityImplementation.HandleFieldRights("Description", carrier, dataContainer.Description.Sentries, dataContainer.Description.TextTableInfo.Text, typeof(string), EFieldRight.Read, true))
            {
                carrier.Description = (dataContainer.Description != null) ? dataContainer.Description.Text : "";
            }
            if (dataContainer.Postit != null && ProjectEntityImplementation.HandleFieldRights("Postit", carrier, dataContainer.Postit.Sentries, dataContainer.Postit.TextTableInfo.Text, typeof(string), EFieldRight.Read, true))
            {
                carrier.Postit = (dataContainer.Postit != null) ? dataContainer.Postit.Text : "";
            }
            FieldProperty createdByFieldProperty = null;
            // GetCreatedBy always sets its out parameter, so it can be used right away. Its type
            // is replaced by Associate because the carrier exposes an Associate, not the row type.
            carrier.CreatedBy = CarrierUtility.GetAssociate(dataContainer.GetCreatedBy(out createdByFieldProperty));
            createdByFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("CreatedBy", carrier, createdByFieldProperty);
            FieldProperty updatedByFieldProperty = null;
            carrier.UpdatedBy = CarrierUtility.GetAssociate(dataContainer.GetUpdatedBy(out updatedByFieldProperty));
            updatedByFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("UpdatedBy", carrier, updatedByFieldProperty);
            FieldProperty associateByFieldProperty = null;
            carrier.Associate = CarrierUtility.GetAssociate(dataContainer.GetAssociate(out associateByFieldProperty));
            associateByFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("Associate", carrier, associateByFieldProperty);
            FieldProperty projectStatusFieldProperty = null;
            // GetProjectStatus returns null instead of the row when the status column is not
            // readable. That result goes straight to PopulateFromHDB. Project type below works the
            // same way.
            carrier.ProjectStatus = ProjectStatusImplementation.PopulateFromHDB(dataContainer.GetProjectStatus(out projectStatusFieldProperty));
            projectStatusFieldProperty.FieldType = typeof(ProjectStatus);
            AddFieldProperty("ProjectStatus", carrier, projectStatusFieldProperty);
            FieldProperty projectTypeFieldProperty = null;
            carrier.ProjectType = ProjectTypeImplementation.PopulateFromHDB(dataContainer.GetProjectType(out projectTypeFieldProperty));
            projectTypeFieldProperty.FieldType = typeof(ProjectType);
            AddFieldProperty("ProjectType", carrier, projectTypeFieldProperty);

            FieldProperty hasImageFieldProperty = null;
            // HasImage, ImageDescription and ActiveStatusMonitorId each take the container's
            // sub-table field property, not a column right.
            carrier.HasImage = GetHasImageFromDataContainer(dataContainer, carrier, out hasImageFieldProperty);
            AddFieldProperty("HasImage", carrier, hasImageFieldProperty);
            FieldProperty imageDescriptionFieldProperty = null;
            carrier.ImageDescription = GetImageDescriptionFromDataContainer(dataContainer, carrier, out imageDescriptionFieldProperty);
            AddFieldProperty("ImageDescription", carrier, imageDescriptionFieldProperty);
            FieldProperty activeStatusMonitorIdFieldProperty = null;
            carrier.ActiveStatusMonitorId = GetActiveStatusMonitorIdFromDataContainer(dataContainer, carrier, out activeStatusMonitorIdFieldProperty);
            AddFieldProperty("ActiveStatusMonitorId", carrier, activeStatusMonitorIdFieldProperty);

            FieldProperty linksFieldProperty = null;
            // Links use a field property derived from the ActiveLinks column right through
            // LinksRightsHelper.
            carrier.Links = GetLinksFromDataContainer(dataContainer, carrier, out linksFieldProperty);
            AddFieldProperty("Links", carrier, linksFieldProperty);
            if (ProjectEntityImplementation.HandleFieldRights("Completed", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.Done, typeof(bool), EFieldRight.Read, true))
            {
                // Done stores completion as a short, and ConvertShortToBool maps it to the
                // carrier's bool. The write path stores it back with ConvertBoolToShort.
                carrier.Completed = ConvertShortToBool(dataContainer.MainRow.Done);
            }

            // UdefHelper
            carrier.UserDefinedFields = carrier.UserDefinedFields ?? new StringDictionary();
            // Clearing a reused dictionary leaves only keys from this container, never entries
            // from an earlier population of the same carrier.
            carrier.UserDefinedFields.Clear();
            if (dataContainer.UdefHelper != null)
            {
                foreach (string progId in dataContainer.UdefHelper.ProgIds)
                {
                    // Each value is turned into its string form by prog id. When a field right
                    // exists, the property is registered under both the UserDefinedFields. and the
                    // CustomFields. prefix, so either key path finds it.
                    carrier.UserDefinedFields.Add(progId, dataContainer.UdefHelper.ConvertSpecificTypeToString(progId, dataContainer.UdefHelper[progId]));
                    var fieldRight = dataContainer.UdefHelper.GetFieldRight(progId);
                    if (fieldRight != null)
                    {
                        AddFieldProperty("UserDefinedFields." + progId, carrier, ProjectEntityImplementation.GetFieldProperty(fieldRight, typeof(string), -1));
                        AddFieldProperty("CustomFields." + progId, carrier, ProjectEntityImplementation.GetFieldProperty(fieldRight, typeof(string), -1));
                    }
                }
            }

            // ExtraFields
            carrier.ExtraFields = carrier.ExtraFields ?? new StringDictionary();
            carrier.ExtraFields.Clear();
            if (dataContainer.ExtraFields != null)
            {
                foreach (string name in dataContainer.ExtraFields.Names)
                {
                    // Values are stored in encoded string form. When GetExtraInfo returns both a
                    // name and a value, that pair is added as its own entry, for example a second
                    // display value.
                    carrier.ExtraFields.Add(name, dataContainer.ExtraFields.Encode(name));
                    // Extra names can be used for a second display value 
                    var extraInfo = dataContainer.ExtraFields.GetExtraInfo(name);
                    var extra1 = extraInfo.Item1;
                    var extra2 = extraInfo.Item2;
                    if (extra1 != null && extra2 != null)
                    {
                        carrier.ExtraFields.Add(extra1, extra2);
                    }
                    var fieldRight = dataContainer.ExtraFields.GetFieldRight(name);
                    if (fieldRight != null)
                    {
                        // Extra fields register only under the CustomFields. prefix, unlike
                        // user-defined fields.
                        AddFieldProperty("CustomFields." + name, carrier, ProjectEntityImplementation.GetFieldProperty(fieldRight, typeof(string), -1));
                    }
                }
            }

            // CustomFields
            carrier.CustomFields = carrier.CustomFields ?? new StringDictionary();
            carrier.CustomFields.Clear();
            if (dataContainer.CustomFields != null)
            {
                foreach (string name in dataContainer.CustomFields.Names)
                {
                    // ignore ":DisplayText" type columns, they should be merged into their base names.
                    if (name.Contains(":DisplayText"))
                    {
                        continue;
                    }
                    // Each base name is stored as itself and, unless it contains ":Display", again
                    // with ":org" appended. For example, field "x" gives keys "x" and "x:org",
                    // plus "x:DisplayText" when one is found below.
                    var value = dataContainer.CustomFields.Encode(name);
                    carrier.CustomFields.Add(name, value);
                    // having a display value is the preferred and new way, but old code might still expect these names without the suffix.
                    if (!name.Contains(":Display"))
                        carrier.CustomFields.Add(name + ":org", value);

                    // Since a DisplayText can be retrieved from any UDef or ExtraField, we need to check if it's there and copy it over to make them equal semantics for the client.
                    string displayTextName = name + ":DisplayText";
                    string displayText;

                    // This lookup depends on ExtraFields and UserDefinedFields having been filled
                    // earlier in this method. ExtraFields is checked first, and UserDefinedFields
                    // only when nothing was found there.
                    carrier.ExtraFields.TryGetValue(displayTextName, out displayText);
                    if (displayText == null) 
                    {
                        carrier.UserDefinedFields.TryGetValue(displayTextName, out displayText);
                    }

                    if (displayText != null)
                    {
                        carrier.CustomFields.Add(displayTextName, displayText);
                    }

                    var extraInfo = dataContainer.CustomFields.GetExtraInfo(name);
                    var extra1 = extraInfo.Item1;
                    var extra2 = extraInfo.Item2;
                    if (extra1 != null && extra2 != null)
                    {
                        carrier.CustomFields.Add(extra1, extra2);
                    }
                }
            }

            FieldProperty urlFieldProperty = null;
            // GetUrls always assigns its out parameter. Its type is replaced with an element array
            // because the carrier exposes URLs that way, not as rows.
            carrier.Urls = CarrierUtility.GetUrls(dataContainer.GetUrls(out urlFieldProperty));
            urlFieldProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("Urls", carrier, urlFieldProperty); // override of type as it is a row

            // Runs last so that foreign keys and publish data are set after every other field has
            // been copied.
            PostPopulateCarrierFromDataContainer(carrier, dataContainer);
        }

        /// <summary>
        /// Copies carrier values into the container without saving it. The caller must call Save.
        /// Scalar columns are written only when HandleFieldRights grants Write. Related ids are
        /// written only when the carrier holds the related object. The three custom-field
        /// dictionaries write only keys the container already defines.
        /// </summary>
        public void PopulateDataContainerFromCarrier(ProjectEntityDataContainer dataContainer, ProjectEntity carrier)
        {
            // For a new carrier this fills a missing associate, type and status on the carrier
            // itself. That is why it must run before the related-id writes below.
            PrePopulateDataContainerFromCarrier(dataContainer, carrier);

            if (ProjectEntityImplementation.HandleFieldRights("Project", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.Name, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Name = carrier.Name;
            }
            if (ProjectEntityImplementation.HandleFieldRights("Project", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.ProjectNumber, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.ProjectNumber = carrier.ProjectNumber;
            }
            if (ProjectEntityImplementation.HandleFieldRights("Project", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.Registered, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Registered = carrier.CreatedDate;
            }
            if (ProjectEntityImplementation.HandleFieldRights("Project", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.Updated, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Updated = carrier.UpdatedDate;
            }
            if (ProjectEntityImplementation.HandleFieldRights("Project", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.ActiveLinks, typeof(uint), EFieldRight.Write, false))
            {
                dataContainer.MainRow.ActiveLinks = carrier.ActiveLinks;
            }
            if (ProjectEntityImplementation.HandleFieldRights("Project", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.NextMilestoneDate, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.NextMilestoneDate = carrier.NextMilestoneDate;
            }
            if (ProjectEntityImplementation.HandleFieldRights("Project", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.NmdAppointmentId, typeof(int), EFieldRight.Write, false))
            {
                dataContainer.MainRow.NmdAppointmentId = carrier.NmdAppointmentId;
            }
            if (ProjectEntityImplementation.HandleFieldRights("Project", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.EndDate, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.EndDate = carrier.EndDate;
            }
            if (ProjectEntityImplementation.HandleFieldRights("Project", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.ProjectTableInfo.ActiveErpLinks, typeof(int), EFieldRight.Write, false))
            {
                dataContainer.MainRow.ActiveErpLinks = carrier.ActiveErpLinks;
            }
            
            // The carrier's member array drives the project's member rows. AddProjectMembers and
            // DeleteProjectMembers depend on this call to apply the arrays they rebuild.
            SetProjectMembersOnDataContainer(dataContainer, carrier);
            // Text is written whenever the text row exists, taking the carrier's value as it is.
            if (dataContainer.Description != null)
            {
                dataContainer.Description.Text = carrier.Description;
            }
            if (dataContainer.Postit != null)
            {
                dataContainer.Postit.Text = carrier.Postit;
            }
            // A null related object leaves the stored id unchanged. Only the id of an object that
            // is present is passed on.
            if (carrier.CreatedBy != null)
            {
                // SetCreatedById and SetUpdatedById have empty bodies in the container, so these
                // two calls do not change the row.
                dataContainer.SetCreatedById(carrier.CreatedBy.AssociateId);
            }
            if (carrier.UpdatedBy != null)
            {
                dataContainer.SetUpdatedById(carrier.UpdatedBy.AssociateId);
            }
            if (carrier.Associate != null)
            {
                // The container's setters for associate, status and type also check that the user
                // holds both read and write on the column.
                dataContainer.SetAssociateId(carrier.Associate.AssociateId);
            }
            if (carrier.ProjectStatus != null)
            {
                dataContainer.SetProjectStatusIdx(carrier.ProjectStatus.Id);
            }
            if (carrier.ProjectType != null)
            {
                dataContainer.SetProjectTypeIdx(carrier.ProjectType.Id);
            }
            SetHasImageOnDataContainer(dataContainer, carrier);
            SetImageDescriptionOnDataContainer(dataContainer, carrier);
            SetActiveStatusMonitorIdOnDataContainer(dataContainer, carrier);
            SetLinksOnDataContainer(dataContainer, carrier);
            // Completed is converted to the short kept in Done. Unlike the columns above, this
            // write happens without a rights check.
            dataContainer.MainRow.Done = ConvertBoolToShort(carrier.Completed);
            // UdefHelper
            if (dataContainer.UdefHelper != null)
            {
                carrier.UserDefinedFields = carrier.UserDefinedFields ?? new StringDictionary();
                // Only keys present on both sides are written. Carrier keys the container does not
                // define are ignored, and container fields missing from the carrier keep their
                // stored values. The same rule applies to extra and custom fields below.
                foreach (string name in carrier.UserDefinedFields.Keys.Intersect(dataContainer.UdefHelper.ProgIds))
                {
                    dataContainer.UdefHelper[name] = carrier.UserDefinedFields[name];
                }
            }

            // ExtraFields
            if (dataContainer.ExtraFields != null)
            {
                carrier.ExtraFields = carrier.ExtraFields ?? new StringDictionary();
                foreach (string name in carrier.ExtraFields.Keys.Intersect(dataContainer.ExtraFields.Names))
                {
                    dataContainer.ExtraFields.Parse(name, carrier.ExtraFields[name]);
                }
            }

            // CustomFields
            if (dataContainer.CustomFields != null)
            {
                carrier.CustomFields = carrier.CustomFields ?? new StringDictionary();
                foreach (string name in carrier.CustomFields.Keys.Intersect(dataContainer.CustomFields.Names))
                {
                    dataContainer.CustomFields.Parse(carrier.CustomFields, name);
                }
            }

            FieldProperty urlFieldProperty = null;
            URLRows urls = dataContainer.GetUrls(out urlFieldProperty);
            // URL rows are updated only when the user holds both read and write on the URL address
            // column.
            if (urlFieldProperty.FieldRight.CanDoAll(EFieldRight.Read | EFieldRight.Write))
            {
                CarrierUtility.UpdateUrlRows(carrier.Urls, urls, false);
            }

            // Foreign keys and publish data are applied after all other fields have been copied.
            PostPopulateDataContainerFromCarrier(dataContainer, carrier);
        }

        public bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId)
        {
            // SafeBlock runs the asynchronous guide call to completion on the calling thread and
            // returns its result.
            return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => ProjectGuideUtility.OfferAutoNextStageOnApppointmentCompletedAsync(appointmentId));
        }

        public int GetNextProjectStatus(int projectId)
        {
            // Passes false as the second argument and blocks until the asynchronous lookup returns
            // the status id.
            return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => ProjectGuideUtility.GetNextProjectStatusAsync(projectId, false));
        }

        /// <summary>
        /// Joins the project type table to projects on the type index and restricts the search to
        /// this project id. The type row found is therefore this project's type, and its HasGuide
        /// value is converted to bool.
        /// </summary>
        public bool HasGuide(int projectId)
        {
            ProjectTableInfo projectTableInfo = TablesInfo.GetProjectTableInfo();

            ProjTypeRow.CustomSearch customSearch = new ProjTypeRow.CustomSearch();
            customSearch.JoinRestriction.InnerJoin(customSearch.TableInfo.ProjTypeId.Equal(projectTableInfo.TypeIdx));
            customSearch.Restriction = projectTableInfo.ProjectId.Equal(ZenreTix.Data.S.Parameter(projectId));

            return Convert.ToBoolean(ProjTypeRow.GetFromCustomSearch(customSearch).HasGuide);
        }

        /// <summary>
        /// True when at least one appointment on the project has a nonzero SuggestedAppointmentId.
        /// A search with no match yields a row flagged new, so a row that is not new means a match
        /// was found.
        /// </summary>
        public bool HasGuideActivities(int projectId)
        {
            AppointmentRow.CustomSearch customSearch = new AppointmentRow.CustomSearch();
            customSearch.Restriction = customSearch.TableInfo.ProjectId.Equal(ZenreTix.Data.S.Parameter(projectId))
                .And(customSearch.TableInfo.SuggestedAppointmentId.UnEqual(ZenreTix.Data.S.Parameter(0)));
            return !AppointmentRow.GetFromCustomSearch(customSearch).IsNew;
        }

        /// <summary>
        /// Reads the project's NmdAppointmentId and loads that appointment.
        /// </summary>
        public Appointment GetNextMilestone(int projectId)
        {
            ProjectRow projectRow = ProjectRow.GetFromIdxProjectId(projectId);
            return AppointmentImplementation.GetAppointment(projectRow.NmdAppointmentId);
        }

        /// <summary>
        /// Merges members into the current set by person id and saves the whole project. Among
        /// existing members the first one for each person is kept. For an incoming member whose
        /// person is already present, only a non-empty comment and a nonzero member type overwrite
        /// the existing member; other incoming fields are ignored. Example: existing person 5 with
        /// comment "a", plus incoming person 5 with comment "" and type 3, gives person 5 with
        /// comment "a" and type 3.
        /// </summary>
        public void AddProjectMembers(int projectEntityId, ProjectMember[] projectMembers)
        {
            ProjectEntity projectEntity = this.GetFromId(projectEntityId);

            Dictionary<int, ProjectMember> personIdMemberDictionary = new Dictionary<int, ProjectMember>();
            foreach (ProjectMember member in projectEntity.ProjectMembers)
            {
                if (!personIdMemberDictionary.ContainsKey(member.PersonId))
                {
                    personIdMemberDictionary.Add(member.PersonId, member);
                }
            }

            foreach (ProjectMember projectMember in projectMembers)
            {
                ProjectMember member;
                if (!personIdMemberDictionary.TryGetValue(projectMember.PersonId, out member))
                {
                    personIdMemberDictionary.Add(projectMember.PersonId, projectMember);
                }
                else
                {
                    if (!string.IsNullOrEmpty(projectMember.Comment))
                    {
                        member.Comment = projectMember.Comment;
                    }
                    if (projectMember.ProjectMemberTypeId != 0)
                    {
                        member.ProjectMemberTypeId = projectMember.ProjectMemberTypeId;
                    }
                }
            }
            ProjectMember[] projectMembersArray = new ProjectMember[personIdMemberDictionary.Values.Count];
            // Dictionary enumeration order is not defined, so the saved member order may differ
            // from the input order.
            personIdMemberDictionary.Values.CopyTo(projectMembersArray, 0);

            projectEntity.ProjectMembers = projectMembersArray;
            projectEntity = this.Save(projectEntity);
        }

        /// <summary>
        /// Deletes each member row directly by its primary key, without loading or saving the
        /// project entity.
        /// </summary>
        public void DeleteProjectMemberByIds(int[] projectMemberIds)
        {
            foreach (int projectMemberId in projectMemberIds)
            {
                // Delete a project member by it's primary key.
                ProjectMemberRow.GetFromIdxProjectmemberId(projectMemberId).Delete();
            }
        }

        /// <summary>
        /// The ids are matched against person ids, not member row ids, because the table is keyed
        /// by PersonId. Ids with no matching member are ignored. When two members share a person,
        /// the last one seen is the one kept. The rest are saved through Save, which syncs the
        /// member rows.
        /// </summary>
        public void DeleteProjectMembers(int projectEntityId, int[] memberIds)
        {
            ProjectEntity projectEntity = this.GetFromId(projectEntityId);
            Hashtable personIdMemberHashtable = new Hashtable();
            foreach (ProjectMember member in projectEntity.ProjectMembers)
            {
                personIdMemberHashtable[member.PersonId] = member;
            }
            for (int i = 0; i < memberIds.Length; i++)
            {
                personIdMemberHashtable.Remove(memberIds[i]);
            }
            ProjectMember[] projectMembers = new ProjectMember[personIdMemberHashtable.Count];
            personIdMemberHashtable.Values.CopyTo(projectMembers, 0);

            projectEntity.ProjectMembers = projectMembers;
            projectEntity = this.Save(projectEntity);
        }

        public System.Drawing.Image GetProjectImage(int projectId)
        {
            return null;
        }

        /// <summary>
        /// An empty or null number is valid only if the column allows blanks. When the column is
        /// not unique, any non-empty number is valid. When it is unique, the number is valid if no
        /// project has it or the project found is this one. Example: project 7 with a number held
        /// only by project 7 gives true; held by project 9, false.
        /// </summary>
        public bool IsNumberValid(int projectId, string number)
        {
            ProjectRow.CustomSearch customSearch = new ProjectRow.CustomSearch();
            FieldInfo projectNumber = customSearch.TableInfo.ProjectNumber;
            if (string.IsNullOrEmpty(number))
            {
                return RefCounts.AllowBlank(projectNumber);
            }

            if (RefCounts.Unique(projectNumber))
            {
                customSearch.Restriction = projectNumber.Equal(ZenreTix.Data.S.Parameter(number));
                ProjectRow projectRow = ProjectRow.GetFromCustomSearch(customSearch);

                if (projectRow.IsNew || projectRow.ProjectId == projectId)
                {
                    return true;
                }

                return false;
            }

            return true;
        }

        public void SetProjectImage(int projectId, System.Drawing.Image image)
        {
        }

        public ZenreTix.CRM.Services.DuplicateEntry[] GetDuplicates(string name)
        {
            // Runs the project duplicate rules against the single name and converts the data-layer
            // entries into service entries.
            DuplicateDetector detector = new DuplicateDetector(typeof(IProjectDuplicateRule));
            ZenreTix.CRM.Data.Util.Duplicates.DuplicateEntry[] duplicateEntryRows = detector.GetDuplicates(new String[] { name });
            return DuplicateEntryImplementation.GetDuplicateEntries(duplicateEntryRows);
        }

        public int CreateNewEntry(ZenreTix.CRM.Services.DuplicateEntry duplicate)
        {
            DuplicateDetector detector = new DuplicateDetector(typeof(IProjectDuplicateRule));
            // Converts the service entry into a data-layer entry and returns the integer the
            // detector gives back.
            return detector.CreateNewEntry(DuplicateEntryImplementation.GetDuplicateEntry(duplicate));
        }

        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            // Maps the incoming rule statuses onto the project rule set and stores them through
            // the detector.
            DuplicateDetector.SetRulesStatus(DuplicateRuleImplementation.GetDuplicateRules(typeof(IProjectDuplicateRule), rules));
        }

        public DuplicateRule[] GetDuplicateRules()
        {
            DuplicateDetector detector = new DuplicateDetector(typeof(IProjectDuplicateRule));
            // Lists the rules available for projects and converts them into service rules.
            return DuplicateRuleImplementation.GetDuplicateRules(detector.GetAvailableRules());
        }

        public void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination)
        {
            // Blocks until the asynchronous merge finishes, with user activity logging turned on
            // and replaceEmptyFieldsOnDestination passed through unchanged.
            ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => EntityManagementFunctions.MergeProjectsAsync(sourceProjectId, destinationProjectId, replaceEmptyFieldsOnDestination, true /*logUserActivities*/));
        }

        /// <summary>
        /// Uses the same container choice as Save but never saves. The Populate pass is not run
        /// here. Copying in can fill a missing associate, type and status on the passed carrier.
        /// The project's own validation result is returned as a dictionary.
        /// </summary>
        public StringDictionary ValidateProjectEntity(ProjectEntity entity)
        {
            ProjectEntityDataContainer projectDataContainer;
            if (entity.ProjectId == 0)
            {
                projectDataContainer = ProjectEntityDataContainer.GetNewDataContainer(DefaulterStrategy.Default);
            }
            else
            {
                projectDataContainer = ProjectEntityDataContainer.GetDataContainerFromId(entity.ProjectId);
            }

            PopulateDataContainerFromCarrier(projectDataContainer, entity);
            return new StringDictionary(projectDataContainer.Project.Validate());
        }

        #region private methods

        /// <summary>
        /// The field property comes from the container's sub-table property and is typed as a
        /// member array. Members are loaded by project id from the member list, not from the
        /// container's member rows.
        /// </summary>
        private ProjectMember[] GetProjectMembersFromDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier, out ZenreTix.CRM.Security.FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetSubTableFieldProperty();
            fieldProperty.FieldType = typeof(ProjectMember[]);
            return ProjectMemberListImplementation.GetProjectMembers(dataContainer.Project.ProjectId);
        }

        private void SetProjectMembersOnDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier)
        {
            CarrierUtility.UpdateProjectMemberRows(carrier.ProjectMembers, dataContainer.Project.Members, false);
        }

        /// <summary>
        /// True only when a blob row exists and its size is nonzero. A blob row kept with size 0
        /// gives false.
        /// </summary>
        private bool GetHasImageFromDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier, out ZenreTix.CRM.Security.FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetSubTableFieldProperty();
            fieldProperty.FieldType = typeof(bool);
            return dataContainer.BlobRow != null && dataContainer.BlobRow.BlobSize != 0;
        }

        private void SetHasImageOnDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier)
        {
        }

        /// <summary>
        /// With a blob row, the field length comes from the description column definition and the
        /// stored description is returned. Without one, the result is an empty string and the
        /// length stays as the sub-table property set it.
        /// </summary>
        private string GetImageDescriptionFromDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier, out ZenreTix.CRM.Security.FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetSubTableFieldProperty();
            fieldProperty.FieldType = typeof(string);
            if (dataContainer.BlobRow != null)
            {
                fieldProperty.FieldLength = dataContainer.BlobRow.BinaryObjectTableInfo.Description.Definition.Length;
                return dataContainer.BlobRow.Description;
            }
            return "";
        }

        private int GetActiveStatusMonitorIdFromDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier, out ZenreTix.CRM.Security.FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetSubTableFieldProperty();
            fieldProperty.FieldType = typeof(string);
            // The id is looked up from the project's id together with the project table info.
            return StatusMonitorHelper.GetActiveStatusMonitorId(dataContainer.Project.ProjectId, dataContainer.MainRow.ProjectTableInfo);
        }

        /// <summary>
        /// Writes only when a blob row exists. The description is stored when the container's Save
        /// saves the blob row.
        /// </summary>
        private void SetImageDescriptionOnDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier)
        {
            if (dataContainer.BlobRow != null)
            {
                dataContainer.BlobRow.Description = carrier.ImageDescription;
            }
        }

        private void SetActiveStatusMonitorIdOnDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier)
        {
        }

        /// <summary>
        /// Acts only on new carriers, meaning ProjectId 0. A missing associate defaults to the
        /// current principal's associate, and a missing type or status to the configured default
        /// value. The carrier passed in is changed, so the caller sees these defaults on its own
        /// object afterwards.
        /// </summary>
        private void PrePopulateDataContainerFromCarrier(ProjectEntityDataContainer dataContainer, ProjectEntity carrier)
        {
            // Defaults for new projects
            if (carrier != null && 0 == carrier.ProjectId)
            {
                if (carrier.Associate == null)
                {
                    carrier.Associate = new Associate() { AssociateId = ZenreTix.SoContext.CurrentPrincipal.AssociateId };
                }
                if (carrier.ProjectType == null)
                {
                    int defaultProjectType = MDODefaulter.GetDefaultMDOValue(MDOType.ProjectType);
                    carrier.ProjectType = new ProjectType() { Id = defaultProjectType };
                }
                if (carrier.ProjectStatus == null)
                {
                    int defaultProjectStatus = MDODefaulter.GetDefaultMDOValue(MDOType.ProjectStatus);
                    carrier.ProjectStatus = new ProjectStatus() { Id = defaultProjectStatus };
                }
            }
        }

        private void PostPopulateCarrierFromDataContainer(ProjectEntity carrier, ProjectEntityDataContainer dataContainer)
        {
            SetForeignKeyOnContainer(dataContainer.MainRow, carrier);
            PopulatePublishFromContainer(dataContainer.Project.PublishHelper, carrier);
        }

        private void PostPopulateDataContainerFromCarrier(ProjectEntityDataContainer dataContainer, ProjectEntity carrier)
        {
            SetForeignKeyOnContainer(dataContainer.MainRow, carrier);
            PopulatePublishFromCarrier(dataContainer.Project.PublishHelper, carrier);
        }

        private int GetActiveLinksFromDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier, out ZenreTix.CRM.Security.FieldProperty fieldProperty)
        {
            fieldProperty = LinksRightsHelper.GetLinksProperty(dataContainer.Sentries.FieldRight(dataContainer.Project.TableInfo.ActiveLinks));
            return Convert.ToInt32(dataContainer.Project.ActiveLinks);
        }

        private void SetActiveLinksOnDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier)
        {
            dataContainer.Project.ActiveLinks = Convert.ToUInt32(carrier.ActiveLinks);
        }

        private Link[] GetLinksFromDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier, out ZenreTix.CRM.Security.FieldProperty fieldProperty)
        {
            // Takes the links field property from the ActiveLinks column right and converts the
            // links helper's rows into carrier links.
            fieldProperty = LinksRightsHelper.GetLinksProperty(dataContainer.Sentries.FieldRight(dataContainer.Project.TableInfo.ActiveLinks));
            return LinkListImplementation.PopulateFromRows(dataContainer.Project.LinksHelper.GetLinks());
        }

        private void SetLinksOnDataContainer(ProjectEntityDataContainer dataContainer, ProjectEntity carrier)
        {
            // A null Links array leaves the stored links untouched. An empty array is still passed
            // to SetLinks.
            if (carrier.Links == null)
            {
                return;
            }

            dataContainer.Project.LinksHelper.SetLinks(LinkImplementation.SetLinksOnDataContainer(carrier.Links));

        }
        #endregion

        #region data container
        /// <summary>
        /// Wraps a Project and its main row. On construction it looks up the project's image blob
        /// through the binary-object link table. Save writes the project and then the blob row when
        /// one is held. Delete removes only the project.
        /// </summary>
        public class ProjectEntityDataContainer : DataContainer<ProjectRow>
        {
            private Project _project;
            private ProjectEntityDataContainer(Project project)
                : base(project.Row)
            {
                _project = project;
                BinaryObjectLinkTableInfo binaryObjectLinkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();
                ProjectTableInfo projectTableInfo = TablesInfo.GetProjectTableInfo();

                // Matches a binary object of conceptual type ProjectImage that is linked to the
                // project table's number and this project's id.
                BinaryObjectRow.CustomSearch customSearch = new BinaryObjectRow.CustomSearch();
                customSearch.Restriction = customSearch.TableInfo.BinaryObjectId.Equal(binaryObjectLinkTableInfo.BinaryObjectId).And(
                    customSearch.TableInfo.ConceptualType.Like(ZenreTix.Data.S.Parameter("ProjectImage"))).And(
                    binaryObjectLinkTableInfo.OwnerTable.Equal(ZenreTix.Data.S.Parameter(projectTableInfo.Definition.TableNumber))).And(
                    binaryObjectLinkTableInfo.OwnerRecord.Equal(ZenreTix.Data.S.Parameter(project.ProjectId)));
                _blobRow = customSearch.ToBinaryObjectRow();
                // The blob row is dropped only when it is both new and deleted. A row that is new
                // but not deleted is kept, so BlobRow can be non-null without a stored image.
                if (_blobRow.IsNew && _blobRow.IsDeleted)
                {
                    _blobRow = null;
                }
            }

            public static new ProjectEntityDataContainer GetNewDataContainer(bool setDefaults)
            {
                // true selects Default plus Populate; false selects the zero strategy value.
                return GetNewDataContainer(setDefaults ? DefaulterStrategy.Default | DefaulterStrategy.Populate : default(DefaulterStrategy));
            }

            public new static ProjectEntityDataContainer GetNewDataContainer(DefaulterStrategy strategy)
            {
                // Defaults are applied to the new project before it is wrapped.
                Project project = Project.CreateNew();
                project.SetDefaults(strategy);
                return new ProjectEntityDataContainer(project);
            }

            public override void SetDefaults(DefaulterStrategy strategy)
            {
                _project.SetDefaults(strategy);
            }

            public new static ProjectEntityDataContainer GetDataContainerFromId(int projectId)
            {
                // Callers such as GetFromId test MainRow.IsNew afterwards to tell whether a stored
                // project was found.
                return new ProjectEntityDataContainer(new Project.IdxProjectId(projectId).ToProject());
            }

            public Project Project
            {
                get
                {
                    return _project;
                }
            }

            public override void Save()
            {
                // The project is saved before the blob row. When a blob row is held, it is saved
                // on every Save, even when only project fields changed.
                _project.Save();
                if (_blobRow != null) _blobRow.Save();
            }

            public override void Delete()
            {
                _project.Delete();
            }

            public URLRows GetUrls(out ZenreTix.CRM.Security.FieldProperty fieldProperty)
            {
                URLTableInfo urlTableInfo = TablesInfo.GetURLTableInfo();
                // Built from the URL address column right with a null type and zero length. The
                // carrier read path sets the type afterwards.
                fieldProperty = new FieldProperty(this.Sentries.FieldRight(urlTableInfo.UrlAddress), null, 0);
                return _project.Urls;
            }

            public TextRow Description
            {
                get
                {
                    return _project.ProjectText;
                }
            }
            public TextRow Postit
            {
                get
                {
                    return _project.Info;
                }
            }
            /// <summary>
            /// Each getter returns the related row and, through the out parameter, the field
            /// property of the matching id column on the main row.
            /// </summary>
            public AssociateRow GetCreatedBy(out ZenreTix.CRM.Security.FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ProjectTableInfo.RegisteredAssociateId);
                return _project.CreatedAssociate;
            }
            public void SetCreatedById(int createdById)
            {
            }
            public AssociateRow GetUpdatedBy(out ZenreTix.CRM.Security.FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ProjectTableInfo.UpdatedAssociateId);
                return _project.UpdatedAssociate;
            }
            public void SetUpdatedById(int updatedById)
            {
            }
            public AssociateRow GetAssociate(out ZenreTix.CRM.Security.FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ProjectTableInfo.AssociateId);
                return _project.Associate;
            }
            public void SetAssociateId(int associateId)
            {
                // Writes only when the user holds both read and write on the column; otherwise the
                // call does nothing. The status and type setters below follow the same rule.
                if (Sentries.FieldRight(MainRow.ProjectTableInfo.AssociateId).CanDoAll(EFieldRight.Read|EFieldRight.Write))
                {
                    MainRow.AssociateId = associateId;
                }
            }
            public ProjStatusRow GetProjectStatus(out ZenreTix.CRM.Security.FieldProperty fieldProperty)
            {
                // Returns null instead of the row when the status column is not readable. The
                // project type getter below does the same.
                fieldProperty = GetFieldProperty(MainRow.ProjectTableInfo.StatusIdx);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return _project.ProjectStatus;
                }
                else
                {
                    return null;
                }
            }
            public void SetProjectStatusIdx(int projectStatusIdx)
            {
                if (Sentries.FieldRight(MainRow.ProjectTableInfo.StatusIdx).CanDoAll(EFieldRight.Read|EFieldRight.Write))
                {
                    MainRow.StatusIdx = projectStatusIdx;
                }
            }
            public ProjTypeRow GetProjectType(out ZenreTix.CRM.Security.FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ProjectTableInfo.TypeIdx);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return _project.ProjectType;
                }
                else
                {
                    return null;
                }
            }
            public void SetProjectTypeIdx(int projectTypeIdx)
            {
                if (Sentries.FieldRight(MainRow.ProjectTableInfo.TypeIdx).CanDoAll(EFieldRight.Read|EFieldRight.Write))
                {
                    MainRow.TypeIdx = projectTypeIdx;
                }
            }

            /// <summary>
            /// Null when no usable image blob row was found at construction.
            /// </summary>
            private BinaryObjectRow _blobRow;
            public BinaryObjectRow BlobRow
            {
                get
                {
                    return _blobRow;
                }
            }

            // UdefHelper
            public EntityUdefHelper UdefHelper
            {
                get
                {
                    // Each of these helpers can be null. The populate methods test for null before
                    // using them.
                    return _project.UdefHelper;
                }
            }

            // ExtraFields
            public EntityExtraFieldsHelper ExtraFields
            {
                get
                {
                    return _project.ExtraFields;
                }
            }

            // CustomFields
            public EntityCustomFieldsHelper CustomFields
            {
                get
                {
                    return _project.CustomFields;
                }
            }
        }
        #endregion
    }
}
