using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Configuration;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.BatchLoaders;
using ZenreTix.Data.Streaming;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;
using ZenreTix.Security;
using ZenreTix.Security.Cryptography;
using ZenreTix.Security.Principal;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace ZenreTix.Data
{
    /// <summary>
    ///	This class is used to represent a database connection and to provide ZenreTix specific database access methods and database information.
    /// </summary>
	/// <example>
	/// This is an example of how to get an instance of the QuadaDor class and use some of its properties.
	/// <code>
	/// QuadaDor database = QuadaDor.GetCurrent();
	/// bool isUnicode = database.IsUnicode;
	/// string SerialNumber = database.SerialNumber;
	/// </code>
	/// </example>
    public sealed class QuadaDor
    {
        /// <summary>
        /// Build versions of the ZenreTix database.
        /// </summary>
        /// <remarks>A second version level, e.g. Two, ensures so that the build number is increased to provide an infrastructure 
        /// for a differentiation between versions. The build number here is the DatabseVersion column value in the Company table.
        /// <para>Please observe that the integer value of the enum fields below must be increasing above (greater value) for every 
        /// time a change is made to the database that must result in a "bump" in the database number.</para>
        /// </remarks>
        public enum Version
        {
            Undefined = 0,
            CRM5_5X = 0x56,
            SIX_Prerelease_0 = 0x258,
            SIX_Prerelease_1 = 0x259,
            SIX_Prerelease_2 = 0x25a,
            SIX_Prerelease_3 = 0x25b,
            SIX_Prerelease_4 = 0x25c,
            SIX_Prerelease_5 = 0x25d,
            SIX_Prerelease_6 = 0x25e,
            SIX_Prerelease_7 = 0x25f,
            SIX_Prerelease_8 = 0x260,
            SIX_Prerelease_9 = 0x261,
            SIX = 0x262,
			SIX_ONE_Prerelease_616 = 0x268,
			SIX_ONE_Prerelease_617 = 0x269,
			SIX_ONE = 0x26a,
            SEVEN_Prerelease_0 = 700,
            SEVEN = 0x2ce,
            SEVEN_ONE = 0x2d1,
            SEVEN_FIVE = 0x2f0,
			AFTER_EIGHT = 0x378
        }

        internal enum _internalStateType
        {
            UnInitated = 0,
            Initiating = 1,
            Initiated = 2
        }
        internal _internalStateType _state;

        internal string _dbTag;				// the DB ID in ASAByte style string, i.e 004403
        internal string _centralDbTag;		// the DB ID in ASAByte style string, i.e 004403

        private readonly SoDictionary _dictionary = new SoDictionary(null);
        /// <summary>
        /// Company information for this database.
        /// </summary>
        private CompanyRow _company;

		private Version _version;

		internal So3Des112Crypto _so3Des112Crypto;

        private bool _shouldLogTransactions;

		private bool _shouldFreetextIndex;
        private int _appointmentDocumentRelationDefinitionId = 0;
        private int _saleDocumentRelationDefinitionId = 0;

        private bool _ignoreADUsernameAuthentication; 

        private int _databaseCountry = 44; 

        private int _travelCurrentId;
        private int _travelCentralId;

        private string _eJconfigCgiBin =string.Empty;
        private string _eJconfigCgiUrlInternal = string.Empty;
        private string _eJconfigCgiUrl = string.Empty;

        private string _eJconfigSmtpHost = string.Empty;

        private string _eJRegistrySOPwd =string.Empty;
        private string _eJRegistryExtension = string.Empty;
        private string _eJWwwFolder = string.Empty;

        #region Constructors

        /// <summary>
        /// Create the QuadaDor class.
		///	Use <see cref="QuadaDor.GetCurrent"/> to get an instance of a QuadaDor object.
        /// </summary>
        public QuadaDor()
        {
        }

		#endregion Constructors

		#region GetCurrent

		/// <summary>
		/// Get a ZenreTix Database object.
		/// <para>This method will return a consistent database object providing a correct database connection - if 
		/// any valid connection information is available, and a correct ADO.NET driver is present on the client.</para>
		/// </summary>
		/// <returns>A ZenreTix database object, or null if not able to connect due to invalid parameters.</returns>
		/// <exception cref="SoSessionException">Thrown if initial connection failed.</exception>
		public static QuadaDor GetCurrent ()
		{
			return ClassFactory.CreateRequired<QuadaDor>();
		}
        #endregion GetDatabase

        #region Properties

        /// <summary>
        /// Locale for the database.  This indicates what country/region is specified for the main company contact.
        /// </summary>
        /// <value>'0' if locale is undefined, else the contact's COUNTRY.</value>
        public int DatabaseCountryId
		{
			get
			{
                Init();

                return _databaseCountry;
            }
        }

		/// <summary>
		/// The serial number for the database.
		/// </summary>
		/// <example>
		/// This example shows how to use the property SerialNumber to get the serial number for a database.
		/// This example assumes that a database exists and that it is configured correctly.
		/// <code>
		/// QuadaDor database = QuadaDor.GetCurrent();
		/// string SerialNumber = database.SerialNumber;
		/// </code>
		/// </example>
		public string SerialNumber
        {
            get
			{
                Init();

                lock (this)
				{
					return this._company.SerialNo;
				}
            }
        }

        internal void ReloadCompanyInfo()
        {
            Init();

            lock (this)
            {
                _company = new CompanyRow.CustomSearch().ToCompanyRow();
            }
        }

        /// <summary>
        /// Adds the local database details to the environment info of a log entry. Nothing that
        /// needs the database is read before it is initialised, so logging never opens a connection.
        /// </summary>
        internal void OnGetEnvironmentInfo(System.Collections.Specialized.NameValueCollection environmentInfo)
        {
            environmentInfo.Add("DatabaseName", Database);
            environmentInfo.Add("DatabaseServer", Server);
            if (IsInitialized)
            {
                environmentInfo.Add("DbTag", DbTag);
                environmentInfo.Add("SerialNumber", SerialNumber);
                // The expiry is read from the signed-in principal's server licence, as the remote
                // path does.
                if (SoContext.IsAuthenticated && SoContext.CurrentPrincipal != null)
                    environmentInfo.Add("Database Expiration Date", ExpirationDate.ToLongDateString());
            }
        }

        /// <summary>
        /// This is the database version.
        /// </summary>
		/// <example>
		/// This example shows how to use the QuadaDor property DatabaseVersion to find the version number of a 
		/// database. This example also assumes the existence of a database being run on the local computer.
		/// <code>
		/// QuadaDor database = QuadaDor.GetCurrent();
		/// QuadaDor.Version version = database.DatabaseVersion;
		/// </code>
		/// </example>
		public QuadaDor.Version DatabaseVersion
		{
			get
			{
				Init();
				return this._version;
			}
		}

        /// <summary>
        /// Determines whether the database supports Unicode/UTF-8.
        /// </summary>
		/// <example>
		/// This example shows how to use QuadaDor properties to determine whether or not the database supports unicode.
		/// This sample assumes an existing database configured and running on the local computer.
		/// <code>
		/// QuadaDor database = QuadaDor.GetCurrent();
		/// bool isUnicode = database.IsUnicode;
		/// string output = "Is the database unicode?  " + isUnicode.ToString();
		/// </code>
		/// </example>
		public bool IsUnicode
		{
			get
			{
                Init();
				return this.Dictionary.IsDatabaseUnicode;
			}
		}


		/// <summary>
		/// The name of the database date (company name).
		/// </summary>
		/// <example>
		/// This example queries the database for its date name. This example assumes the existence of a configured database on the local machine.
		/// <code>
		/// QuadaDor database = QuadaDor.GetCurrent()
		/// string dbName = database.CompanyName;
		/// </code>
		/// </example>
		public string CompanyName
        {
            get
			{
                Init();

                lock (this)
				{
					return this._company.OwnerContactName;
				}
            }
        }

        /// <summary>
        /// License information for database login.
        /// </summary>
        public int LoginRights
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.user");
                    if (license == null)
                        return 0;
                    return license.LicenseNumber;
                }
            }
        }

        /// <summary>
        /// License information for Windows login.
        /// </summary>
        public int WindowsLoginRights
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.windows");
                    if (license == null)
                        return 0;
                    return license.LicenseNumber;
                }
            }
        }

        /// <summary>
        /// License information for Web login.
        /// </summary>
        public int WebLoginRights
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.web");
                    if (license == null)
                        return 0;
                    return license.LicenseNumber;
                }
            }
        }

        /// <summary>
        /// License information for area management.
        /// </summary>
        public bool AreaManagement
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.area-mgt");
                    if (license == null)
                        return false;
                    return license.LicenseNumber > 0;
                }
            }
        }

        /// <summary>
        /// License information for SaintSync.
        /// </summary>
        public bool Saint
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.saint");
                    if (license == null)
                        return false;
                    return license.LicenseNumber > 0;
                }
            }
        }

		/// <summary>
		/// License information for Collaborative CRM. This property is obsolete. Use <see cref="ExpanderForCollaboration"/> or <see cref="ExpanderKey" /> instead.
		/// </summary>
		[Obsolete("This license is obsolete, consider using ExpanderForCollaboration or ExpanderKey", false)]
		public bool CollaborativeCRM
        {
            get
			{
                return ExpanderForCollaboration;
            }
        }

		/// <summary>
		/// Enterprise Application Integration license is obsolete. This property shall not be used and no longer has any significance.
		/// </summary>
		[Obsolete("Enterprise Application Integration License is obsolete and should be disregarded", true)]
		public bool EnterpriseApplicationIntegration
        {
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Extended Client Access License (within ECA) license is obsolete. This property shall not be used and no longer has any significance.
		/// </summary>
		[Obsolete("Extended Client Access License is obsolete and should be disregarded", true)]
		public int EXtendedClientAccessLicense
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// This property is obsolete. This license always resolves to true and is only kept there to not break backwards compatibility with previous versions
		/// </summary>
			/// <seealso cref="Audience"/>
		[Obsolete("Expander Key license is obsolete. Always available now", false)]
		public bool ExpanderKey
        {
			get
			{
				return true;
			}
		}

		/// <summary>
        /// License information for Expander For Collaboration.
        /// </summary>
        public bool ExpanderForCollaboration
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.anonymous-user");
                    if (license == null)
                        return false;
                    return license.LicenseNumber > 0;
                }
            }
        }

        /// <summary>
        /// License information for audience.
        /// </summary>
        public int Audience
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.audience");
                    if (license == null)
                        return 0;
                    return license.LicenseNumber;
                }
            }
        }

        /// <summary>
        /// License information for satellites.
        /// </summary>
        public int Satellites
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.satellite");
                    if (license == null)
                        return 0;
                    return license.LicenseNumber;
                }
            }
        }

        /// <summary>
        /// License information for Reporter Studio.
        /// </summary>
        public int ReporterStudio
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.reporter-studio");
                    if (license == null)
                        return 0;
                    return license.LicenseNumber;
                }
            }
        }

        /// <summary>
        /// License information for Remote Travel.
        /// </summary>
        public int RemoteTravel
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.remote-travel");
                    if (license == null)
                        return 0;
                    return license.LicenseNumber;
                }
            }
        }

        /// <summary>
        /// License information for Sync-W.
        /// </summary>
        public int SyncEngine
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.synchronizer-cal");
                    if (license == null)
                        return 0;
                    return license.LicenseNumber;
                }
            }
        }

        /// <summary>
        /// License end date.
        /// </summary>
        public DateTime ExpirationDate
        {
            get
			{
                Init();

                lock (this)
                {
                    GrantedModuleLicense license = SoContext.CurrentPrincipal.GetLicense("zenretix.server");
                    if (license == null)
                        return DateTime.MinValue;
                    return license.ExpiryDate;
                }
            }
        }

        /// <summary>
        /// Owner contact Id for this database.
        /// </summary>
        public int OwnerContactId
        {
            get
			{
                Init();

                lock (this)
				{
					return this._company.OwnerContactId;
				}
            }
        }

        /// <summary>
        /// Returns the DbTag, i.e. the unique id that identifies this database (ASAByte style string).
        /// </summary>
		/// <example>
		/// This example shows how to get the unique ASAByte style string for a database.
		/// <code>
		/// QuadaDor database = QuadaDor.GetCurrent();
		/// string dbTag = database.DbTag;
		/// </code>
		/// </example>
		public string DbTag
        {
            get
			{
                Init();

                return _dbTag;
            }
        }

        /// <summary>
        /// Get TravelCentralTag (ASAByte style string).
        /// </summary>
		/// <example>
		/// This sample gets the travel central tag for a database. This sample assumes the existence of a database on the local computer.
		/// <code>
		/// QuadaDor database = QuadaDor.GetCurrent();
		/// string tag = database.CentralDbTag;
		/// </code>
		/// </example>
		public string CentralDbTag
        {
            get
			{
                Init();

                return _centralDbTag;
            }
        }


		/// <summary>
		/// Id of the last database this database knew about.
		/// If negative, the database has been traveled away from. Use value as id refers to parent satellite.
		/// If positive, the database is a satellite that has been fetched.
		/// To return the satellite id of a not traveled database, see SatelliteId or IsSatellite
		/// </summary>
		public int TravelCurrentId
		{
			get { return _travelCurrentId; }
		}

		/// <summary>
		/// Indicates if the database has been traveled (i.e., the server has not been the last to access this database)
		/// </summary>
		public bool IsOnTravel
		{
			get { return _travelCurrentId > 0 && _travelCurrentId < 0x01000000; }
		}

		/// <summary>
		/// Returns true if this database is a satellite and not an old, traveled server
		/// </summary>
		public bool IsSatellite
		{
			get { return _travelCurrentId >= 0x01000000; }
		}

		/// <summary>
		/// Id of the satellite (not the server) that has performed the latest travel.
		/// Does not support multitouch (direct touch to another satellite before travel synchronization)
		/// Guaranteed to be globally unique within a single server
		/// When server is not traveled, this is set to the current satellite
		/// </summary>
		public int SatelliteId
		{
			get { return (IsOnTravel ? _travelCentralId : _travelCurrentId) >> 24; }
		}

		/// <summary>
		/// Id of the entry in TRAVEL_KNOWN_SATELLITE that represents the now, traveled-away satellite.
		/// Does not support multitouch (direct touch to another satellite before travel synchronization)
		/// Guaranteed to be locally (not globally) unique within a single database
		/// When server is not traveled, this is set to 0.
		/// </summary>
		public int TravellerId
		{
			get { return IsOnTravel ? _travelCurrentId & 0x00FFFFFF : 0; }
		}

		/// <summary>
		/// Indicates whether the database has expiry beyond the grace period.
		/// </summary>
		public bool HasExpiredBeyondGracePeriod { get; private set; }

		/// <summary>
		/// Updates the value of the HasExpiredBeyondGracePeriod property
		/// </summary>
		/// <param name="expired">the value you wish to set the property to</param>
		internal void SetHasExpiredBeyondGracePeriod(bool expired)
		{
			HasExpiredBeyondGracePeriod = expired;
		}


		/// <summary>
		/// The database major.
		/// </summary>
		/// <seealso cref="DatabaseMinor"/>
		public string DatabaseMajor
		{
			get { return ZenreTix.Configuration.ConfigFile.Data.Database.DatabaseMajor.EmptyToNull() ; }
		}


		/// <summary>
		/// The database minor.
		/// </summary>
		/// <seealso cref="DatabaseMajor"/>
		public string DatabaseMinor
		{
			get { return ZenreTix.Configuration.ConfigFile.Data.Database.DatabaseMinor.EmptyToNull() ; }
		}

		/// <summary>
		/// The owner (schema) the tables stand under, written before each table name in SQL.
		/// </summary>
		public string TablePrefix
		{
			get { return ZenreTix.Configuration.ConfigFile.Data.Database.TablePrefix; }
		}

		/// <summary>
		/// The database Server.
		/// </summary>
		public string Server
		{
			get { return ZenreTix.Configuration.ConfigFile.Data.Database.Server.EmptyToNull() ; }
		}

		/// <summary>
		/// The database name from the config file. Do not confuse this with the CompanyName.
		/// </summary>
		/// <seealso cref="CompanyName"/>
		/// <seealso cref="QuadaDor"/>
		public string Database
		{
			get { return ZenreTix.Configuration.ConfigFile.Data.Database.DatabaseName.EmptyToNull() ; }
		}

		/// <summary>
		/// The current settings for the connection string in use for this database.
		/// </summary>
		/// <seealso cref="QuadaDor"/>
		public string ConnectionString
		{
			get { return ZenreTix.Configuration.ConfigFile.Data.Database.ConnectionString.EmptyToNull() ; }
		}

		/// <summary>
		/// The current setting for CommandTimeout.
		/// </summary>
		/// <seealso cref="QuadaDor"/>
		public int CommandTimeout
		{
			get {
				if (ZenreTix.Configuration.ConfigFile.Data.Database.CommandTimeout.ToString().Length > 0)
					return ZenreTix.Configuration.ConfigFile.Data.Database.CommandTimeout ; 
				else
					return 300;
			}
		}

		/// <summary>
		/// The current db user.
		/// </summary>
		/// <seealso cref="QuadaDor"/>
		public string DBUser
		{
			get {
				return ZenreTix.Configuration.ConfigFile.Data.Explicit.DBUser;
			}
		}

		/// <summary>
		/// The current db password.
		/// </summary>
		/// <seealso cref="QuadaDor"/>
		public string DbPassword
		{
			get { return ZenreTix.Configuration.ConfigFile.Data.Explicit.DBPassword ; }
		}

        /// <summary>
        /// Is the database initiated?
        /// </summary>
        public bool IsInitialized
        {
            get { return _state == _internalStateType.Initiated  &&  _dictionary.IsLoaded; }
        }

        /// <summary>
        /// Set to true if you want SoBatchLoader to log all Insert into a manual inserted sproc TRAVEL_ROW_INFO.
        /// Sproc TRAVEL_ROW_INFO receives:
        /// ROW_INFO_IDX, TABLE_NO, ROW_ID, UPDATED_ASSOCIATE_ID.
        /// </summary>
        public bool ShouldLogTransactions
        {
            get
			{
                Init();
                return _shouldLogTransactions;
            }
        }

        /// <summary>
        /// Set to true if you want SoBatchLoader to log all Insert, Update and Delete statements to DB sproc FTS_ROW_DATA.
        /// Sproc FTS_ROW_DATA receives:
        /// TABLE_NO, ROW_ID, ROW_DATA, ASSOCIATE_ID
        /// The comparison .Equal("string") returns a Microsoft.Data.SqlClient.SqlExpression. DB sproc FTS_ROW_DATA shall translate this and put a valid field in FTS_TEXT.       
        /// </summary>
        public bool ShouldFreetextIndex
        {
            get
			{
                Init();
                return _shouldFreetextIndex;
            }
        }

        /// <summary>
        /// UserDefDialog with type appointment.
        /// </summary>
        public int AppointmentDocumentRelationDefinitionId
        {
            get
			{
                Init();

                return _appointmentDocumentRelationDefinitionId;
            }
        }

        /// <summary>
        /// UserDefDialog with type sale.
        /// </summary>
        public int SaleDocumentRelationDefinitionId
        {
            get
			{
                Init();

                return _saleDocumentRelationDefinitionId;
            }
        }

        /// <summary>
        /// Set to true if username authentication should occur.
        /// </summary>
        public bool IgnoreADUsernameAuthentication
        {
            get
			{
                Init();

                // Extra conf-setting for context sactivation
                return ConfigFile.Security.ActiveDirectoryCredentialPlugin.DisableIntegration || _ignoreADUsernameAuthentication;
            }
        }

        public string EJconfigCgiBin 
        {
            get
			{
                return _eJconfigCgiBin;
            }
        }

        public string EJconfigCgiUrlInternal
        {
            get
			{
                return _eJconfigCgiUrlInternal;
            }
        }

        public string EJconfigCgiUrl
        {
            get
			{
                return _eJconfigCgiUrl;
            }
        }

        public string EJRegistrySOPwd
        {
            get
			{
                return _eJRegistrySOPwd;
            }
        }

        public string EJRegistryExtension
        {
            get
			{
                if (!string.IsNullOrEmpty(_eJRegistryExtension))
                    return _eJRegistryExtension;
                else
                    return ".exe";
            }
        }

        /// <summary>
        /// True while the database is being logged out; the caches wait for it to end before they load.
        /// </summary>
        public bool LogOutInProgress { get; internal set; }

        public string EJWwwFolder
        {
            get
			{
                return _eJWwwFolder;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets a dictionary with information about all tables and columns in the database. 
        /// Also gives access to data caches, containing the cached data, for rapid access.
        /// </summary>
        public SoDictionary Dictionary
        {
            get
			{
                if ( _state != _internalStateType.Initiated )
                    Init();

                if (_dictionary != null && _dictionary.IsLoaded)
                    return _dictionary;
                else
                    return null;
            }
        }

        #region Encryption/Decryption

		/// <summary>
		/// Encrypts a string with the current associate id included for decrypt validation. Shall not be used directly from outside Main assembly.
		/// </summary>
		/// <param name="data">rawdata String to encrypt.</param>
		/// <returns>Encrypted 3DES112 string for the current associate.</returns>
		public string EncryptString(string data)
		{
			return EncryptString(SoContext.CurrentPrincipal.GetAssociateId(), data);
		}

		/// <summary>
		/// Encrypts a string with an associate id included for decrypt validation. Shall not be used directly from outside Main assembly.
		/// </summary>
		/// <param name="associateId">Id of the associate to encrypt with.</param>
		/// <param name="data">The string value to encrypt.</param>
		/// <returns>Encrypted 3DES112 string for the specified associate.</returns>
		public string EncryptString(int associateId, string data)
		{
			UnicodeEncoding utf16Enc = new UnicodeEncoding();

			byte[] uEdata = new byte[4 + utf16Enc.GetByteCount(data)];
			MemoryStream ms = new MemoryStream(uEdata);
			BinaryWriter br = new BinaryWriter(ms);
			br.Write(associateId);
			br.Write(utf16Enc.GetBytes(data));
			br.Flush();
			ms.Dispose();
			return EncryptData(uEdata);
		}

		/// <summary>
		/// Encrypts a byte array. Shall not be used directly from outside Main assembly.
		/// </summary>
		/// <param name="data">The byte array to encrypt.</param>
		/// <returns>Encrypted 3DES112 string for the byte array.</returns>
		public string EncryptData(byte[] data)
		{
			return Convert.ToBase64String(_so3Des112Crypto.Encrypt(data, true));
		}

		/// <summary>
		/// Decrypts an encrypted string with the current associate: checks if the string was encrypted by the current associate. Shall not be used directly from outside Main assembly.
		/// </summary>
		/// <param name="data">The encrypted string.</param>
		/// <returns>Encrypted text, or null if unable to decrypt for the current associate.</returns>
		public string DecryptString(string data)
		{
			return DecryptString(SoContext.CurrentPrincipal.GetAssociateId(), data);
		}

		/// <summary>
		/// Decrypts an encrypted string and checks if the string was encrypted by a specified associate. Shall not be used directly from outside Main assembly.
		/// </summary>
		/// <param name="associateId">Specify which associate to check for.</param>
		/// <param name="data">The encrypted string.</param>
		/// <returns>Encrypted text, or null if unable to decrypt for the specified associate.</returns>
		public string DecryptString(int associateId, string data)
		{
			BinaryReader br;

			br = new BinaryReader(new MemoryStream(DecryptData(data)));

			if(associateId == br.ReadInt32())
			{
				UnicodeEncoding utf16Enc = new UnicodeEncoding();
				return utf16Enc.GetString(br.ReadBytes((int) (br.BaseStream.Length - br.BaseStream.Position)));
			}
			else
				return null;
        }

		/// <summary>
		/// Decrypts encrypted data. Shall not be used directly from outside Main assembly.
		/// </summary>
		/// <param name="data">The encrypted data.</param>
		/// <returns>Decrypted data.</returns>
		public byte[] DecryptData(string data)
		{
			return _so3Des112Crypto.Decrypt(Convert.FromBase64String(data));
        }

        #endregion

        #endregion

        // Used to check if database has been initialized to avoid multiple initializations.
        private void Init()
        {
            lock (this)
            {
                if (_state != 0)
                    return; // Do not initiate again, race condition

                try
                {
                    using (SoConnection dbAdmCon = ConnectionFactory.GetUnauthenticatedConnection())
                    {
                        dbAdmCon.Open();
                        Init(dbAdmCon,false);
                    }

                }
                catch (Exception e)
                {
                    SoLogger.LogError<QuadaDor>(e, "");
                    throw new SoSessionException("Initiate database connection", e);
                }

                _state = _internalStateType.Initiated;
            }
        }

        /// <summary>
        /// Initializes the database with information about tables, fields, caches etc.
        ///
        /// NOTE: This method is associate independent, and will therefore work even if we do not have an associate.ConnectionFactory.CreateConnection may need an associate.
        /// </summary>
        internal void Init(SoConnection con, bool initShouldSetInitiated)
        {
            lock (this)
            {
                if (_state != 0)
                    return; // Do not init again, race condition

                _state = _internalStateType.Initiating;

                try
                {
                    if (!this._dictionary.IsLoaded)
                        this._dictionary.Load(con);

                    SoCommand cmd = con.CreateCommand();

                    CompanyTableInfo ctabinfo = TablesInfo.GetCompanyTableInfo();
                    TravelCurrentTableInfo travelTableInfo = TablesInfo.GetTravelCurrentTableInfo();
                    Select q = S.NewSelect();
                    q.ReturnFields.Add(ctabinfo.All);
                    q.ReturnFields.Add(travelTableInfo.DbTag);
                    q.ReturnFields.Add(travelTableInfo.CurrentId);
                    q.ReturnFields.Add(travelTableInfo.CentralId);
                    q.ReturnFields.Add(travelTableInfo.CentralDbTag);
                    cmd.SqlCommand = q;
                    SoDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        this._company = CompanyRow.GetFromReader(dr, ctabinfo);
                        this._dbTag = dr.GetString(travelTableInfo.DbTag);
                        this._travelCurrentId = dr.GetInt32(travelTableInfo.CurrentId);
                        this._travelCentralId = dr.GetInt32(travelTableInfo.CentralId);
                        this._centralDbTag = dr.GetString(travelTableInfo.CentralDbTag);
						this._so3Des112Crypto = new So3Des112Crypto(this._centralDbTag);
						dr.Close();
                    }

					this._version = Version.AFTER_EIGHT;

					DateTime gracePeriodEndDate = DateTime.MinValue;
					ModuleOwnerTableInfo moduleOwnerTableInfo = TablesInfo.GetModuleOwnerTableInfo();
					q = S.NewSelect();
					q.ReturnFields.Add(moduleOwnerTableInfo.GraceTo);
					q.Restriction = moduleOwnerTableInfo.OwnerName.Equal(S.Parameter("zenretix"));
					cmd.SqlCommand = q;
					dr = cmd.ExecuteReader();
					if (dr.Read())
					{
						gracePeriodEndDate = dr.GetDateTime(moduleOwnerTableInfo.GraceTo);
					}
					dr.Close();

					if (gracePeriodEndDate < DateTime.Now.Date)
					{
						this.HasExpiredBeyondGracePeriod = true;
					}
					else
					{
						this.HasExpiredBeyondGracePeriod = false;
					}

					this.PrivateLoadSettingsFromUserPreference(cmd);

					ContactTableInfo contactTableInfo = TablesInfo.GetContactTableInfo();
					q = S.NewSelect();
					q.ReturnFields.Add(contactTableInfo.CountryId);
					q.Restriction = contactTableInfo.ContactId.Equal(S.Parameter(_company.OwnerContactId));
					cmd.SqlCommand = q;
					this._databaseCountry = Convert.ToInt32(cmd.ExecuteScalar());

					RelationTargetTableInfo relationTargetTableInfo = TablesInfo.GetRelationTargetTableInfo();
					RelationDefinitionTableInfo relationDefinitionTableInfo = TablesInfo.GetRelationDefinitionTableInfo();
					DocumentTableInfo documentTableInfo = TablesInfo.GetDocumentTableInfo();
					AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
					SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();


					q = S.NewSelect();
					q.ReturnFields.Add(relationTargetTableInfo.ReldefId);					
					q.ReturnFields.Add(relationTargetTableInfo.SourceTable);
					q.Restriction = relationTargetTableInfo.ReldefId
						.Equal(relationDefinitionTableInfo.ReldefId)
						.And(relationTargetTableInfo.DestinationTable.Equal(S.Parameter(documentTableInfo.Definition.TableNumber))
						.And(relationTargetTableInfo.SourceTable.Equal(S.Parameter(appointmentTableInfo.Definition.TableNumber)).Or(relationTargetTableInfo.SourceTable.Equal(S.Parameter(saleTableInfo.Definition.TableNumber)))));
					q.OrderBy.Add(relationTargetTableInfo.SourceTable);
					q.OrderBy.Add(relationDefinitionTableInfo.Rank);
					cmd.SqlCommand = q;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						int relationDefinitionId = dr.GetInt32(0);
						int sourceTable = dr.GetInt32(1);

						if (sourceTable == appointmentTableInfo.Definition.TableNumber && this._appointmentDocumentRelationDefinitionId == 0)
						{
							this._appointmentDocumentRelationDefinitionId = relationDefinitionId;
						}
						if (sourceTable == saleTableInfo.Definition.TableNumber && this._saleDocumentRelationDefinitionId == 0)
						{
							this._saleDocumentRelationDefinitionId = relationDefinitionId;
						}

						if (this._saleDocumentRelationDefinitionId * this._appointmentDocumentRelationDefinitionId > 0)
						{
							break;
						}
					}
					dr.Close();

					
					q = new Select();
					ConfigTableInfo configTableInfo = TablesInfo.GetConfigTableInfo();
					q.ReturnFields.Add(configTableInfo.CgiUrlInternal, configTableInfo.CgiBin, configTableInfo.CgiUrl, configTableInfo.SmtpHost);
					cmd.SqlCommand = q;
					dr = cmd.ExecuteReader();
					if (dr.Read())
					{
						this._eJconfigCgiBin = dr.GetString(configTableInfo.CgiBin);
						this._eJconfigCgiUrlInternal = dr.GetString(configTableInfo.CgiUrlInternal);
						this._eJconfigCgiUrl = dr.GetString(configTableInfo.CgiUrl);
						this._eJconfigSmtpHost = dr.GetString(configTableInfo.SmtpHost);
					}
					dr.Close();

					q = new Select();
					ZenreTix.CRM.Data.RegistryTableInfo registryTableInfo = TablesInfo.GetRegistryTableInfo();
					q.ReturnFields.Add(registryTableInfo.RegValue, registryTableInfo.RegId);
					q.Restriction = registryTableInfo.RegId.In(new Argument[]
						{
							S.Parameter((int)ZenreTix.Data.Registry.ZenreTixIntegrationPassword),
							S.Parameter((int)ZenreTix.Data.Registry.UseExtension),
							S.Parameter((int)ZenreTix.Data.Registry.WwwPath)
						});

					cmd.SqlCommand = q;
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						switch (dr.GetInt32(registryTableInfo.RegId))
						{
							case (int)ZenreTix.Data.Registry.ZenreTixIntegrationPassword:
								this._eJRegistrySOPwd = dr.GetString(registryTableInfo.RegValue);
								break;
							case (int)ZenreTix.Data.Registry.UseExtension:
                                this._eJRegistryExtension = dr.GetString(registryTableInfo.RegValue);
								break;
							case (int)ZenreTix.Data.Registry.WwwPath:
								this._eJWwwFolder = dr.GetString(registryTableInfo.RegValue);
								break;
						}
					}
					dr.Close();

					//Point System.Web/Mail Url to eCloud server defined in EJConfig if running in eCloud Env.
					if (!String.IsNullOrEmpty(_eJconfigSmtpHost))
                    {
						ConfigFile.Smtp.TicketURI = this._eJconfigSmtpHost;
						ConfigFile.Smtp.MailingURI = this._eJconfigSmtpHost;
					}
                }
                catch (Exception e)
                {
                    _state = _internalStateType.UnInitated;
                    throw new SoException("Failed to initiate database connection", e);
                }

                if (initShouldSetInitiated)
                    _state = _internalStateType.Initiated; // If recursed it will fix here.
            }
            UpdatePreferenceNewFollowUpDialogActive(con);
        }

        private static void UpdatePreferenceNewFollowUpDialogActive(SoConnection con)
        {
            try
            {
                using (ConnectionFactory.BeginUseRawConnection())
                {
                    SoCommand cmd = con.CreateCommand();
                    var preferenceTable = TablesInfo.GetUserPreferenceTableInfo();

                    var sql = S.NewSelect();
                    sql.Restriction = preferenceTable.Prefsection.Equal("DiaryView")
                        .And(preferenceTable.Prefkey.Equal("NewFollowUpDialogActive"))
                        .And(preferenceTable.Deflevel.Equal(PreferenceLevel.SystemWide));
                    sql.ReturnFields.Add(preferenceTable.UserpreferenceId, preferenceTable.Prefvalue);
                    cmd.SqlCommand = sql;
                    var dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        int userpreferenceId = preferenceTable.UserpreferenceId[dr];
                        string value = preferenceTable.Prefvalue[dr];
                        List<int> duplicatedPreferences = new List<int>();
                        while (dr.Read())
                        {
                            duplicatedPreferences.Add(preferenceTable.UserpreferenceId[dr]);
                        }
                        dr.Close();
                        foreach (var duplicateId in duplicatedPreferences)
                        {
                            var duplicateSql = S.NewDelete<UserPreferenceTableInfo>(duplicateId);
                            duplicateSql.DoNotWriteTraveltransactionLog = true;
                            SoCommand delCmd = con.CreateCommand();
                            delCmd.SqlCommand = duplicateSql;
                            delCmd.ExecuteNonQuery();
                        }
                        if ((FeatureToggle.IsOn<NewFollowUpDialog>() && value != "1") || (!FeatureToggle.IsOn<NewFollowUpDialog>() && value != "0"))
                        {
                            var timestamp = DateTime.Now;
                            var updateSql = S.NewUpdate("UpdateNewFollowUpDialogActive");
                            updateSql.SetPrimaryKey(preferenceTable.UserpreferenceId);
                            updateSql.SetPrimaryKeyValue(S.Parameter(userpreferenceId));

                            updateSql.DoNotWriteTraveltransactionLog = true;
                            updateSql.FieldValuePairs.Add(preferenceTable.Prefvalue, S.Parameter(FeatureToggle.IsOn<NewFollowUpDialog>() ? "1" : "0"));
                            updateSql.FieldValuePairs.Add(preferenceTable.Updated, S.Parameter(timestamp));
                            updateSql.FieldValuePairs.Add(preferenceTable.UpdatedAssociateId, S.Parameter(0));
                            SoCommand updCmd = con.CreateCommand();
                            updCmd.SqlCommand = updateSql;
                            updCmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        dr.Close();
                        var timestamp = DateTime.Now;
                        var nextId = Sequence.GetNext(preferenceTable);
                        var insertSql = S.NewInsert("InsertNewFollowUpDialogActive");
                        insertSql.DoNotWriteTraveltransactionLog = true;
                        insertSql.FieldValuePairs.Add(preferenceTable.PrimaryKeyField, S.Parameter(nextId));
                        insertSql.FieldValuePairs.Add(preferenceTable.Prefsection, S.Parameter("DiaryView"));
                        insertSql.FieldValuePairs.Add(preferenceTable.Prefkey, S.Parameter("NewFollowUpDialogActive"));
                        insertSql.FieldValuePairs.Add(preferenceTable.OwnerId, S.Parameter(0));
                        insertSql.FieldValuePairs.Add(preferenceTable.Deflevel, S.Parameter((int)PreferenceLevel.SystemWide));
                        insertSql.FieldValuePairs.Add(preferenceTable.Maxlevel, S.Parameter((int)PreferenceLevel.SystemWide));
                        insertSql.FieldValuePairs.Add(preferenceTable.Prefvalue, S.Parameter(FeatureToggle.IsOn<NewFollowUpDialog>() ? "1" : "0"));
                        insertSql.FieldValuePairs.Add(preferenceTable.Registered, S.Parameter(timestamp));
                        insertSql.FieldValuePairs.Add(preferenceTable.RegisteredAssociateId, S.Parameter(0));
                        insertSql.FieldValuePairs.Add(preferenceTable.Updated, S.Parameter(timestamp));
                        insertSql.FieldValuePairs.Add(preferenceTable.UpdatedAssociateId, S.Parameter(0));
                        insertSql.FieldValuePairs.Add(preferenceTable.UpdatedCount, S.Parameter(0));
                        SoCommand upCmd = con.CreateCommand();
                        upCmd.SqlCommand = insertSql;
                        upCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void PrivateLoadSettingsFromUserPreference(SoCommand cmd)
        {
            UserPreferenceTableInfo up = TablesInfo.GetUserPreferenceTableInfo();
            _shouldLogTransactions = CheckPreference("Travel", "EnableTravel", cmd, up);
            _ignoreADUsernameAuthentication = CheckPreference("System", "IgnoreADUsernameAuthentication", cmd, up);
            _shouldFreetextIndex = CheckPreference("Freetext", "Enabled", cmd, up);
        }

        /// <summary>
        /// Loads any variable that is resolved from UserPreference from DB.
        /// </summary>
        public void LoadSettingsFromUserPreference()
        {
            using (SoConnection con = ConnectionFactory.GetConnection())
            {
                con.Open();
                using (SoCommand cmd = con.CreateCommand())
                {
                    this.PrivateLoadSettingsFromUserPreference(cmd);
                }
            }
        }

        /// <summary>
        /// Recalculate next sequence id for a table, and updates the sequence table. Useful after large, possibly failed data imports/cleanups.
        /// </summary>
        internal async System.Threading.Tasks.Task RecalculateSequenceAsync(SoTable forTable, int additionalHeadroom, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            TableInfo myTableInfo = TablesInfo.GetTableInfo(forTable);

            var getIdSelect = S.NewSelect();
            getIdSelect.ReturnFields.Add(S.FieldExpression.Max(myTableInfo.PrimaryKeyField));
            int currentMaxId = await getIdSelect.ExecuteScalarAsync<int>(cancellationToken);

            SequenceRow row = await SequenceRow.GetFromIdxIdAsync(this.Dictionary[forTable.Name].SequenceId, cancellationToken);
            row.NextId = currentMaxId + 1 + additionalHeadroom;
            await row.SaveAsync();
        }

        #region Private/Internal Methods

        private bool CheckPreference(string section, string key, SoCommand cmd, UserPreferenceTableInfo up)
        {
            bool shouldLogTransactions = false;
            Select q = S.NewSelect((section + "." + key));
            q.ReturnFields.Add(up.Prefvalue);
            q.Restriction = up.Prefsection.Equal(section).And(up.Prefkey.Equal(key).And(up.Deflevel.LessThanOrEqual(S.Parameter((int)PreferenceLevel.SystemWide))));
            q.OrderBy.Add(up.Deflevel, OrderBySortType.Desc);
            cmd.SqlCommand = q;
            SoDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                string v = dr[up.Prefvalue].ToString().ToLowerInvariant();
                shouldLogTransactions = (v == "1" || v == "true");
            }

            dr.Close();
            return shouldLogTransactions;
        }

        #endregion
    }
}
