/*
 * Exposes one project entity to the tag and quote-connector interfaces as plain strings, numbers
 * and dates. The entity is either handed in or fetched on first read by the Project property.
 * Every other member goes through that property, so whichever member is read first triggers the
 * load, and later reads reuse the same entity. Text members turn missing values into empty
 * strings. The user-defined field readers hand off to InfoProviderHelper: by field number they use
 * this provider's own UDefInfoProvider, and by prog id they use the project's UdefHelper.
 */
namespace ZenreTix.CRM.Entities.Providers
{
    using ZenreTix.CRM.Cache;
    // The entity of this namespace, not the carrier of the same name elsewhere.
    using Project = ZenreTix.CRM.Entities.Project;
    using System;

    /// <summary>
    /// The project data the document and mail-merge tags and the quote connectors read, taken from
    /// a project entity that is loaded on first use. Dates given as text are yyyyMMdd, as the
    /// project tags parse them.
    /// </summary>
    public class ProjectInfoProvider : IProjectInfo3, IProjectInfo2, IProjectInfo
    {
        /// <summary>
        /// Zero means no id is known yet; it is filled in from the entity on a later read of
        /// Project.
        /// </summary>
        private int _projectId;
        /// <summary>
        /// Stays null until the first read of Project when only an id was given.
        /// </summary>
        private Project _project;
        /// <summary>
        /// Shared by the three field-number lookups; the prog-id lookups use the project's own
        /// helper instead.
        /// </summary>
        private UDefInfoProvider _udefHelper = new UDefInfoProvider();

        /// <summary>
        /// The entity is used as given; its id is copied into _projectId on the first read of
        /// Project.
        /// </summary>
        internal ProjectInfoProvider(Project project)
        {
            _project = project;
        }

        /// <summary>
        /// Nothing is loaded here; the lookup waits until a member is first read.
        /// </summary>
        internal ProjectInfoProvider(int projectId)
        {
            _projectId = projectId;
        }

        public Project Project
        {
            get
            {
                // Loads the project lazily from the id given in the constructor. An id of 0
                // produces a new, unsaved project instead of a lookup.
                if (_project == null)
                {
                    if (_projectId == 0)
                    {
                        _project = Project.CreateNew();
                    }
                    else
                    {
                        _project = new Project.IdxProjectId(_projectId);
                    }
                }
                else if (_projectId == 0)
                {
                    // Runs on a later read whenever the id is still 0, as for an entity passed to
                    // the first constructor or one made by CreateNew, and records the entity's own
                    // id.
                    _projectId = _project.ProjectId;
                }

                return _project;
            }
        }

        public int ProjectId
        {
            get
            {
                // Read from the entity rather than _projectId, so this also forces the load.
                return this.Project.ProjectId;
            }
        }

        public string Name
        {
            get
            {
                return this.Project.Name ?? string.Empty;
            }
        }

