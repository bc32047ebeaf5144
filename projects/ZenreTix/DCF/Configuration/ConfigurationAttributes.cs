/*
 * String names of attributes, elements and keyword values used in configuration markup, grouped in
 * nested static classes for control elements, control types with positions, and validation.
 * Several strings repeat across groups, such as type, caption, tooltip, text-align, left and
 * right. A value alone therefore does not tell which group a caller meant. Since every member is
 * const, the strings are copied into callers at compile time.
 */
namespace ZenreTix.DCF.Configuration
{
    public static class ConfigurationAttributes
    {
        /// <summary>
        /// The stored text, wasFragment, differs from the member name, so search for the string
        /// itself when tracing markup that carries this mark.
        /// </summary>
        public const string FragmentMark = "wasFragment";

        public const string LoadedBy = "loadedBy";

        public const string Reference = "reference";

        public const string ReferenceWithIdUpdate = "referenceWithIdUpdate";

        public const string Id = "id";

        public const string Conditional = "conditional";
        /// <summary>
        /// The attribute name is all lowercase, unlike its member name; the two constants after it
        /// are named as values for this binding.
        /// </summary>
        public const string ConditionalBinding = "conditionalbinding";
        public const string ConditionalBindingCurrent = "current";
        public const string ConditionalBindingData = "data";

        public const string Soprotocol = "soprotocol";
        public const string Caption = "caption";
        public const string Tooltip = "tooltip";
        public const string Encoding = "encoding";
        public const string Browsermode = "browsermode";
        public const string Url = "url";

        public const string Normal = "normal";

        /// <summary>
        /// Same string as ControlTypes.Type, TextField.Type and Validation.Type, so a comparison by
        /// value alone cannot tell these uses apart.
        /// </summary>
        public const string Type = "type";
        public const string ConditionalValue = "conditionalvalue";

        /// <summary>
        /// Names used inside a control's markup; Caption and Tooltip repeat the top-level strings
        /// of the same name.
        /// </summary>
        public static class ControlElements
        {
            public const string Caption = "caption";
            public const string Tooltip = "tooltip";
            public const string Datasource = "datasource";
            public const string Control = "control";
            public const string Binding = "binding";
            public const string Data = "data";
            /// <summary>
            /// Keys read from a control's config attribute, grouped by the kind of control they
            /// apply to.
            /// </summary>
            public static class Config
            {
                public const string ConfigAttribute = "config";

                public static class Date
                {
                    /// <summary>
                    /// The date bounds use hyphenated lowercase keys, min-date and max-date.
                    /// </summary>
                    public const string Mindate = "min-date";

                    public const string Maxdate = "max-date";
                }

                public static class Label
                {
                    /// <summary>
                    /// TrailingColon is the only mixed-case key among the Config groups, so a
                    /// case-sensitive lookup must spell it exactly like this.
                    /// </summary>
                    public const string TrailingColon = "TrailingColon";

                    public const string TextAlign = "text-align";
                }

                /// <summary>
                /// Keys for the control whose type name is ControlTypes.MDO.
                /// </summary>
                public static class MDO
                {
                    public const string Displaytextdatasource = "displaytext-datasource";

                    public const string Listname = "listname";

                    public const string Extrainfo = "extrainfo";

                    public const string Searchable = "searchable";
                    public const string Showicons = "showicons";
                    public const string Mode = "mode";
                    public const string Fetcher = "fetcher";

                    public const string CustomIconPath = "customiconpath";

                    public const string GlobalSort = "globalsort";

                    public const string CurrentName = "currentname";

                    public const string SetCurrent = "setcurrent";

                    public const string AutoCallback = "autocallback";

                    public const string UseHeadingName = "useheadingname";
                }

                public static class TextField
                {
                    public const string Type = "type";
                    public const string Mask = "mask";
                    public const string MaxLength = "max-length";
                    public const string Rows = "rows";
                    public const string TextAlign = "text-align";

                    /// <summary>
                    /// Values for text-align; Left and Right repeat the strings in
                    /// ControlTypes.Position.
                    /// </summary>
                    public const string Left = "left";
                    public const string Right = "right";
                    public const string Center = "center";

                    /// <summary>
                    /// Values for the type key, naming the kinds of text input: alphanumeric,
                    /// integer, float and money.
                    /// </summary>
                    public const string Alphanumeric = "alphanumeric";
                    public const string Integer = "integer";
                    public const string Float = "float";
                    public const string Money = "money";
                }
            }
        }

        /// <summary>
        /// Control type names as written in markup; every one except the Type key itself starts
        /// with So.
        /// </summary>
        public static class ControlTypes
        {
            public const string Type = "type";
            public const string Label = "SoLabel";
            public const string PlainLabel = "SoPlainLabel";
            public const string TextField = "SoTextBox";
            public const string Date = "SoDate";
            public const string Checkbox = "SoCheckBox";
            public const string MDO = "SoMDOControl";
            public const string RadioButton = "SoRadioButton";
            public const string DateSelector = "SoDateSelector";

            /// <summary>
            /// Attribute names for placing a control, along with keyword values such as absolute,
            /// column and row.
            /// </summary>
            public static class Position
            {
                public const string PositionAttribute = "position";
                public const string LayoutPosition = "layout-position";
                public const string Top = "top";
                public const string Bottom = "bottom";
                public const string Left = "left";
                public const string Right = "right";
                public const string Width = "width";
                public const string Height = "height";
                public const string ZIndex = "zindex";
                public const string Overflow = "overflow";
                public const string Absolute = "absolute";
                public const string Column = "column";
                public const string Row = "row";
            }
        }

        /// <summary>
        /// Names for validation markup: the validations container, each entry's validation
        /// attribute and type, the three validation kinds, the range bounds and the data types.
        /// </summary>
        public static class Validation
        {
            public const string Validations = "validations";

            public const string ValidationAttribute = "validation";

            public const string Type = "type";

            public const string Datevalidation = "DateValidation";

            public const string MandatoryValidation = "MandatoryValidation";

            public const string Rangevalidation = "RangeValidation";
            public const string Minvalue = "min-value";
            public const string Maxvalue = "max-value";
            public const string Datatype = "datatype";
            /// <summary>
            /// Integer and Int are two distinct strings, so code that checks the datatype against
            /// one does not accept the other.
            /// </summary>
            public const string Integer = "integer";
            public const string Int = "int";
            public const string Double = "double";
            public const string Date = "date";
            public const string String = "string";
        }
    }
}
