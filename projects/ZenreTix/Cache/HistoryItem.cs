using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZenreTix.CRM.Security;
using ZenreTix.Util;
using ZenreTix.Exceptions;

namespace ZenreTix.Cache
{
    /// <summary>
    /// Contains information about a single record from some DataHandler, including which panels in the requesting page has
    /// modified the record (if any).
    /// </summary>
    [Serializable]
    [DataContract]
    public class HistoryItem
    {
        private Int32 _id;
        private String _type;
        private String _name = String.Empty;
        private Boolean _hasChanged;
        private TableRight _tableRight;
        /// <summary>
        /// Parallel arrays: _fieldRights[i] belongs to _fieldRightNames[i], and both must be
        /// reordered together.
        /// </summary>
        private String[] _fieldRightNames;
        private FieldRight[] _fieldRights;
        /// <summary>
        /// Reset by SetSentryInformation; GetFieldRight sorts lazily on its first call after new
        /// data.
        /// </summary>
        private Boolean _fieldRightsSorted;

        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItem"/> class.
        /// </summary>
        public HistoryItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItem"/> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        public HistoryItem(Int32 id, String name, String type)
        {
            this._id = id;
            this._name = name;
            this._type = type;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        [DataMember]
        public Int32 Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DataMember]
        public String Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        [DataMember]
        public String Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [has changed].
        /// </summary>
        /// <value><c>true</c> if [has changed]; otherwise, <c>false</c>.</value>
        [DataMember]
        public Boolean HasChanged
        {
            get
            {
				return this._hasChanged;
            }
            set
            {
                this._hasChanged = value;
                // A changed record drops its cached rights, so GetFieldRight returns null and
                // TableRight is null until new sentry information is set.
                if (this._hasChanged)
                {
                    this._tableRight = null;
                    this._fieldRightNames = null;
                    this._fieldRights = null;
                }
            }
        }

        /// <summary>
        /// DatHandler property
        /// <remarks>
        /// Tablerights for the DataHandler
        /// </remarks>
        /// </summary>
        [DataMember]
        public TableRight TableRight
        {
            get
            {
                return _tableRight;
            }
            private set
            {
                _tableRight = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the field right.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public FieldRight GetFieldRight(String fieldName)
        {
            //This history item was not meant to hold field rights
            if (_fieldRightNames == null)
            {
                return null;
            }

            if (!_fieldRightsSorted)
            {
                //The lists obviously need sorting so that we can search faster afterwards
                SortFieldRights();
            }

            //Do a binary search over the fieldright names
            int i = Array.BinarySearch(_fieldRightNames, fieldName.ToLowerInvariant());
            if (i >= 0)
            {
                //We found it in the names lists, return the same index in the fieldrights list
                return _fieldRights[i];
            }

            //The name was not found in the list, return null
            return null;
        }

        /// <summary>
        /// Sets the sentry information.
        /// </summary>
        /// <param name="tableRight">The table right.</param>
        /// <param name="fieldNames">The field names.</param>
        /// <param name="fieldRights">The field rights.</param>
        public void SetSentryInformation(TableRight tableRight, String[] fieldNames, FieldRight[] fieldRights)
        {
            _tableRight = tableRight;
            _fieldRightNames = fieldNames;
            _fieldRights = fieldRights;
            _fieldRightsSorted = false;

            // Both empty is allowed; exactly one null makes the Length check below throw
            // NullReferenceException.
            if (CollectionOps.IsNullOrEmpty(fieldNames) && CollectionOps.IsNullOrEmpty(fieldRights))
            {
                //No sentry items, nothing to validate
                return;
            }

            if (fieldNames.Length != fieldRights.Length)
            {
                //Mismatch in value lengths
                throw new SoIllegalOperationException("You must specify the same number of field names and rights");
            }
        }
        #endregion

        #region Private Methods

        private void SortFieldRights()
        {
            SortedDictionary<String, FieldRight> dic = new SortedDictionary<String, FieldRight>();

            //Transfer to a SortedDictionary so we can sort the items by field name
            for (int i = 0; i < _fieldRightNames.Length; i++)
            {
                // Add throws on duplicate field names, so the names passed in must be unique.
                dic.Add(_fieldRightNames[i], _fieldRights[i]);
            }

            //Transfer back to arrays
            _fieldRightNames = new String[_fieldRightNames.Length];
            _fieldRights = new FieldRight[_fieldRights.Length];

            int j = 0;
            foreach (KeyValuePair<String, FieldRight> kvp in dic)
            {
                _fieldRightNames[j] = kvp.Key;
                _fieldRights[j] = kvp.Value;
                j++;
            }
        }

        #endregion

        #region Public Overrides

        /// <summary>
        /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override String ToString()
        {
            // Example: "Contact: 12, Acme, [CH]" for a changed record.
            return String.Format("{0}: {1}, {2}{3}", this._type, this._id, this._name, this._hasChanged ? ", [CH]" : String.Empty);
        }
        #endregion
    }
}
