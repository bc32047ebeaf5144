using System;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// The UPDATE command. Updates one or more rows in an existing table.
    /// </summary>
    /// <remarks>
    /// <p>
    /// Restricted to table alterations on only one table.
    /// </p>
    /// <p>
    /// It is not designed for mass updates, but more focused on the particular belonging to one card or similar.
    /// </p>
    /// </remarks>
    public sealed class Update : PrivateSave, ICloneable
    {
        /// <summary>
        /// Only one row is changed, found by its primary key; both key members stay null until
        /// their setters are called.
        /// </summary>
        private ArgumentParameterCollection _fieldValuePairs;
        private FieldInfo _primaryKey;
        private Parameter _primaryKeyValue;

        /// <summary>
        /// Constructs an Update command. Please note that the update command can only update
        /// one row based on the primary-key.
        /// </summary>
        internal Update()
        {
            _fieldValuePairs = new ArgumentParameterCollection();
            _primaryKey = null;
            _primaryKeyValue = null;
        }

        /// <summary>
        /// The type of this SQL statement. For an update, it is always SqlType.IsUpdate.
        /// </summary>
        public override SqlType SqlType
        {
            get { return SqlType.IsUpdate; }
        }

        /// <summary>
        /// The collection of <see cref="ArgumentParameterCollection">Field- 
        /// and value-pairs</see> to change for this update operation.
        /// </summary>
        public ArgumentParameterCollection FieldValuePairs
        {
            get
            {
                return _fieldValuePairs;
            }
            set
            {
                // Only the exact type is accepted, so subclasses are rejected; a null value throws
                // NullReferenceException here.
                if (value.GetType() != typeof(ArgumentParameterCollection))
                {
                    throw new SoIllegalOperationException("The collection is the wrong type. The function expected an ArgumentParameterCollection but received an " + value.GetType().FullName + " in " + GetType().FullName, true);
                }
                _fieldValuePairs = value;
            }
        }

        public Restriction AdditionalRestriction { get; set; }

        #region Overrides

        /// <summary>
		/// The field- and value-pairs to change for this update operation.
		/// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get { return _fieldValuePairs; }
        }

        /// <summary>
		/// The <see cref="FieldInfo">field</see> object containing the
        /// primary key of the table updated.
		/// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                // The key is required when the command runs; ToString instead accepts it as null.
                if (_primaryKey == null)
                {
                    throw new SoException("The primary-key has no value! Source: " + GetType().FullName, true);
                }
                return _primaryKey;
            }
        }

        /// <summary>
		/// The <see cref="Parameter">value</see> of the primary key in
        /// the row updated.
		/// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                if (_primaryKeyValue == null)
                {
                    throw new SoException("The primary-key value has no value! Source: " + GetType().FullName, true);
                }

                return _primaryKeyValue;
            }
        }

        #endregion

        #region SetPrimaryKey

        /// <summary>
        /// Sets the primary-key field to be a <see cref="FieldInfo">field</see> object represeting
        /// the primary-key on the updated table.
        /// </summary>
        /// <param name="field"></param>
        public void SetPrimaryKey(FieldInfo field)
        {
            // A null field or a non-FieldInfo type is silently ignored and leaves any earlier key
            // in place.
            if ((field != null) && (Extensions.IsFieldInfo(field.GetType())))
            {
                if (field.IsPrimaryKey == true)
                {
                    _primaryKey = field;
                }
                else
                {
                    throw new SoIllegalOperationException("The Primarykey cannot be anything else than a FieldInfo object!, Source: " + GetType().FullName, true);
                }
            }
        }
        #endregion

        #region SetPrimaryKeyValue

        /// <summary>
        /// Sets the primary-key value to an integer containing the primary-key value of the row to be updated.
        /// </summary>
        /// <param name="primaryValue"></param>
        public void SetPrimaryKeyValue(Parameter primaryValue)
        {
            // Only a boxed Int32 is accepted; a long or short, even with a valid value, is
            // rejected. A null Value throws NullReferenceException.
            if (primaryValue.Value.GetType() == typeof(Int32))
            {
                if ((int)primaryValue.Value > 0)
                {
                    _primaryKeyValue = primaryValue;
                }
                else
                {
                    // Zero and negative keys are rejected, so 0 cannot stand for "no row".
                    throw new SoIllegalOperationException("The primary key value must be greater than 0 (zero). Key: " + (_primaryKey != null ? _primaryKey.ToString() : "(null)"), true);
                }
            }
            else
            {
                throw new SoIllegalOperationException("The primary key-value must be a Parameter of the type integer! Key: " + (_primaryKey != null ? _primaryKey.ToString() : "(null)"), true);
            }
        }
        #endregion

        /// <summary>
		/// Clones the object (can be used for SQLCommands containing other SQLCommands as both FieldValuepairs and Primarykeys
		/// are clonable).
		/// </summary>
		/// <returns></returns>
		public object Clone()
        {
            Update u = new Update();
            u._fieldValuePairs = (ArgumentParameterCollection)_fieldValuePairs.Clone();
            // The field is shared rather than cloned, because it describes the schema and is not
            // per-command state.
            u._primaryKey = _primaryKey;
            // Cloning before SetPrimaryKeyValue throws NullReferenceException here.
            u._primaryKeyValue = (Parameter)_primaryKeyValue.Clone();

            if (AdditionalRestriction != null)
            {
                u.AdditionalRestriction = (Restriction)AdditionalRestriction.Clone();
            }

            return u;
        }

        /// <summary>
		/// Returns a stringrepresentation of the Update command.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
        {
            var tableName = "Unknown table";

            // Without a key or parent table, the output uses the placeholder name so it can still
            // be shown for diagnostics.
            if (_primaryKey != null && _primaryKey.Parent != null && !string.IsNullOrEmpty(_primaryKey.Parent.TableName))
            {
                tableName = _primaryKey.Parent.TableName;
            }

            return string.Format("UPDATE {0} {1} WHERE {2} = {3}", tableName, _fieldValuePairs, _primaryKey, _primaryKeyValue);
        }
    }
}