        public string Description
        {
            get
            {
                // Both a missing text object and a null text give an empty string, so tags never
                // receive null.
                if (this.Project.ProjectText != null)
                {
                    return this.Project.ProjectText.Text ?? string.Empty;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The full name of the associate who manages (owns) the project.
        /// </summary>
        public string Manager
        {
            get
            {
                // An AssociateId of 0 means no manager, and the associate cache is not consulted.
                if (this.Project.Row.AssociateId != 0)
                {
                    return AssociateCache.GetCurrent().GetAssociateFullName(this.Project.Row.AssociateId);
                }

                return string.Empty;
            }
        }

        public string Number
        {
            get
            {
                return this.Project.ProjectNumber ?? string.Empty;
            }
        }

        /// <summary>
        /// Returns the event date formatted as yyyyMMdd
        /// </summary>
        public string EventDate
        {
            get
            {
                // Eight digits, year first, the layout the project tags parse back.
                return this.Project.PublishHelper.EventDate.ToString("yyyyMMdd", true);
            }
        }

        /// <summary>
        /// Returns start date formatted as yyyyMMdd
        /// </summary>
        public string PublishStartDate
        {
            get
            {
                return this.Project.PublishHelper.PublishStart.ToString("yyyyMMdd", true);
            }
        }

        /// <summary>
        /// Returns end date formatted as yyyyMMdd
        /// </summary>
        public string PublishEndDate
        {
            get
            {
                return this.Project.PublishHelper.PublishEnd.ToString("yyyyMMdd", true);
            }
        }

        public string Status
        {
            get
            {
                if (this.Project.ProjectStatus != null)
                {
                    // The raw status name goes through InfoProviderHelper.GetListName; with no
                    // status the result is empty.
                    return InfoProviderHelper.GetListName(this.Project.ProjectStatus.Name);
                }

                return string.Empty;
            }
        }

        public string Type
        {
            get
            {
                if (this.Project.ProjectType != null)
                {
                    return InfoProviderHelper.GetListName(this.Project.ProjectType.Name);
                }

                return string.Empty;
            }
        }

        public string Web
        {
            get
            {
                // Only the first URL is used; WebId reads the same entry, so the two always
                // describe one address.
                if (this.Project.Urls != null && this.Project.Urls.Count > 0)
                {
                    return this.Project.Urls[0].UrlAddress;
                }

                return string.Empty;
            }
        }

        public int WebId
        {
            get
            {
                if (this.Project.Urls != null && this.Project.Urls.Count > 0)
                {
                    // Zero stands for no URL, matching the empty string Web returns in that case.
                    return this.Project.Urls[0].UrlId;
                }

                return 0;
            }
        }

        /// <summary>
        /// Whether the project's type has a project guide.
        /// </summary>
        public bool HasGuide
        {
            get
            {
                // HasGuide is stored as a number where any nonzero value means true; a project
                // with no type has no guide.
                return this.Project.ProjectType != null && this.Project.ProjectType.HasGuide != 0;
            }
        }

        public DateTime ProjectEndDate
        {
            get
            {
                // The row values here are returned as stored, without the empty-string fallback
                // the text members use.
                return this.Project.Row.EndDate;
            }
        }

        public int NextMileStoneAppointmentId
        {
            get
            {
                return this.Project.Row.NmdAppointmentId;
            }
        }

        public DateTime NextMilestoneDate
        {
            get
            {
                return this.Project.Row.NextMilestoneDate;
            }
        }

        /// <summary>
        /// The project's info (post-it) text.
        /// </summary>
        public string InfoText
        {
            get
            {
                if (this.Project.Info != null)
                {
                    return this.Project.Info.Text ?? string.Empty;
                }

                return string.Empty;
            }
        }

        public string GetUserDefinedDecimal(int fieldNo)
        {
            // Number-based lookups read the small user-defined record, located by the row's
            // UserdefId.
            return InfoProviderHelper.GetUserDefinedDecimal(_udefHelper, this.Project.UdefSmall, this.Project.Row.UserdefId, fieldNo);
        }

        public string GetUserDefinedInt(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedInt(_udefHelper, this.Project.UdefSmall, this.Project.Row.UserdefId, fieldNo);
        }

        public string GetUserDefinedString(int fieldNo)
        {
            // String fields also get the large record and its Userdef2Id, so a string field can be
            // found in either record.
            return InfoProviderHelper.GetUserDefinedString(_udefHelper, this.Project.UdefSmall, this.Project.Row.UserdefId, this.Project.UdefLarge, this.Project.Row.Userdef2Id, fieldNo);
        }

        public double GetUserDefinedDecimal(string progId)
        {
            // By prog id the typed value is returned, unlike the number-based lookups, which
            // return text.
            return InfoProviderHelper.GetUserDefinedDecimal(this.Project.UdefHelper, progId);
        }

        public int GetUserDefinedInt(string progId)
        {
            return InfoProviderHelper.GetUserDefinedInt(this.Project.UdefHelper, progId);
        }

        public string GetUserDefinedString(string progId)
        {
            return InfoProviderHelper.GetUserDefinedString(this.Project.UdefHelper, progId);
        }
    }
}
