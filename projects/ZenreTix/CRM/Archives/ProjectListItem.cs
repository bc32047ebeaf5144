/*
 * Holds one project row from a ProjectListQuery result, filled either from a reader or with empty
 * defaults. Load copies the columns in select order and asks the reader's sentries for the field
 * right before most of them. It then looks up the full name of the responsible associate in the
 * associate cache. GetProjectListItem runs a search restricted to one project id and hands back
 * the first row it finds.
 */
using System;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Archives
{
    /// <summary>
    /// One row of a ProjectList.
    /// </summary>
    public sealed class ProjectListItem : ListItemBase<ProjectList.ProjectListQuery>
    {
        private int _projectId;
        private string _projectName;
        private string _projectNumber;
        private int _associateId;
        private string _associateFullName;
        private int _projectTypeId;
        private string _projectType;
        private int _projectStatusId;
        private string _projectStatus;
        private int _textId;
        private string _text;
        private DateTime _updated;
        private string _url;
        private string _urlName;
        private bool _isPublished;
        private DateTime _publishFrom;
        private DateTime _publishTo;
        private int _activeErpLinks;

        public int ProjectId { get { return _projectId; } }
        public string ProjectName { get { return _projectName; } }
        public string ProjectNumber { get { return _projectNumber; } }
        public int AssociateId { get { return _associateId; } }
        public string AssociateFullName { get { return _associateFullName; } }
        public int ProjectTypeId { get { return _projectTypeId; } }
        public string ProjectType { get { return _projectType; } }
        public int ProjectStatusId { get { return _projectStatusId; } }
        public string ProjectStatus { get { return _projectStatus; } }
        public int TextId { get { return _textId; } }
        public string Text { get { return _text; } }
        public DateTime Updated { get { return _updated; } }
        public string Url { get { return _url; } }
        public string UrlName { get { return _urlName; } }
        public bool IsPublished { get { return _isPublished; } }
        public DateTime PublishFrom { get { return _publishFrom; } }
        public DateTime PublishTo { get { return _publishTo; } }
        public int ActiveErpLinks { get { return _activeErpLinks; } }

        public ProjectListItem(ProjectList.ProjectListQuery query, SoDataReader reader)
        {
            // A null reader gives an item whose fields all hold the Initialize defaults, so
            // callers can build a blank row without a query.
            if (reader != null)
                Load(query, reader);
            else
                Initialize();
        }

        /// <summary>
        /// Returns the list item of the given project id, or null if no such project was found.
        /// </summary>
        public static ProjectListItem GetProjectListItem(int projectId)
        {
            // The restriction compares the project id against a query parameter rather than
            // splicing the number into the statement text.
            var search = new ProjectList.CustomSearch();
            search.Restriction = search.ProjectTableInfo.ProjectId.Equal(S.Parameter(projectId));
            // Converting the search to a ProjectList is what yields the rows, so the database is
            // reached on this line.
            ProjectList list = search;
            // Only the first row is returned; if the search yields several rows, the rest are
            // dropped.
            if (list.Count >= 1)
                return list[0];
            return null;
        }

        protected override void Initialize()
        {
            // These defaults are 0, the empty string, false and DateTime.MinValue, never null.
            // Every read that is refused or finds DBNull leaves one of them in place.
            _projectId = 0;
            _projectName = string.Empty;
            _projectNumber = string.Empty;
            _associateId = 0;
            _associateFullName = string.Empty;
            _projectTypeId = 0;
            _projectType = string.Empty;
            _projectStatusId = 0;
            _projectStatus = string.Empty;
            _textId = 0;
            _text = string.Empty;
            _updated = DateTime.MinValue;
            _url = string.Empty;
            _urlName = string.Empty;
            _isPublished = false;
            _publishFrom = DateTime.MinValue;
            _publishTo = DateTime.MinValue;
            _activeErpLinks = 0;
        }

        /// <summary>
        /// Columns are read by ordinal, in the order ProjectListQuery selects them.
        /// </summary>
        protected override void Load(ProjectList.ProjectListQuery query, SoDataReader reader)
        {
            if (reader == null)
                throw new NullReferenceException("SODataReader is null");

            // Fields are reset before reading, so a column whose right check fails keeps its
            // default rather than a value left from an earlier load.
            Initialize();
            // The right on the project table as a whole is stored on the item, apart from the
            // per-column checks that follow.
            TableRight = reader.Sentries.TableRight(query.ProjectTableInfo);

            // The id is the only column taken without a DBNull check.
            if (HandleFieldRights("ProjectId", reader.Sentries, reader.GetFieldInfo(0), reader.GetFieldType(0), EFieldRight.Read, true))
                _projectId = reader.GetInt32(0);
            if (HandleFieldRights("Name", reader.Sentries, reader.GetFieldInfo(1), reader.GetFieldType(1), EFieldRight.Read, true))
                _projectName = reader.IsDBNull(1) ? "" : reader.GetString(1);
            if (HandleFieldRights("ProjectNumber", reader.Sentries, reader.GetFieldInfo(2), reader.GetFieldType(2), EFieldRight.Read, true))
                _projectNumber = reader.IsDBNull(2) ? "" : reader.GetString(2);
            if (HandleFieldRights("AssociateId", reader.Sentries, reader.GetFieldInfo(3), reader.GetFieldType(3), EFieldRight.Read, true))
                _associateId = reader.IsDBNull(3) ? 0 : reader.GetInt32(3);
            if (HandleFieldRights("TypeId", reader.Sentries, reader.GetFieldInfo(4), reader.GetFieldType(4), EFieldRight.Read, true))
                _projectTypeId = reader.IsDBNull(4) ? 0 : reader.GetInt32(4);
            // The type name, status name, text, url and publish columns are assigned without any
            // field right check.
            _projectType = reader.IsDBNull(5) ? "" : reader.GetString(5);
            if (HandleFieldRights("StatusId", reader.Sentries, reader.GetFieldInfo(6), reader.GetFieldType(6), EFieldRight.Read, true))
                _projectStatusId = reader.IsDBNull(6) ? 0 : reader.GetInt32(6);
            _projectStatus = reader.IsDBNull(7) ? "" : reader.GetString(7);
            if (HandleFieldRights("TextId", reader.Sentries, reader.GetFieldInfo(8), reader.GetFieldType(8), EFieldRight.Read, true))
                _textId = reader.IsDBNull(8) ? 0 : reader.GetInt32(8);
            _text = reader.IsDBNull(9) ? "" : reader.GetString(9);
            if (HandleFieldRights("Updated", reader.Sentries, reader.GetFieldInfo(10), reader.GetFieldType(10), EFieldRight.Read, true))
                _updated = reader.IsDBNull(10) ? DateTime.MinValue : reader.GetDateTime(10);
            _url = reader.IsDBNull(11) ? "" : reader.GetString(11);
            _urlName = reader.IsDBNull(12) ? "" : reader.GetString(12);
            // A project is published when it has a publish row; the period is read from that row.
            _isPublished = !reader.IsDBNull(13) && reader.GetInt32(13) > 0;
            // A NULL from period gives DateTime.MinValue, the same value Initialize uses.
            _publishFrom = reader.IsDBNull(14) ? DateTime.MinValue : reader.GetDateTime(14);
            _publishTo = reader.IsDBNull(15) ? DateTime.MinValue : reader.GetDateTime(15);
            if (HandleFieldRights("ActiveErpLinks", reader.Sentries, reader.GetFieldInfo(16), reader.GetFieldType(16), EFieldRight.Read, true))
                _activeErpLinks = reader.IsDBNull(16) ? 0 : reader.GetInt32(16);

            // The associate id is 0 when the column is NULL or its read right was refused, so the
            // cache is asked only for a real id. Otherwise the name stays empty.
            if (_associateId > 0)
                _associateFullName = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociateFullName(_associateId);
        }
    }
}
