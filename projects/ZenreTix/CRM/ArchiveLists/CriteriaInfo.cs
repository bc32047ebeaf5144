/*
 * Pairs an integer criteria id with an ArchiveColumnInfo. Every descriptive property reads and
 * writes straight through to that column object, so holders of the same ArchiveColumnInfo see each
 * other's changes. An implicit conversion lets a CriteriaInfo be used wherever an
 * ArchiveColumnInfo is expected, and Clone builds a new column from the constructor fields.
 */
using System;

using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists
{
    public class CriteriaInfo : ICloneable
    {
        /// <summary>
        /// Leaves _archiveColumnInfo null. Until ArchiveColumnInfo is assigned, every property
        /// except CriteriaId and ArchiveColumnInfo throws NullReferenceException.
        /// </summary>
        public CriteriaInfo ()
        {
        }

        /// <summary>
        /// Passes an empty restriction list name to the full constructor.
        /// </summary>
        public CriteriaInfo (int id, string name, string displayName, string displayTooltip, string displayType, bool canOrderBy,
                             bool isVisible, string width, string restrictionType)
            : this (id, name, displayName, displayTooltip, displayType, canOrderBy, isVisible, width, restrictionType, "")
        {

        }

        public CriteriaInfo (int id, string name, string displayName, string displayTooltip, string displayType, bool canOrderBy,
                             bool isVisible, string width, string restrictionType, string restrictionListName)
        {
            _criteriaId = id;
            _archiveColumnInfo = new ArchiveColumnInfo (name, displayName, displayTooltip, displayType, canOrderBy, isVisible,
                width, restrictionType, restrictionListName);
        }

        private int _criteriaId;
        private ArchiveColumnInfo _archiveColumnInfo;

        public ArchiveColumnInfo ArchiveColumnInfo
        {
            get { return _archiveColumnInfo; }
            set { _archiveColumnInfo = value; }
        }

        /// <summary>
        /// Only the setters of DisplayName and DisplayTooltip strip the colon. Values given to the
        /// constructors reach ArchiveColumnInfo as passed.
        /// </summary>
        public string DisplayName
        {
            get { return _archiveColumnInfo.DisplayName; }
            set { _archiveColumnInfo.DisplayName = CultureDataFormatter.StripColon (value); }
        }

        public string DisplayTooltip
        {
            get { return _archiveColumnInfo.DisplayTooltip; }
            set { _archiveColumnInfo.DisplayTooltip = CultureDataFormatter.StripColon (value); }
        }

        public string DisplayType
        {
            get { return _archiveColumnInfo.DisplayType; }
            set { _archiveColumnInfo.DisplayType = value; }
        }

        public bool CanOrderBy
        {
            get { return _archiveColumnInfo.CanOrderBy; }
            set { _archiveColumnInfo.CanOrderBy = value; }
        }

        public string Name
        {
            get { return _archiveColumnInfo.Name; }
            set { _archiveColumnInfo.Name = value; }
        }

        public bool CanRestrictBy
        {
            get { return _archiveColumnInfo.CanRestrictBy; }
            set { _archiveColumnInfo.CanRestrictBy = value; }
        }

        public string RestrictionType
        {
            get { return _archiveColumnInfo.RestrictionType; }
            set { _archiveColumnInfo.RestrictionType = value; }
        }

        public string RestrictionListName
        {
            get { return _archiveColumnInfo.RestrictionListName; }
            set { _archiveColumnInfo.RestrictionListName = value; }
        }

        public bool IsVisible
        {
            get { return _archiveColumnInfo.IsVisible; }
            set { _archiveColumnInfo.IsVisible = value; }
        }

        /// <summary>
        /// "10%" or "8c"
        /// </summary>
        public string Width
        {
            get { return _archiveColumnInfo.Width; }
            set { _archiveColumnInfo.Width = value; }
        }

        public string IconHint
        {
            get { return _archiveColumnInfo.IconHint; }
            set { _archiveColumnInfo.IconHint = value; }
        }

        public string HeadingIconHint
        {
            get { return _archiveColumnInfo.HeadingIconHint; }
            set { _archiveColumnInfo.HeadingIconHint = value; }
        }

        public int CriteriaId
        {
            get { return _criteriaId; }
            set { _criteriaId = value; }
        }

        /// <summary>
        /// Returns the wrapped instance itself, so changes made through the converted value show up
        /// in this CriteriaInfo. A null CriteriaInfo throws NullReferenceException.
        /// </summary>
        public static implicit operator ArchiveColumnInfo (CriteriaInfo criteriaInfo)
        {
            return criteriaInfo.ArchiveColumnInfo;
        }

        #region ICloneable Members
        /// <summary>
        /// Only values the constructor accepts are copied. IconHint and HeadingIconHint are not
        /// passed, so the clone has whatever ArchiveColumnInfo's constructor gives them. A
        /// default-constructed instance throws here.
        /// </summary>
        public object Clone ()
        {
            return new CriteriaInfo (
                _criteriaId,
                _archiveColumnInfo.Name,
                _archiveColumnInfo.DisplayName,
                _archiveColumnInfo.DisplayTooltip,
                _archiveColumnInfo.DisplayType,
                _archiveColumnInfo.CanOrderBy,
                _archiveColumnInfo.IsVisible,
                _archiveColumnInfo.Width,
                _archiveColumnInfo.RestrictionType,
                _archiveColumnInfo.RestrictionListName);
        }

        #endregion
    }
}
