using System;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.CRM.Archives;


namespace ZenreTix.CRM.Archives {
	/// <summary>
	/// A single row in the activity list.
	/// </summary>
	public sealed class ActivityListItem : ZenreTix.CRM.Lists.ListItemBase<ActivityList.ActivityListQuery> {
		/// <summary>
		/// These fields are assigned only in Initialize and Load and the properties have no
		/// setters, so an item does not change after construction.
		/// </summary>
		int        _id;
		short      _status;
		int        _recordType;
		DateTime   _activeDate;
		string     _probability;
        string     _typeName;
		short      _private;
		int        _currentOwner;
        int        _currentGroup;
		string     _projectName;
		int        _personId;
        string     _firstName;
        string     _middleName;
        string     _lastName;
		string     _assocInitials;
		string     _amount;
		string     _text;
        int        _project_id;
        DateTime   _createdDate;
        string     _createdBy;
        int       _createdByAssociateid;
        string     _createdByFullName;

        /// <summary>
        /// Get the id of the activity. 
        /// </summary>
        public int Id {
            get { return _id; }
        }

        /// <summary>
        /// Gets the status of the activity.
        /// </summary>
		public short Status {
			get { return _status; }
		}

        /// <summary>
        /// Gets the type of the activity: Appointment, phonecall, saleOpp, ToDo, Letter ..
        /// </summary>
		public int RecordType {
			get { return _recordType; }
		}

        /// <summary>
        /// Gets the activedate of the activity.
        /// </summary>
		public DateTime ActiveDate {
            get { return _activeDate; }
		}

        /// <summary>
        /// Gets the probability of the activity. Usually applicable with 
        /// sales opportunities.
        /// </summary>
		public string Probability {
            get { return _probability; }
		}

        /// <summary>
        /// Gets the type of the activity as a string value.
        /// </summary>
        public string TypeName {
            get { return _typeName; }
        }


        /// <summary>
        /// Gets if the activity is a private activity.
        /// </summary>
		public short Private {
            get { return _private; }
		}


        /// <summary>
        /// Gets the id of the user that is assigned to the activity.
        /// </summary>
		public int CurrentOwner {
			get { return _currentOwner; }
		}

        /// <summary>
        /// Gets the group id that the activity is assigned to.
        /// </summary>
        public int CurrentGroup {
            get { return _currentGroup; }
        }
	
        /// <summary>
        /// Gets the project name of the activity.
        /// </summary>
		public string ProjectName {
			get { return _projectName; }
		}

        /// <summary>
        /// Gets the person id that the activity is linked to.
        /// </summary>
		public int PersonId {
			get { return _personId; }
        }

        /// <summary>
        /// Gets the firstname of the contactperson that the activity is linked to.
        /// </summary>
		public string FirstName {
			get { return _firstName; }
		}

        /// <summary>
        /// Gets the middlename of the contactperson that the activity is linked to.
        /// </summary>
        public string MiddleName {
            get { return _middleName; }
        }


        /// <summary>
        /// Gets the lastname of the contactperson that the activity is linked to.
        /// </summary>

		public string LastName {
            get { return _lastName; }
		}
	
		/// <summary>
		/// Gets the Initials of the associate of the activity.
		/// </summary>
		public string AssociateInitials {
            get { return _assocInitials; }
		}

        /// <summary>
        /// Gets the amount of the activity. Usually an activity will have an amount
        /// if its a sales opportunity sales quote or orders.
        /// </summary>
		public string Amount {
            get { return _amount; }
        }

        /// <summary>
        /// Gets the text of the activity.
        /// </summary>
		public string Text {
            get { return _text; }
		}

        /// <summary>
        /// Gets the id to the project that the activity belongs to.
        /// </summary>
        public int ProjectId
        {
            get { return _project_id; }
        }

        /// <summary>
        /// Gets the date the activity was created.
        /// </summary>
        public DateTime CreatedDate {
            get { return _createdDate; }
        }

        /// <summary>
        /// Gets the user name of the creator of the activity.
        /// </summary>
        public string CreatedBy
        {
            get { return _createdBy; }
        }

