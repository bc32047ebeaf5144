using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZenreTix.CRM.Globalization;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Represents a single column used as a part of an Archive.
    /// In addition to information about the column itself, it contains metadata used to present the column correctly in the UI.
    /// See <see cref="ArchiveInfo"/> for more on the metadata, and how they are used.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.netserver.example/ws/crm/NetServer/11.13.0.0")]
    public sealed class ArchiveColumnInfo : ICloneable
    {
        /// <summary>
        /// Contains the name of the code that is responsible for outputting the ArchiveColumnInfo object.
        /// Important: this property is meant for internal diagnostic use, and should not be used for any other purposes.
        /// Only HTTP/AJAX outputs of the ArchiveColumnInfo objects will be updated to include this property.
        /// Future updates may change or even violate that and include more properties, or not include all.
        /// </summary>
        public string __sourceCode;

        /// <summary>
        /// Primary or secondary key to get the column display name text.
        /// When displaying the results to user, this is the title the user explicitly asked for (especially in the TableHeaders part of the response)
        /// </summary>
        internal string _displayName;
        /// <summary>Display type of the column (not display type of the value of the column)</summary>
        internal string _displayType;
        /// <summary>Basically the same as the ColumnName for regular columns, but it is used to identify a column uniquely in the ArchiveInfo context.</summary>
        internal string _name;
        /// <summary>Whether or not the column is orderable (sortable) or not.</summary>
        internal bool _canOrderBy;
        /// <summary>Whether or not the column is restrictable or not</summary>
        internal bool _canRestrictBy;
        /// <summary>Whether or not the column is visible seen from the standpoint that it should be or not be in the set of columns that are suitable to display.</summary>
        internal bool _isVisible;
        /// <summary>The width of the column also include suffixes for CSS use.</summary>
        internal string _width;
        /// <summary>Icon to display in the restriction dialog for the column</summary>
        internal string _iconHint;
        /// <summary>Icon to display in the heading cell of the column</summary>
        internal string _headingIconHint;
        /// <summary>Primary or secondary key to get the tooltip text</summary>
        internal string _displayTooltip;
        /// <summary>What kind of filter building assistance to offer in the GUI to the user</summary>
        internal string _restrictionType;
        /// <summary>Information about what list type should be showed in the dialog</summary>
        internal string _restrictionListName;
        /// <summary>A string containing additional information that a web application could use for it's own purposes.</summary>
        internal string _extraInfo;

        /// <summary>
        /// Create new empty instance
        /// </summary>
        public ArchiveColumnInfo()
        {
        }

        /// <summary>
        /// Creates a new ArchiveColumnInfo object with all non supplied data set to default values, not able to restrict,
        /// and not visible
        /// </summary>
        /// <param name="name">Name of object</param>
        /// <param name="displayName">Display name of object</param>
        /// <param name="displayType">Type to display as</param>
        public ArchiveColumnInfo(string name, string displayName, string displayType)
        {
            // Leaves restriction type and list name null and the tooltip empty. The display name
            // goes through the property, so its colon is stripped.
            this._name = name;
            this._displayType = displayType;
            DisplayName = displayName;
            this._width = string.Empty;
            this._canOrderBy = false;
            this._canRestrictBy = false;
            this._isVisible = false;
            this._iconHint = string.Empty;
            this._displayTooltip = string.Empty;
            this._headingIconHint = string.Empty;
            this._extraInfo = string.Empty;
        }

        /// <summary>
        /// Overload which does not allow restriction.
        /// </summary>
        /// <param name="name">The plugin column name we use for querying</param>
        /// <param name="displayName">The display name used when displaying as a table header</param>
        /// <param name="displayTooltip">The tooltip used when header is hovered over</param>
        /// <param name="displayType">The data type of the column</param>
        /// <param name="canOrderBy">true if sortable</param>
        /// <param name="isVisible">false if hidden</param>
        /// <param name="width">trivial</param>
        public ArchiveColumnInfo(string name, string displayName, string displayTooltip, string displayType, bool canOrderBy, bool isVisible, string width)
        {
            // Restriction type and list name stay null, matching CanRestrictBy being false.
            // Display name and tooltip go through the properties and lose their colons.
            this._name = name;
            this._displayType = displayType;
            this.DisplayTooltip = displayTooltip;
            this.DisplayName = displayName;
            this._canRestrictBy = false;
            this._canOrderBy = canOrderBy;
            this._isVisible = isVisible;
            this._width = width;
            this._iconHint = string.Empty;
            this._headingIconHint = string.Empty;
            this._extraInfo = string.Empty;
        }

        /// <summary>
        /// Creates a new <see cref="ArchiveColumnInfo"/> object with all non supplied data set to default values
        /// </summary>
        /// <param name="name">Value that should be sent to the NetServer in queries</param>
        /// <param name="displayName">DisplayName primary key string used in dictionary for the column heading text</param>
        /// <param name="displayTooltip">DisplayTooltip primary key string used in dictionary for the tooltip text</param>
        /// <param name="displayType">Type to display as</param>
        /// <param name="fIsSearchable">Can this column be used as an orderable column</param>
        /// <param name="fIsVisible">Should this column be showed initially in the list?</param>
        /// <param name="width">What width should this column be wide. String Format to allow for different measurements (% or c)</param>
        /// <param name="restrictionType">What kind of filter building assistance to offer in the UI to the user</param>
        /// <exception cref="SoIllegalOperationException">If <paramref name="restrictionType"/> does not support being specified in this constructor</exception>
        public ArchiveColumnInfo(string name, string displayName, string displayTooltip, string displayType, bool fIsSearchable, bool fIsVisible, string width, string restrictionType)
        {
            this._name = name;
            this._displayType = displayType;
            this.DisplayTooltip = displayTooltip;
            this.DisplayName = displayName;
            this._canRestrictBy = true;
            this._canOrderBy = fIsSearchable;
            this._isVisible = fIsVisible;
            this._width = width;
            this._iconHint = string.Empty;
            this._headingIconHint = string.Empty;
            this._extraInfo = string.Empty;
            this._restrictionType = restrictionType;

            // This runs before the checks below. A column with restriction type "associate" always
            // gets "associate" as its restriction list, the only list name this overload can set.
            if (_restrictionType == "associate")
            {
                this._restrictionListName = "associate";
            }

            // Every column built here can restrict, so a restriction type is required. The fields
            // are already assigned when this throws, but the object is never handed out.
            if (string.IsNullOrEmpty(restrictionType))
            {
                throw new SoIllegalOperationException("You must specify a restriction type if you specify canRestrictBy=true", true);
            }
            // List restriction types need a list name, which this overload cannot take. Only the
            // overload with restrictionListName accepts them.
            if ((restrictionType == "listAny") || (restrictionType == "listAll"))
            {
                throw new SoIllegalOperationException("You cannot use this constructor to specify a restriction of type list, since there is no list name parameter.", true);
            }
        }

        /// <summary>
        /// Form the callers give wholly by name: CanFilter sets whether the column can restrict, CanSort whether it can
        /// order, GroupFunction is the restriction type. The column is visible.
        /// </summary>
        public ArchiveColumnInfo(string name, string displayName, string displayTooltip, string displayType, string Width, string GroupFunction, bool CanFilter, bool CanSort)
            : this(name, displayName, displayTooltip, displayType, CanSort, true, Width, GroupFunction)
        {
            this._canRestrictBy = CanFilter;
        }

        /// <summary>
        /// Creates a new <see cref="ArchiveColumnInfo"/> object with all non supplied data set to default values
        /// </summary>
        /// <param name="name">Value that should be sent to the NetServer in queries</param>
        /// <param name="displayName">DisplayName primary key string used in dictionary for the column heading text</param>
        /// <param name="displayTooltip">DisplayTooltip primary key string used in dictionary for the tooltip text</param>
        /// <param name="displayType">Type to display as</param>
        /// <param name="canOrderBy">Can this column be used as an orderable column</param>
        /// <param name="isVisible">Should this column be showed initially in the list?</param>
        /// <param name="width">What width should this column be wide. String Format to allow for different measurements (% or c)</param>
        /// <param name="restrictionType">What kind of filter building assistance to offer in the UI to the user</param>
        /// <param name="restrictionListName">If a list can be used as restriction, which list type should be used?</param>
        /// <exception cref="SoIllegalOperationException">If <paramref name="restrictionType"/> does not support being specified in this constructor</exception>
        public ArchiveColumnInfo(string name, string displayName, string displayTooltip, string displayType, bool canOrderBy, bool isVisible, string width, string restrictionType, string restrictionListName)
        {
            this._name = name;
            this._displayType = displayType;
            this.DisplayTooltip = displayTooltip;
            this.DisplayName = displayName;
            this._canRestrictBy = true;
            this._canOrderBy = canOrderBy;
            this._isVisible = isVisible;
            this._width = width;
            this._iconHint = string.Empty;
            this._headingIconHint = string.Empty;
            this._extraInfo = string.Empty;
            this._restrictionType = restrictionType;
            this._restrictionListName = restrictionListName;

            if (string.IsNullOrEmpty(restrictionType))
            {
                throw new SoIllegalOperationException("You must specify a restriction type if you specify canRestrictBy=true", true);
            }
            // Only the list types demand a list name. For every other type, restrictionListName is
            // stored as given, even null.
            if ((restrictionType == "listAny") || (restrictionType == "listAll"))
            {
                if (string.IsNullOrEmpty(restrictionListName))
                {
                    throw new SoIllegalOperationException("You cannot use this constructor to specify a restriction of type list, since there is no list name parameter.", true);
                }
            }
        }

        /// <summary>
        /// Turns a bracketed key into its tooltip key, so "[SR_NAME]" gives "[SR_NAME_TOOLTIP]".
        /// Plain text is returned unchanged and serves as its own tooltip. A null display name
        /// throws here, so every factory that calls this needs a non-null one.
        /// </summary>
        private static string GetTooltip(string displayName)
        {
            // Support markup references, [SR_FOO] becomes [SR_FOO_TOOLTIP]
            if (displayName.StartsWith("[") && displayName.EndsWith("]"))
            {
                return displayName.Substring(0, displayName.Length - 1) + "_TOOLTIP]";
            }

            return displayName;
        }

        /// <summary>
        /// Create a column with string type
        /// </summary>
        /// <param name="name">The plugin column name</param>
        /// <param name="displayName">The field name to display in the column header</param>
        /// <param name="width">Width of field, measured as width (number of characters in the datatype) or percentage of the size of the available data area. Should be specified with a suffix of either 'c' or '%'</param>
        /// <returns>ArchiveColumnInfo object representing the column</returns>
        public static ArchiveColumnInfo StringColumn(string name, string displayName, string width = "10c")
        {
            return new ArchiveColumnInfo(name, displayName, GetTooltip(displayName), "string", true, true, width, "string");
        }

        /// <summary>
        /// Create a column with decimal type
        /// </summary>
        /// <param name="name">The plugin column name</param>
        /// <param name="displayName">The field name to display in the column header</param>
        /// <param name="width">Width of field, measured as width (number of characters in the datatype) or percentage of the size of the available data area. Should be specified with a suffix of either 'c' or '%'</param>
        /// <returns>ArchiveColumnInfo object representing the column</returns>
        public static ArchiveColumnInfo DecimalColumn(string name, string displayName, string width = "12c")
        {
            return new ArchiveColumnInfo(name, displayName, GetTooltip(displayName), "decimal", true, true, width, "decimal");
        }

        /// <summary>
        /// Create a column with int type
        /// </summary>
        /// <param name="name">The plugin column name</param>
        /// <param name="displayName">The field name to display in the column header</param>
        /// <param name="width">Width of field, measured as width (number of characters in the datatype) or percentage of the size of the available data area. Should be specified with a suffix of either 'c' or '%'</param>
        /// <returns>ArchiveColumnInfo object representing the column</returns>
        public static ArchiveColumnInfo IntColumn(string name, string displayName, string width = "8c")
        {
            return new ArchiveColumnInfo(name, displayName, GetTooltip(displayName), "int", true, true, width, "int");
        }

        /// <summary>
        /// Create a column with checkbox type
        /// </summary>
        /// <param name="name">The plugin column name</param>
        /// <param name="displayName">The field name to display in the column header</param>
        /// <param name="width">Width of field, measured as width (number of characters in the datatype) or percentage of the size of the available data area. Should be specified with a suffix of either 'c' or '%'</param>
        /// <returns>ArchiveColumnInfo object representing the column</returns>
        public static ArchiveColumnInfo CheckBoxColumn(string name, string displayName, string width = "4c")
        {
            // Displayed as a checkbox but restricted as "bool", where zero is false and any other
            // value true.
            return new ArchiveColumnInfo(name, displayName, GetTooltip(displayName), "checkbox", true, true, width, "bool");
        }

        /// <summary>
        /// Create a column with date type
        /// Notes: In 7.5 the Width was 8c (8 chars), which should be enough for a date in the future, make it 10c as SV-alloc is LCID independent
        /// </summary>
        /// <param name="name">The plugin column name</param>
        /// <param name="displayName">The field name to display in the column header</param>
        /// <param name="width">Width of field, measured as width (number of characters in the datatype) or percentage of the size of the available data area. Should be specified with a suffix of either 'c' or '%'</param>
        /// <returns>ArchiveColumnInfo object representing the column</returns>
        public static ArchiveColumnInfo DateColumn(string name, string displayName, string width = "10c")
        {
            return new ArchiveColumnInfo(name, displayName, GetTooltip(displayName), "date", true, true, width, "date");
        }

        /// <summary>
        /// Create a column with datetime type
        /// Notes: In 7.5 the Width as 14c (14 chars), which should be enough for a date in the future augmented with time, make it 16c as SV-alloc is LCID independent
        /// </summary>
        /// <param name="name">The plugin column name</param>
        /// <param name="displayName">The field name to display in the column header</param>
        /// <param name="width">Width of field, measured as width (number of characters in the datatype) or percentage of the size of the available data area. Should be specified with a suffix of either 'c' or '%'</param>
        /// <returns>ArchiveColumnInfo object representing the column</returns>
        public static ArchiveColumnInfo DateTimeColumn(string name, string displayName, string width = "16c")
        {
            // Displayed as "datetime" but restricted as a plain date.
            return new ArchiveColumnInfo(name, displayName, GetTooltip(displayName), "datetime", true, true, width, "date");
        }

        /// <summary>
        /// Create a column with associate type
        /// </summary>
        /// <param name="name">The plugin column name</param>
        /// <param name="displayName">The field name to display in the column header</param>
        /// <param name="width">Width of field, measured as width (number of characters in the datatype) or percentage of the size of the available data area. Should be specified with a suffix of either 'c' or '%'</param>
        /// <returns>ArchiveColumnInfo object representing the column</returns>
        public static ArchiveColumnInfo AssociateColumn(string name, string displayName, string width = "8c")
        {
            // Displayed as a plain string. The "associate" restriction type also makes the
            // constructor set the restriction list to "associate".
            return new ArchiveColumnInfo(name, displayName, GetTooltip(displayName), "string", true, true, width, "associate");
        }

        /// <summary>
        /// Create a column with associate type
        /// </summary>
        /// <param name="name">The plugin column name</param>
        /// <param name="displayName">The field name to display in the column header</param>
        /// <param name="width">Width of field, measured as width (number of characters in the datatype) or percentage of the size of the available data area. Should be specified with a suffix of either 'c' or '%'</param>
        /// <returns>ArchiveColumnInfo object representing the column</returns>
        public static ArchiveColumnInfo AssociateFullNameColumn(string name, string displayName, string width = "20%")
        {
            // The tooltip is derived from displayName before the full-name suffix is appended, so
            // it uses the base key.
            return new ArchiveColumnInfo(name, displayName + " - [SR_ARCHIVE_ASSOC_FULLNAME]", GetTooltip(displayName), "string", true, true, width, "associate");
        }

        /// <summary>
        /// Name, keys and width are fixed, and the tooltip keys are spelled out rather than derived
        /// with GetTooltip. The same holds for the three factories below.
        /// </summary>
        public static ArchiveColumnInfo RegisteredByColumn()
        {
            return new ArchiveColumnInfo("registeredBy", "[SR_REGISTEREDASSOC]", "[SR_REGISTEREDASSOC_TOOLTIP]", "string", true, true, "8c", "associate");
        }

        public static ArchiveColumnInfo RegisteredDateColumn()
        {
            return new ArchiveColumnInfo("registeredDate", "[SR_REGISTEREDDATE]", "[SR_REGISTEREDDATE_TOOLTIP]", "date", true, true, "12c", "date");
        }

        public static ArchiveColumnInfo UpdatedByColumn()
        {
            return new ArchiveColumnInfo("updatedBy", "[SR_UPDATEDASSOC]", "[SR_UPDATEDASSOC_TOOLTIP]", "string", true, true, "8c", "associate");
        }

        public static ArchiveColumnInfo UpdatedDateColumn()
        {
            return new ArchiveColumnInfo("updatedDate", "[SR_UPDATEDDATE]", "[SR_UPDATEDDATE_TOOLTIP]", "date", true, true, "12c", "date");
        }

        /// <summary>
        /// Primary or secondary key to get the column display name text.
        /// When displaying the results to user, this is the title the user explicitly asked for (especially in the TableHeaders part of the response)
        /// </summary>
        [DataMember]
        public string DisplayName
        {
            get { return _displayName; }
            // Every value set through this property passes through StripColon. Fields written
            // directly, as in PrefixBy and Clone, skip that step.
            set { _displayName = CultureDataFormatter.StripColon(value); }
        }

        /// <summary>Read-write property that contains the tooltip for the column.</summary>
        /// <value>The tooltip used to identify the column.</value>
        [DataMember]
        public string DisplayTooltip
        {
            get { return _displayTooltip; }
            set { _displayTooltip = CultureDataFormatter.StripColon(value); }
        }

        /// <summary>Read-write property that contains the display data type of the column.</summary>
        /// <value>The display data type of the column.</value>
        [DataMember]
        public string DisplayType
        {
            get { return _displayType; }
            set { _displayType = value; }
        }

        /// <summary>Read-write property that is a boolean indicating whether the column can be user for ordering or not.</summary>
        [DataMember]
        public bool CanOrderBy
        {
            get { return _canOrderBy; }
            set { _canOrderBy = value; }
        }

        /// <summary>Read-write property that contains the name of the column.</summary>
        /// <value>The column name.</value>
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Read-only calculated property that returns the base name contained in the Name property,
        /// by trimming of any prefix preceding the last separator. If no separator is found, this
        /// property return the same value as the Name property.
        /// Example:
        /// If the Name property is set to "a/b/c/name", then BaseName will return "name".
        /// This is useful in any situation where some code want to examine the actual column name,
        /// and all nested prefixes are of no interest.
        /// </summary>
        public string BaseName
        {
            // Has no DataMember, so it is derived on each read and never serialized. A null Name
            // throws inside ExtractBaseName.
            get { return ExtractBaseName(_name); }
        }

        /// <summary>Read-write property that is a boolean indicating whether the column can be user for restricting or not.</summary>
        [DataMember]
        public bool CanRestrictBy
        {
            get { return _canRestrictBy; }
            set { _canRestrictBy = value; }
        }

        /// <summary>Read-write property that contains the restriction type.</summary>
        /// <remarks>
        /// Valid restriction types are:
        ///  	<list type="BULLET">
        ///  	<item><description><b>none</b> Which means that a column cannot be user for restricting. Normally not used, as HasRestriction can be used for that.</description></item>
        ///  	<item><description><b>string</b> Which means that a column can be user for restricting on eg "like" (containing) restrictions or exact restrictions.</description></item> 
        ///  	<item><description><b>int</b> Which means that a column can be user for restricting on integer values only.</description></item> 
        ///  	<item><description><b>decimal</b> Which means that a column can be user for restricting on decimal values only.</description></item> 
        ///  	<item><description><b>bool</b> Which means that a column can be user for restricting on boolean TRUE/FALSE, where a 0 value is interpreted as FALSE, and any non zero value is interpreted as TRUE.</description></item> 
        ///  	<item><description><b>list</b> Which means that restriction values can be picked from a list.</description></item> 
        ///  	<item><description><b>associate</b> Which means that a column can be user for restricting on eg "like" (containing) restrictions or exact restrictions and a list of usable values can be picked from the associates list.</description></item> 
        ///  	</list>
        /// </remarks>
        /// <value>The restriction type of the column, per the Remarks in this type.</value>
        [DataMember]
        public string RestrictionType
        {
            get { return _restrictionType; }
            set { _restrictionType = value; }
        }

        /// <summary>Read-write property that contains the name of the list used for restriction values.</summary>
        /// <remarks>
        /// Valid restriction types are:
        ///  	<list type="BULLET">
        ///  	<item><description><b>none</b> Which means that a column cannot be user for restricting. Normally not used, as HasRestriction can be used for that.</description></item>
        ///  	<item><description><b>string</b> Which means that a column can be user for restricting on eg "like" (containing) restrictions or exact restrictions.</description></item> 
        ///  	<item><description><b>int</b> Which means that a column can be user for restricting on integer values only.</description></item> 
        ///  	<item><description><b>decimal</b> Which means that a column can be user for restricting on decimal values only.</description></item> 
        ///  	<item><description><b>bool</b> Which means that a column can be user for restricting on boolean TRUE/FALSE, where a 0 value is interpreted as FALSE, and any non zero value is interpreted as TRUE.</description></item> 
        ///  	<item><description><b>list</b> Which means that a column can be user for restricting on eg "like" (containing) restrictions or exact restrictions and a list of usable values can be picked from a list given as the RestrictionListName parameter</description></item> 
        ///  	<item><description><b>associate</b> Which means that a column can be user for restricting on eg "like" (containing) restrictions or exact restrictions and a list of usable values can be picked from the associates list.</description></item> 
        ///  	</list>
        /// </remarks>
        /// <value>The name of the list that restriction values are picked from.</value>
        [DataMember]
        public string RestrictionListName
        {
            get { return _restrictionListName; }
            set { _restrictionListName = value; }
        }
        /// <summary>Read-write property that is a boolean indicating whether the column is per default visible or not.</summary>
        /// <value>False if the column is hidden, true if it is visible</value>
        [DataMember]
        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        /// <summary>Read-write property that contains additional information for the column, as a query string
        /// of name-value pair items. This can eg be "HasTransactionSettings=true&amp;HasInActionSettings=false".
        /// </summary>
        /// <remarks>
        /// This is used to indicate special behavior for the column,
        /// like for instance whether or not it represents values entered in the transaction panel.
        /// </remarks>
        /// <value>A query string containing additional information that a web application could use for it's own purposes.</value>
        [DataMember]
        public string ExtraInfo
        {
            get { return _extraInfo; }
            set { _extraInfo = value; }
        }

        /// <summary>Read-write property that contains the width of the column, suffixed with either c for characters, or % for percent.</summary>
        /// <value>The width of the column, suffixed</value>
        [DataMember]
        public string Width
        {
            get { return _width; }
            set { _width = value; }
        }


        /// <summary>Read-write property that contains the icon name to show in the restriction dialog in the UI.
        /// Without any suffixes this is the icon file name (without path) to show.
        /// If <see cref="HeadingIconHint"/> is not set, it is ued to also display the icon in the list header for this column.
        /// </summary>
        [DataMember]
        public string IconHint
        {
            get { return _iconHint; }
            set { _iconHint = value; }
        }

        /// <summary>Read-write property that contains the icon name to show in the list heading for the column in the UI.</summary>
        [DataMember]
        public string HeadingIconHint
        {
            get { return _headingIconHint; }
            set { _headingIconHint = value; }
        }

        /// <summary>
        /// Returns a text representation of this object suitable for printing
        /// </summary>
        public override string ToString()
        {
            // Flags appear only when true, in the order visible, restrict, order. A visible,
            // sortable column "Id" of width "8c" with no icon prints "Id (VO) 8c []".
            return string.Format("{0} ({1}{2}{3}) {4} [{5}]",
                _name,
                _isVisible ? "V" : "",
                _canRestrictBy ? "R" : "",
                _canOrderBy ? "O" : "",
                _width,
                _iconHint);
        }

        /// <summary>
        /// Returns a text representation of this object suitable for printing, with a prefix.
        /// </summary>
        public string ToString(string prefix)
        {
            return prefix + ToString();
        }

        #region *** Handling of name and display names prefixing for nested queries
        /// <summary>
        /// ExtractBaseName, ExtractCompletePrefix, HasPrefix and RemovePrefix all split on this
        /// same delimiter. Changing it stops names built with the old value from splitting
        /// correctly.
        /// </summary>
        public static string NamePrefixDelimiter { get { return "/"; } }
        public static string DisplayNamePrefixDelimiter { get { return " - "; } }

        public static string IconHintPrefixDelimiter { get { return "/#/"; } }

        /// <summary>
        /// This method is used to enhance the Name and DisplayName properties with a prefix, which should
        /// be applied when a query with nested columns are used. note that the prefix should be
        /// strictly documented what it contains / represents with examples as background for where it is
        /// used and how it simplifies code to use the prefix.
        /// </summary>
        public void PrefixBy(string namePrefix, string displayNamePrefix)
        {
            // Prefixes are prepended, so repeated calls nest outward: PrefixBy("a", …) then
            // PrefixBy("b", …) turns "name" into "b/a/name". A null or empty prefix leaves that
            // part unchanged.
            if (!string.IsNullOrEmpty(namePrefix))
                this._name = namePrefix + NamePrefixDelimiter + this._name;
            // Only the prefix is stripped of colons here; the display name already was when it
            // went through the property.
            if (!string.IsNullOrEmpty(displayNamePrefix))
                this._displayName = CultureDataFormatter.StripColon(displayNamePrefix) + DisplayNamePrefixDelimiter + this._displayName;
        }

        /// <summary>
        /// This one can be used to remove the Name and DisplayName prefixes if added earlier
        /// using the PrefixBy method. So if you call PrefixBy, and later decide (for some unknown reason)
        /// to call RemovePrefix, the properties should remain in the original state.
        /// </summary>
        public void RemovePrefix(string namePrefix, string displayNamePrefix)
        {
            // Only the outermost prefix can be removed. To get the original values back, pass
            // exactly the prefixes given to PrefixBy, innermost last.
            if (!String.IsNullOrEmpty(namePrefix))
            {
                // The name must be strictly longer than prefix plus delimiter, so a name that is
                // nothing but "prefix/" is left unchanged.
                if (HasPrefix(namePrefix, null))  // it is not considered an error if it does not contain the prefix
                    this._name = this._name.Substring(namePrefix.Length + ArchiveColumnInfo.NamePrefixDelimiter.Length);
            }

            // Stripped the same way PrefixBy stripped it, so a prefix passed with a trailing colon
            // still matches.
            string dispPfx = displayNamePrefix != null ? CultureDataFormatter.StripColon(displayNamePrefix) : String.Empty;
            if (!string.IsNullOrEmpty(dispPfx))
            {
                if (HasPrefix(null, dispPfx)) // it is not considered an error if it does not contain the prefix
                    this._displayName = this._displayName.Substring(dispPfx.Length + ArchiveColumnInfo.DisplayNamePrefixDelimiter.Length);
            }
        }

        /// <summary>
        /// True when any given name contains a dot. An empty argument list returns false, and a
        /// null element throws.
        /// </summary>
        public static bool IsDotSyntax(params string[] columnName)
        {
            return Array.Exists(columnName, name => name.Contains("."));
        }

        public bool IsDotSyntax()
        {
            return IsDotSyntax(new string[] { Name });
        }

        public void AddToExtraInfo(string key, string value = null)
        {
            // Calling this twice with the same key adds a second entry rather than replacing the
            // first.
            ExtraInfo = AddToExtraInfo(ExtraInfo, key, value);
        }

        /// <summary>
        /// Builds a query-string style list: adding "A" to "" gives "A", then adding "B" with value
        /// "1" gives "A&amp;B=1". Key and value are appended as given. A null or empty value adds
        /// the key alone.
        /// </summary>
        public static string AddToExtraInfo(string extraInfo, string key, string value = null)
        {
            if (!string.IsNullOrEmpty(extraInfo))
            {
                extraInfo += "&";
            }

            extraInfo += key;

            if (!string.IsNullOrEmpty(value))
            {
                extraInfo += "=" + value;
            }

            return extraInfo;
        }

        /// <summary>
        /// Both checks are combined with AND, and a null or empty prefix is skipped, so with
        /// neither given the result is true. The strict length test means something must follow the
        /// delimiter.
        /// </summary>
        private bool HasPrefix(string namePrefix, string displayNamePrefix)
        {
            bool ret = true;
            if (!string.IsNullOrEmpty(namePrefix))
            {
                int len = namePrefix.Length + NamePrefixDelimiter.Length;
                ret &= ((_name.Length > len) && (_name.Substring(0, len) == namePrefix + NamePrefixDelimiter));
            }
            if (!string.IsNullOrEmpty(displayNamePrefix))
            {
                int len = displayNamePrefix.Length + DisplayNamePrefixDelimiter.Length;
                ret &= ((_displayName.Length > len) && (_displayName.Substring(0, len) == displayNamePrefix + DisplayNamePrefixDelimiter));
            }

            return ret;
        }

        /// <summary>
        /// Just like the Name property but without any nested prefixes.
        /// </summary>
        /// <param name="name">The full name (including any nested prefixes)</param>
        /// <returns>The same name as Name without any nested prefixes</returns>
        public static string ExtractBaseName(string name)
        {
            // The last delimiter wins, so "a/b/c/name" gives "name". A name ending in "/" gives an
            // empty string, and null throws.
            int lastPostion = name.LastIndexOf(NamePrefixDelimiter);
            if (lastPostion == -1)
                return name; // No nested levels, return entire name.

            return name.Substring(lastPostion + NamePrefixDelimiter.Length);
        }

        /// <summary>
        /// That is used to help generating key names, composed by "prefix" + "name"
        /// </summary>
        /// <param name="name">The column name</param>
        /// <param name="prefix">The prefix to add</param>
        /// <returns>The full column name with the prefix</returns>
        public static string AddPrefixToName(string name, string prefix)
        {
            if (string.IsNullOrEmpty(prefix))
                return name;

            // A prefix ending in "." is joined directly, producing dot syntax that IsDotSyntax
            // reports: "acc." with "name" gives "acc.name". Otherwise the "/" delimiter is
            // inserted, giving "acc/name". Unlike PrefixBy, no colons are stripped.
            if (prefix.EndsWith("."))
                return prefix + name;
            return prefix + NamePrefixDelimiter + name;
        }
        public static string AddPrefixToDisplayName(string name, string prefix)
        {
            if (string.IsNullOrEmpty(prefix))
                return name;

            // "Account" as prefix and "Name" give "Account - Name", the same form PrefixBy builds
            // but without colon stripping.
            return prefix + DisplayNamePrefixDelimiter + name;
        }

        /// <summary>
        /// Just like ExtractBaseName but this one extracts the nested prefix of the ArchiveColumnInfo.Name property.
        /// </summary>
        /// <param name="name">The full property name with all prefixes</param>
        /// <returns>The complete combined prefix, without the base name</returns>
        public static string ExtractCompletePrefix(string name)
        {
            // Unlike ExtractBaseName, null and empty return an empty string instead of throwing.
            if (string.IsNullOrEmpty(name))
            {
                return string.Empty;
            }

            // "a/b/c/name" gives "a/b/c". Rejoining this result and ExtractBaseName with
            // NamePrefixDelimiter gives back the original name whenever it contains a delimiter.
            int lastPos = name.LastIndexOf(NamePrefixDelimiter);
            if (lastPos == -1)
                return string.Empty;
            else
                return name.Substring(0, lastPos);
        }
        #endregion

        /// <summary>
        /// Update a List of columns to make sure that the widths of the columns add up to 100%.
        /// This is required for certain configurations, and should be performed automatically
        /// where int is a possible risk. Example use would be 4 columns, one using 36% width,
        /// one using 20% width, one using 17% width and one using 13% width.
        /// This is 86%, and should therefore be updated at column #4 to be 14%
        /// </summary>
        /// <param name="retVal">The column list to update</param>
        public static void NormalizeColumnPercentWidths(List<ArchiveColumnInfo> retVal)
        {
            // Only widths of the form "<integer>%" take part. Character widths such as "10c" are
            // left as they are and do not count toward the hundred. The list is changed in place.
            NormalizePercentWidths(retVal,
                new ExtractPercentage(ExtractWidthAsPercentageFromColumn),
                new SetPercentage(SetWidthAsPercentageInColumn));
        }

        /// <summary>
        /// Update a List of columns to make sure that the widths of the columns add up to 100%.
        /// This is required for certain configurations, and should be performed automatically
        /// where int is a possible risk. Example use would be 4 columns, one using 36% width,
        /// one using 20% width, one using 17% width and one using 13% width.
        /// This is 86%, and should therefore be updated at column #4 to be 14%
        /// </summary>
        private static void NormalizePercentWidths(ICollection widths, ExtractPercentage extractPercentage, SetPercentage setPercentage)
        {
            int weighCount = 0;
            int count = 0;

            foreach (object column in widths)
            {
                int percentage = extractPercentage(column);
                // -1 is the "not a percentage" marker. Widths such as "10c", empty or null ones,
                // and malformed ones are neither summed nor rewritten, and keep their value after
                // normalizing.
                if (percentage != -1)
                {
                    weighCount += percentage;
                    count ++;
                }
            }

            // A total of 0 covers both "no percent columns" and "only 0% columns". Either way
            // nothing is rewritten, which also keeps the division below from using zero.
            switch (weighCount)
            {
                case 0:
                    // No width specs at all.
                    break;
                case 100:
                    // Perfect match!
                    break;
                default:
                    // A total above 100 is scaled down the same way: 70% and 50% sum to 120, and
                    // the factor 100/120 turns them into 58% and 42%. A single percent column
                    // always ends up at 100%.
                    double factor = (double) 100 / weighCount;
                    int totalCount = 0;
                    int nn = 0;
                    foreach (object column in widths)
                    {
                        int percentage = extractPercentage(column);
                        if (percentage != -1)
                        {
                            // count came from the first pass, so both passes must enumerate widths
                            // in the same order and see the same columns. nn reaching count marks
                            // the last percent column.
                            if (++nn == count)
                            {
                                // The last percent column takes whatever is left, so the total is
                                // exactly 100. This can differ from its own scaled value by more
                                // than one: with 36%, 20%, 17% and 13% the first three become 41,
                                // 23 and 19, and the last gets 100 − 83 = 17 rather than about 15.
                                percentage = 100 - totalCount;     // Adjustment value, can be 1 too large or 1 too small
                            }
                            else
                            {
                                // Truncates toward zero, so each scaled value can lose up to one
                                // point. With a total of 86 the factor is about 1.163, and 36 ×
                                // 1.163 ≈ 41.86 becomes 41.
                                percentage = (int) (percentage * factor);
                            }

                            totalCount += percentage;

                            setPercentage(column, percentage);
                        }
                    }
                    break;
            }
        }

        private delegate int ExtractPercentage(object source);
        private delegate void SetPercentage(object target, int percentage);

        private static int ExtractWidthAsPercentageFromColumn(object column)
        {
            // Every element must be an ArchiveColumnInfo. For a null or other element the cast
            // yields null and the Width access throws.
            return ExtractWidthAsPercentage((column as ArchiveColumnInfo).Width);
        }

        private static int ExtractWidthAsPercentageFromStringValue(object width)
        {
            return ExtractWidthAsPercentage(((KeyValuePair<string, string>)width).Value);
        }

        private static int ExtractWidthAsPercentage(string width)
        {
            // A percent width needs at least one digit plus the '%' sign, so anything shorter than
            // two characters is not a percentage.
            if ((string.IsNullOrEmpty(width)) || (width.Length < 2))
                return -1;

            // IndexOf finds the first '%', and it must also be the last character. So "25%"
            // passes, while "25%%" and "%25" return -1.
            int index = width.IndexOf('%');
            if (index != width.Length - 1)
                return -1;

            int percentage;
            // Whatever Int32.TryParse accepts before the '%' counts, so "12.5%" is rejected. A
            // width of "-1%" parses to -1 and is then treated the same as a non-percent width.
            if (!Int32.TryParse(width.Substring(0, index), out percentage))
                return -1;
            return percentage;
        }

        /// <summary>
        /// Writes the integer back with a '%' suffix, so 41 becomes "41%", replacing the earlier
        /// width text.
        /// </summary>
        private static void SetWidthAsPercentageInColumn(object target, int percentage)
        {
            (target as ArchiveColumnInfo).Width = percentage.ToString() + "%";
        }

        /// <summary>
        /// Creates a duplicate of the object
        /// </summary>
        public object Clone()
        {
            // Fields are copied directly, so the setters' colon stripping does not run again, and
            // __sourceCode is not copied. All copied fields are strings or bools, so changing the
            // copy leaves the source as it was.
            return new ArchiveColumnInfo()
            {
                _displayName = _displayName,
                _displayType = _displayType,
                _name = _name,
                _canOrderBy = _canOrderBy,
                _canRestrictBy = _canRestrictBy,
                _isVisible = _isVisible,
                _width = _width,
                _iconHint = _iconHint,
                _headingIconHint = _headingIconHint,
                _displayTooltip = _displayTooltip,
                _restrictionType = _restrictionType,
                _restrictionListName = _restrictionListName,
                _extraInfo = _extraInfo
            };
        }
    }

    /// <summary>
    /// Some extensions specifically for ArchiveColumnInfo objects, that ease the use with Arrays and Lists
    /// </summary>
    public static class ArchiveColumnInfoExtensions
    {
        /// <summary>
        /// Compiles an array of Name properties from the input ArchiveColumnInfo[] as a string[]
        /// </summary>
        /// <param name="columnInfos">The ArchiveColumnInfo[] to compile the string[] from</param>
        /// <returns>An array of string containing the names of the input columns in the same order as the inputs</returns>
        public static string[] ToNameArray(this ArchiveColumnInfo[] columnInfos)
        {
            string[] retVal = new string[columnInfos.Length];

            for (int ix = 0; ix < columnInfos.Length; ix++)
            {
                // A null element throws; null names are copied as null.
                retVal[ix] = columnInfos[ix].Name;
            }

            return retVal;
        }

        /// <summary>
        /// Compiles an array of Name properties from the input ArchiveColumnInfo[] as a string[] where all the
        /// columns that match the condition input parameter are included.
        /// </summary>
        /// <param name="columnInfos">The source columns</param>
        /// <param name="condition">A Predicate that returns a boolean indicating whether the current input column should be included in the output array</param>
        /// <returns>A string[] containing the names of the input columns in the same order as the inputs</returns>
        public static string[] ToNameArray(this ArchiveColumnInfo[] columnInfos, Predicate<ArchiveColumnInfo> condition)
        {
            // Capacity is the input length, the upper bound on how many names can match.
            List<string> retVal = new List<string>(columnInfos.Length);

            for (int ix = 0; ix < columnInfos.Length; ix++)
            {
                if (condition(columnInfos[ix]))
                {
                    retVal.Add(columnInfos[ix].Name);
                }
            }

            return retVal.ToArray();
        }

        /// <summary>
        /// Compiles an array of Name properties from the input List&lt;ArchiveColumnInfo&gt; as a string[]
        /// </summary>
        /// <param name="columnInfos">The List&lt;ArchiveColumnInfo&gt; to compile the string[] from</param>
        /// <returns>An array of string containing the names of the input columns in the same order as the inputs</returns>
        public static string[] ToNameArray(this List<ArchiveColumnInfo> columnInfos)
        {
            string[] retVal = new string[columnInfos.Count];

            for (int ix = 0; ix < columnInfos.Count; ix++)
            {
                retVal[ix] = columnInfos[ix].Name;
            }

            return retVal;
        }

        /// <summary>
        /// Compiles an array of Name properties from the input List&lt;ArchiveColumnInfo&gt; as a string[] where all the
        /// columns that match the condition input parameter are included.
        /// </summary>
        /// <param name="columnInfos">The source columns</param>
        /// <param name="condition">A Predicate that returns a boolean indicating whether the current input column should be included in the output array</param>
        /// <returns>A string[] containing the names of the input columns in the same order as the inputs</returns>
        public static string[] ToNameArray(this List<ArchiveColumnInfo> columnInfos, Predicate<ArchiveColumnInfo> condition)
        {
            List<string> retVal = new List<string>(columnInfos.Count);

            for (int ix = 0; ix < columnInfos.Count; ix++)
            {
                if (condition(columnInfos[ix]))
                {
                    retVal.Add(columnInfos[ix].Name);
                }
            }

            return retVal.ToArray();
        }

        /// <summary>
        /// Compiles a dictionary of Name properties from the input List&lt;ArchiveColumnInfo&gt;
        /// </summary>
        /// <param name="columnInfos">The List&lt;ArchiveColumnInfo&gt; to compile the Dictionary&lt;string, ArchiveColumnInfo&gt; from</param>
        /// <returns>An dictionary of string containing the names of the input columns as the keys in the new dictionary and the columns as the values as the values.</returns>
        public static Dictionary<string, ArchiveColumnInfo> ToNameDictionary(this List<ArchiveColumnInfo> columnInfos)
        {
            // Keys are compared ignoring case, so names that differ only in case count as the same
            // key.
            return columnInfos.ToDictionaryPermissive(x => x.Name, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// As <see cref="ToNameDictionary(List{ArchiveColumnInfo})"/>, with only the columns the condition accepts.
        /// </summary>
        public static Dictionary<string, ArchiveColumnInfo> ToNameDictionary(Predicate<ArchiveColumnInfo> condition, List<ArchiveColumnInfo> columnInfos)
        {
            return columnInfos.FindAll(condition).ToNameDictionary();
        }
    }
}
