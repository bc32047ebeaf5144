/*
 * Groups a description, a numeric field id and a list name into one value-type record, filled by
 * the constructor or the setters.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// A default instance has null strings and FieldId zero, and assigning it copies all three
    /// values.
    /// </summary>
    public struct MultiCultureFieldInfo
    {
        string description;
        int fieldId;
        string listName;

        #region getters and setters

        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }

        public int FieldId
        {
            get
            {
                return fieldId;
            }

            set
            {
                fieldId = value;
            }
        }

        public string ListName
        {
            get
            {
                return listName;
            }

            set
            {
                listName = value;
            }
        }
        #endregion

        /// <summary>
        /// The fieldName argument is what ListName later returns.
        /// </summary>
        public MultiCultureFieldInfo(string description, int fieldId, string fieldName)
        {
            this.description = description;
            this.fieldId = fieldId;
            this.listName = fieldName;
        }
    }
}