        /// <summary>
        /// Gets the associateid of the creator of the activity.
        /// </summary>
        public int CreatedByAssociateId
        {
            get { return _createdByAssociateid; }
        }

        /// <summary>
        /// Gets the fullname of the person that created the activity.
        /// </summary>
        public string CreatedByFullName
        {
            get { return _createdByFullName; }
        }

        /// <summary>
        /// Constructor of a activity list item.
        /// </summary>
        /// <param name="query">ActivityListQuery that the item list will be 
        /// populated with.
        /// </param>
        /// <param name="reader">SoDataReader that contains the items for the 
        /// activity list.
        /// </param>
		public ActivityListItem (ActivityList.ActivityListQuery query, SoDataReader reader) {
			// Exactly one of Load or Initialize runs, so every field is set either from the row or
			// to the empty defaults.
			if (reader != null)
				Load (query, reader);
			else
				Initialize ();
		}

        /// <summary>
		/// Initialize the different activity list values.
		/// </summary>
        protected override void Initialize()
        {
            // Strings default to empty rather than null and dates to DateTime.MinValue, so a blank
            // item can be read without null checks. All ids start at zero.
            _id = 0;
            _status = 0;
            _recordType = 0;
            _activeDate = DateTime.MinValue;
            _probability = "";
            _typeName = "";
            _private = 0;
            _currentOwner = 0;
            _currentGroup = 0;
            _projectName = "";
            _personId = 0;
            _firstName = "";
            _middleName = "";
            _lastName = "";
            _assocInitials = "";
            _amount = "";
            _text = "";
            _project_id = 0;
            _createdDate = DateTime.MinValue;
            _createdBy = string.Empty;
            _createdByFullName = string.Empty;
            _createdByAssociateid = 0;
        }

        /// <summary>
        /// Loads the item list with the query provided and the reader.
        /// </summary>
        /// <param name="query">query that the items will be built on</param>
        /// <param name="reader">the list items</param>
		protected override void Load (ActivityList.ActivityListQuery query, SoDataReader reader) {
			// With a null reader nothing is assigned here and Initialize is not called either, so
			// the string fields would stay null rather than "".
			if (reader != null) {
                // Columns are read by position, so the query's select list must keep exactly this
                // order, 0 through 23. Reordering or inserting a column shifts every later field
                // and can throw on a type mismatch.
                _id         =   Convert.ToInt32(reader[0]);
                _status     =   Convert.ToInt16(reader[1]);
                // The type is converted to a 16-bit value and then widened to int, so a stored
                // value outside the short range makes Convert throw OverflowException.
                _recordType =   Convert.ToInt16(reader[2]);
                // GetDateTime expects a date column at this position, and the same holds for
                // column 18 below.
                _activeDate = reader.GetDateTime(3);
                // A direct string cast throws InvalidCastException if the column holds DBNull or a
                // non-string value, so the query must return text for columns 4, 5, 9, 11 to 16,
                // 19 and 21 to 23.
                _probability =  (string)reader[4];
                _typeName    =  (string)reader[5];
                _private     =  Convert.ToInt16(reader[6]);
                _currentOwner = Convert.ToInt32(reader[7]);
                _currentGroup = Convert.ToInt32(reader[8]);
                _projectName =  (string)reader[9];
                _personId   =   Convert.ToInt32(reader[10]);
                _firstName  =   (string)reader[11];
                _middleName =   (string)reader[12];
                _lastName   =   (string)reader[13];
                _assocInitials = (string)reader[14];
                _amount        = (string)reader[15];
                _text          = (string)reader[16];
                _project_id    = Convert.ToInt32(reader[17]);
                _createdDate   = reader.GetDateTime(18);
                _createdBy     = (string)reader[19];
                _createdByAssociateid = Convert.ToInt32(reader[20]);
                // Columns 21, 22 and 23 are passed to the formatter in that order, so their select
                // order must match its parameter order.
                _createdByFullName = PersonNameFormatter.GetFullName((string)reader[21], (string)reader[22], (string)reader[23]);
            }
		}
    }
}
