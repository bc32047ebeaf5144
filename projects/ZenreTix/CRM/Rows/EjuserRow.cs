/*
 * Keeps one Ejuser record as two parallel sets of fields: the values as last loaded or saved, and
 * the values being edited. New and dirty state come only from comparing the two sets. OnLoad fills
 * the persisted set from a reader and calls Reset to copy it into the current set. A save takes
 * every column of a new row, or only the changed columns of an existing one, from
 * InnerFieldValuePairs, and OnSavedAsync copies current to persisted after success. Access by name
 * normalizes names the same way everywhere and sends "x_" names to an ExtraFieldsHelper that takes
 * part in every lifecycle step. Nested index classes select rows by key or by a restriction the
 * caller builds.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	#region class EjuserRow

	/// <summary>
	/// A typed row containing properties corresponding to the columns in the Mbox_Ejuser table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class EjuserRow : TableRowBase, ZenreTix.CRM.Rows.IExtraFieldsHelper
	{
		#region Table information

		/// <summary>
		/// Column descriptors used for every lookup in this class. The constructor takes them from
		/// the index or from the shared Ejuser table info, and OnLoad replaces them with the ones
		/// the reader was built from. The instance a row holds can therefore change once it is
		/// loaded, so a reference taken before a load may differ from the one in use afterwards.
		/// </summary>
		private EjuserTableInfo                     _tableInfo;
		/// <summary>
		/// Handles every column whose name starts with "x_". It is created in the constructor and
		/// receives each lifecycle call the fixed columns get: defaulting, the dirty check, pair
		/// building, reset, load, save commit, validation and ToString. A new step added for the
		/// fixed columns needs a matching call on this helper, or the extra fields fall out of step
		/// with the rest of the row.
		/// </summary>
		private ZenreTix.CRM.Rows.ExtraFieldsHelper      _extraFields;

		#endregion

		#region Persisted values

		/// <summary>
		/// The key starts at 0, which is exactly the value IsNew tests for, so every row begins as
		/// new. The other persisted initializers equal the current-value initializers one for one.
		/// That is what keeps a row straight from CreateNew from reporting IsDirty on any column.
		/// </summary>
		protected int        _persistedEjuserId =  0                          ;
		protected string     _persistedLoginname = string.Empty               ;
		/// <summary>
		/// For Usergroup, DefaultCategory, ProfileId and DbiAgentId the unset value is -1 rather
		/// than 0. GetPersistedFieldValue returns the same -1 when read is denied, so the persisted
		/// initializer, the current initializer and that fallback have to change together.
		/// </summary>
		protected int        _persistedUsergroup = -1                         ;
		protected string     _persistedUsername = string.Empty                ;
		protected string     _persistedPassword = string.Empty                ;
		protected string     _persistedFirstname = string.Empty               ;
		protected string     _persistedMiddlename = string.Empty              ;
		protected string     _persistedLastname = string.Empty                ;
		protected string     _persistedEmail = string.Empty                   ;
		/// <summary>
		/// Fields with no initializer start at their type's default, 0 for int and short. Their
		/// read-denied fallback in GetPersistedFieldValue is also 0.
		/// </summary>
		protected int        _persistedAccessLevel                            ;
		protected short      _persistedStatus                                 ;
		protected string     _persistedSignature = string.Empty               ;
		protected int        _persistedNotifyMask                             ;
		protected int        _persistedEmailMask                              ;
		protected int        _persistedSmsMask                                ;
		protected string     _persistedLanguage = string.Empty                ;
		protected string     _persistedDictionary = string.Empty              ;
		protected int        _persistedDefaultCategory = -1                   ;
		protected string     _persistedTextareasize = string.Empty            ;
		protected int        _persistedFlags                                  ;
		protected int        _persistedLastCategory                           ;
		protected int        _persistedProfileId = -1                         ;
		protected string     _persistedHiddenBagBitset = string.Empty         ;
		/// <summary>
		/// DateTime columns use DateTime.MinValue as their unset value. It is passed to S.Parameter
		/// unchanged on save and is also the read-denied fallback for these columns.
		/// </summary>
		protected System.DateTime _persistedNotifyExternalLock = System.DateTime.MinValue;
		protected string     _persistedNotifyExternalSource = string.Empty    ;
		protected int        _persistedLoginAttempts                          ;
		protected System.DateTime _persistedLastLoginAttempt = System.DateTime.MinValue;
		protected int        _persistedIdleTime                               ;
		/// <summary>
		/// DefaultUser is the only int column whose unset value is 1. MinuteOffset uses 60,
		/// DateFormat 4 and NumExpandedMessages 3. Each number appears here, in the current-value
		/// initializer and as the read-denied fallback. The two initializers must match or a fresh
		/// row reports IsDirty, and the fallback should match them so that a hidden value still
		/// looks unset.
		/// </summary>
		protected int        _persistedDefaultUser = 1                        ;
		protected string     _persistedSms = string.Empty                     ;
		protected short      _persistedNewGui                                 ;
		protected int        _persistedDbiAgentId = -1                        ;
		protected string     _persistedDbiKey = string.Empty                  ;
		protected System.DateTime _persistedDbiLastSyncronized = System.DateTime.MinValue;
		protected System.DateTime _persistedDbiLastModified = System.DateTime.MinValue;
		protected int        _persistedMinuteOffset = 60                      ;
		protected short      _persistedDateFormat = 4                         ;
		protected short      _persistedSimultaneousLogin                      ;
		protected int        _persistedPictureId                              ;
		protected string     _persistedNotPresent = string.Empty              ;
		protected int        _persistedDefaultStatusNewTicket                 ;
		protected int        _persistedDefaultStatusAddMessage                ;
		protected int        _persistedNumExpandedMessages = 3                ;
		protected string     _persistedDateFormatString = string.Empty        ;
		protected string     _persistedTimeFormatString = string.Empty        ;
		protected string     _persistedDateFormatLongString = string.Empty    ;
		/// <summary>
		/// The enum field has no initializer, so it starts at the enum's zero value in both sets,
		/// and that zero value is also its read-denied fallback.
		/// </summary>
		protected ZenreTix.Data.ChatStatus _persistedChatStatus                             ;

		#endregion

		#region Current values

		/// <summary>
		/// These are the values the properties read and write and that a save sends.
		/// _currentEjuserId has no initializer, so it is 0 like the persisted key, and a row
		/// straight from CreateNew compares equal on the key. Only SetRowAsNew sets it to -1, which
		/// is what makes such a row dirty without any other change.
		/// </summary>
		protected int        _currentEjuserId                                 ;
		protected string     _currentLoginname = string.Empty                 ;
		protected int        _currentUsergroup = -1                           ;
		protected string     _currentUsername = string.Empty                  ;
		protected string     _currentPassword = string.Empty                  ;
		protected string     _currentFirstname = string.Empty                 ;
		protected string     _currentMiddlename = string.Empty                ;
		protected string     _currentLastname = string.Empty                  ;
		protected string     _currentEmail = string.Empty                     ;
		protected int        _currentAccessLevel                              ;
		protected short      _currentStatus                                   ;
		protected string     _currentSignature = string.Empty                 ;
		protected int        _currentNotifyMask                               ;
		protected int        _currentEmailMask                                ;
		protected int        _currentSmsMask                                  ;
		protected string     _currentLanguage = string.Empty                  ;
		protected string     _currentDictionary = string.Empty                ;
		protected int        _currentDefaultCategory = -1                     ;
		protected string     _currentTextareasize = string.Empty              ;
		protected int        _currentFlags                                    ;
		protected int        _currentLastCategory                             ;
		protected int        _currentProfileId = -1                           ;
		protected string     _currentHiddenBagBitset = string.Empty           ;
		protected System.DateTime _currentNotifyExternalLock = System.DateTime.MinValue;
		protected string     _currentNotifyExternalSource = string.Empty      ;
		protected int        _currentLoginAttempts                            ;
		protected System.DateTime _currentLastLoginAttempt = System.DateTime.MinValue;
		protected int        _currentIdleTime                                 ;
		protected int        _currentDefaultUser = 1                          ;
		protected string     _currentSms = string.Empty                       ;
		protected short      _currentNewGui                                   ;
		protected int        _currentDbiAgentId = -1                          ;
		protected string     _currentDbiKey = string.Empty                    ;
		protected System.DateTime _currentDbiLastSyncronized = System.DateTime.MinValue;
		protected System.DateTime _currentDbiLastModified = System.DateTime.MinValue;
		protected int        _currentMinuteOffset = 60                        ;
		protected short      _currentDateFormat = 4                           ;
		protected short      _currentSimultaneousLogin                        ;
		protected int        _currentPictureId                                ;
		protected string     _currentNotPresent = string.Empty                ;
		protected int        _currentDefaultStatusNewTicket                   ;
		protected int        _currentDefaultStatusAddMessage                  ;
		protected int        _currentNumExpandedMessages = 3                  ;
		protected string     _currentDateFormatString = string.Empty          ;
		protected string     _currentTimeFormatString = string.Empty          ;
		protected string     _currentDateFormatLongString = string.Empty      ;
		protected ZenreTix.Data.ChatStatus _currentChatStatus                               ;

		#endregion

		#region Extra fields helper

		/// <summary>
		/// Hands out the row's own helper instance, not a copy. Values changed through it show up
		/// in IsDirty, in ToString and in the pairs of the next save.
		/// </summary>
		public ZenreTix.CRM.Rows.ExtraFieldsHelper GetExtraFieldsHelper()
		{
			return _extraFields;
		}

		#endregion

        #region Row field access

		/// <summary>
		/// Example of a read: this["Last_Name"] is lowered to "last_name", fails the "x_" test,
		/// becomes "lastname" after stripping and returns Lastname. That is the current value, not
		/// the persisted one. Results come back boxed in the column's own type, so an int column
		/// gives a boxed int and a short column gives a boxed short.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively and with underscores stripped, so
				// "Ejuser_Id", "EJUSERID" and "id" all resolve to the key. A name starting with
				// "x_" in any case goes to the extra fields with its original spelling.
				var lowerFieldName = fieldName.ToLowerInvariant();

				// The "x_" test runs on the lowered name before underscores are removed. So
				// "X_Foo" goes to the extra fields with its spelling kept, while "_x_foo" fails
				// the test, becomes "xfoo" after stripping and throws as an unknown field.
				if (lowerFieldName.StartsWith("x_"))
					return _extraFields.GetValue( fieldName );

				// Underscores are gone by this point, so every case label is written without them.
				// A column added later must be listed in that form here, in the setter, in
				// InternalSetValue, in GetPersistedFieldValue and in IsPersistedFieldValueKnown.
				switch (lowerFieldName.Replace("_", "" ))
				{
				// The generic alias "id" and the full key name both lead to EjuserId.
				case "id":
				case "ejuserid":
					{
						return this.EjuserId;
					}
				case "loginname":
					{
						return this.Loginname;
					}
				case "usergroup":
					{
						return this.Usergroup;
					}
				case "username":
					{
						return this.Username;
					}
				case "password":
					{
						return this.Password;
					}
				case "firstname":
					{
						return this.Firstname;
					}
				case "middlename":
					{
						return this.Middlename;
					}
				case "lastname":
					{
						return this.Lastname;
					}
				case "email":
					{
						return this.Email;
					}
				case "accesslevel":
					{
						return this.AccessLevel;
					}
				// Status is returned as a boxed short, so a caller that unboxes the result as int
				// gets InvalidCastException. The same holds for NewGui, DateFormat and
				// SimultaneousLogin.
				case "status":
					{
						return this.Status;
					}
				case "signature":
					{
						return this.Signature;
					}
				case "notifymask":
					{
						return this.NotifyMask;
					}
				case "emailmask":
					{
						return this.EmailMask;
					}
				case "smsmask":
					{
						return this.SmsMask;
					}
				case "language":
					{
						return this.Language;
					}
				case "dictionary":
					{
						return this.Dictionary;
					}
				case "defaultcategory":
					{
						return this.DefaultCategory;
					}
				case "textareasize":
					{
						return this.Textareasize;
					}
				case "flags":
					{
						return this.Flags;
					}
				case "lastcategory":
					{
						return this.LastCategory;
					}
				case "profileid":
					{
						return this.ProfileId;
					}
				case "hiddenbagbitset":
					{
						return this.HiddenBagBitset;
					}
				case "notifyexternallock":
					{
						return this.NotifyExternalLock;
					}
				case "notifyexternalsource":
					{
						return this.NotifyExternalSource;
					}
				case "loginattempts":
					{
						return this.LoginAttempts;
					}
				case "lastloginattempt":
					{
						return this.LastLoginAttempt;
					}
				case "idletime":
					{
						return this.IdleTime;
					}
				case "defaultuser":
					{
						return this.DefaultUser;
					}
				case "sms":
					{
						return this.Sms;
					}
				case "newgui":
					{
						return this.NewGui;
					}
				case "dbiagentid":
					{
						return this.DbiAgentId;
					}
				case "dbikey":
					{
						return this.DbiKey;
					}
				case "dbilastsyncronized":
					{
						return this.DbiLastSyncronized;
					}
				case "dbilastmodified":
					{
						return this.DbiLastModified;
					}
				case "minuteoffset":
					{
						return this.MinuteOffset;
					}
				case "dateformat":
					{
						return this.DateFormat;
					}
				case "simultaneouslogin":
					{
						return this.SimultaneousLogin;
					}
				case "pictureid":
					{
						return this.PictureId;
					}
				case "notpresent":
					{
						return this.NotPresent;
					}
				case "defaultstatusnewticket":
					{
						return this.DefaultStatusNewTicket;
					}
				case "defaultstatusaddmessage":
					{
						return this.DefaultStatusAddMessage;
					}
				case "numexpandedmessages":
					{
						return this.NumExpandedMessages;
					}
				case "dateformatstring":
					{
						return this.DateFormatString;
					}
				case "timeformatstring":
					{
						return this.TimeFormatString;
					}
				case "dateformatlongstring":
					{
						return this.DateFormatLongString;
					}
				case "chatstatus":
					{
						// The value comes back boxed as the enum, not as the short it is stored
						// as.
						return this.ChatStatus;
					}
				default:
					// An unknown name throws instead of returning null, so a caller can tell a
					// misspelled column from an empty value.
					throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
			// The setter goes through the public properties, which are virtual. A subtype created
			// by ClassFactory therefore sees assignments made by name as well as direct ones.
			set
			{
				var lowerFieldName = fieldName.ToLowerInvariant();

				// The helper receives fieldName exactly as the caller wrote it, not the lowered
				// form used for the test.
				if (lowerFieldName.StartsWith("x_"))
				{
					_extraFields.SetValue( fieldName, value );

					return;
				}

				switch (lowerFieldName.Replace("_", "" ))
				{
				case "id":
				case "ejuserid":
					{
                        // The key can only be set through SetPrimaryKey or an index's UpdateRow,
                        // never through field-name access.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
					}
				case "loginname":
					{
                        // The casts are unboxing conversions: an int column given a boxed long or
                        // short, or a null value for a value-type column, throws
                        // InvalidCastException.
                        this.Loginname = (string)value;
						break;
					}
				case "usergroup":
					{
                        this.Usergroup = (int)value;
						break;
					}
				case "username":
					{
                        this.Username = (string)value;
						break;
					}
				case "password":
					{
                        this.Password = (string)value;
						break;
					}
				case "firstname":
					{
                        this.Firstname = (string)value;
						break;
					}
				case "middlename":
					{
                        this.Middlename = (string)value;
						break;
					}
				case "lastname":
					{
                        this.Lastname = (string)value;
						break;
					}
				case "email":
					{
                        this.Email = (string)value;
						break;
					}
				case "accesslevel":
					{
                        this.AccessLevel = (int)value;
						break;
					}
				// Example: this["status"] = 2 throws, because the literal 2 boxes as an int and
				// cannot be unboxed as short. The caller must pass (short)2. The same applies to
				// NewGui, DateFormat and SimultaneousLogin.
				case "status":
					{
                        this.Status = (short)value;
						break;
					}
				case "signature":
					{
                        this.Signature = (string)value;
						break;
					}
				case "notifymask":
					{
                        this.NotifyMask = (int)value;
						break;
					}
				case "emailmask":
					{
                        this.EmailMask = (int)value;
						break;
					}
				case "smsmask":
					{
                        this.SmsMask = (int)value;
						break;
					}
				case "language":
					{
                        this.Language = (string)value;
						break;
					}
				case "dictionary":
					{
                        this.Dictionary = (string)value;
						break;
					}
				case "defaultcategory":
					{
                        this.DefaultCategory = (int)value;
						break;
					}
				case "textareasize":
					{
                        this.Textareasize = (string)value;
						break;
					}
				case "flags":
					{
                        this.Flags = (int)value;
						break;
					}
				case "lastcategory":
					{
                        this.LastCategory = (int)value;
						break;
					}
				case "profileid":
					{
                        this.ProfileId = (int)value;
						break;
					}
				case "hiddenbagbitset":
					{
                        this.HiddenBagBitset = (string)value;
						break;
					}
				// A DateTime column accepts only a boxed DateTime. A date given as a string is not
				// parsed; it throws InvalidCastException.
				case "notifyexternallock":
					{
                        this.NotifyExternalLock = (System.DateTime)value;
						break;
					}
				case "notifyexternalsource":
					{
                        this.NotifyExternalSource = (string)value;
						break;
					}
				case "loginattempts":
					{
                        this.LoginAttempts = (int)value;
						break;
					}
				case "lastloginattempt":
					{
                        this.LastLoginAttempt = (System.DateTime)value;
						break;
					}
				case "idletime":
					{
                        this.IdleTime = (int)value;
						break;
					}
				case "defaultuser":
					{
                        this.DefaultUser = (int)value;
						break;
					}
				case "sms":
					{
                        this.Sms = (string)value;
						break;
					}
				case "newgui":
					{
                        this.NewGui = (short)value;
						break;
					}
				case "dbiagentid":
					{
                        this.DbiAgentId = (int)value;
						break;
					}
				case "dbikey":
					{
                        this.DbiKey = (string)value;
						break;
					}
				case "dbilastsyncronized":
					{
                        this.DbiLastSyncronized = (System.DateTime)value;
						break;
					}
				case "dbilastmodified":
					{
                        this.DbiLastModified = (System.DateTime)value;
						break;
					}
				case "minuteoffset":
					{
                        this.MinuteOffset = (int)value;
						break;
					}
				case "dateformat":
					{
                        this.DateFormat = (short)value;
						break;
					}
				case "simultaneouslogin":
					{
                        this.SimultaneousLogin = (short)value;
						break;
					}
				case "pictureid":
					{
                        this.PictureId = (int)value;
						break;
					}
				case "notpresent":
					{
                        this.NotPresent = (string)value;
						break;
					}
				case "defaultstatusnewticket":
					{
                        this.DefaultStatusNewTicket = (int)value;
						break;
					}
				case "defaultstatusaddmessage":
					{
                        this.DefaultStatusAddMessage = (int)value;
						break;
					}
				case "numexpandedmessages":
					{
                        this.NumExpandedMessages = (int)value;
						break;
					}
				case "dateformatstring":
					{
                        this.DateFormatString = (string)value;
						break;
					}
				case "timeformatstring":
					{
                        this.TimeFormatString = (string)value;
						break;
					}
				case "dateformatlongstring":
					{
                        this.DateFormatLongString = (string)value;
						break;
					}
				case "chatstatus":
					{
                        this.ChatStatus = (ZenreTix.Data.ChatStatus)value;
						break;
					}
				default:
					// Unknown names throw in the setter just as in the getter, so a misspelled
					// column is reported instead of being stored anywhere.
					throw new ArgumentException( "Unknown field: " + fieldName );
				}
			}
        }

        /// <summary>
        /// This follows the same rules as the indexer setter, including the refusal to assign the
        /// key and the "x_" routing.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This method keeps its own copy of the dispatch instead of calling the indexer. A
            // change to the column list therefore has to be made in the getter, the setter, here,
            // GetPersistedFieldValue and IsPersistedFieldValueKnown together, or the paths will
            // disagree on which names exist.
            var lowerFieldName = fieldName.ToLowerInvariant();

            if (lowerFieldName.StartsWith("x_"))
            {
                _extraFields.SetValue(fieldName, value);

                return;
            }

            switch (lowerFieldName.Replace("_", ""))
            {
                case "id":
                case "ejuserid":
                {
                    // A routine that copies every column by name through this method must leave
                    // out the key, or it stops at this throw.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                }
                case "loginname":
                {
                    this.Loginname = (string) value;
                    break;
                }
                case "usergroup":
                {
                    this.Usergroup = (int) value;
                    break;
                }
                case "username":
                {
                    this.Username = (string) value;
                    break;
                }
                case "password":
                {
                    this.Password = (string) value;
                    break;
                }
                case "firstname":
                {
                    this.Firstname = (string) value;
                    break;
                }
                case "middlename":
                {
                    this.Middlename = (string) value;
                    break;
                }
                case "lastname":
                {
                    this.Lastname = (string) value;
                    break;
                }
                case "email":
                {
                    this.Email = (string) value;
                    break;
                }
                case "accesslevel":
                {
                    this.AccessLevel = (int) value;
                    break;
                }
                case "status":
                {
                    this.Status = (short) value;
                    break;
                }
                case "signature":
                {
                    this.Signature = (string) value;
                    break;
                }
                case "notifymask":
                {
                    this.NotifyMask = (int) value;
                    break;
                }
                case "emailmask":
                {
                    this.EmailMask = (int) value;
                    break;
                }
                case "smsmask":
                {
                    this.SmsMask = (int) value;
                    break;
                }
                case "language":
                {
                    this.Language = (string) value;
                    break;
                }
                case "dictionary":
                {
                    this.Dictionary = (string) value;
                    break;
                }
                case "defaultcategory":
                {
                    this.DefaultCategory = (int) value;
                    break;
                }
                case "textareasize":
                {
                    this.Textareasize = (string) value;
                    break;
                }
                case "flags":
                {
                    this.Flags = (int) value;
                    break;
                }
                case "lastcategory":
                {
                    this.LastCategory = (int) value;
                    break;
                }
                case "profileid":
                {
                    this.ProfileId = (int) value;
                    break;
                }
                case "hiddenbagbitset":
                {
                    this.HiddenBagBitset = (string) value;
                    break;
                }
                case "notifyexternallock":
                {
                    this.NotifyExternalLock = (System.DateTime) value;
                    break;
                }
                case "notifyexternalsource":
                {
                    this.NotifyExternalSource = (string) value;
                    break;
                }
                case "loginattempts":
                {
                    this.LoginAttempts = (int) value;
                    break;
                }
                case "lastloginattempt":
                {
                    this.LastLoginAttempt = (System.DateTime) value;
                    break;
                }
                case "idletime":
                {
                    this.IdleTime = (int) value;
                    break;
                }
                case "defaultuser":
                {
                    this.DefaultUser = (int) value;
                    break;
                }
                case "sms":
                {
                    this.Sms = (string) value;
                    break;
                }
                case "newgui":
                {
                    this.NewGui = (short) value;
                    break;
                }
                case "dbiagentid":
                {
                    this.DbiAgentId = (int) value;
                    break;
                }
                case "dbikey":
                {
                    this.DbiKey = (string) value;
                    break;
                }
                case "dbilastsyncronized":
                {
                    this.DbiLastSyncronized = (System.DateTime) value;
                    break;
                }
                case "dbilastmodified":
                {
                    this.DbiLastModified = (System.DateTime) value;
                    break;
                }
                case "minuteoffset":
                {
                    this.MinuteOffset = (int) value;
                    break;
                }
                case "dateformat":
                {
                    this.DateFormat = (short) value;
                    break;
                }
                case "simultaneouslogin":
                {
                    this.SimultaneousLogin = (short) value;
                    break;
                }
                case "pictureid":
                {
                    this.PictureId = (int) value;
                    break;
                }
                case "notpresent":
                {
                    this.NotPresent = (string) value;
                    break;
                }
                case "defaultstatusnewticket":
                {
                    this.DefaultStatusNewTicket = (int) value;
                    break;
                }
                case "defaultstatusaddmessage":
                {
                    this.DefaultStatusAddMessage = (int) value;
                    break;
                }
                case "numexpandedmessages":
                {
                    this.NumExpandedMessages = (int) value;
                    break;
                }
                case "dateformatstring":
                {
                    this.DateFormatString = (string) value;
                    break;
                }
                case "timeformatstring":
                {
                    this.TimeFormatString = (string) value;
                    break;
                }
                case "dateformatlongstring":
                {
                    this.DateFormatLongString = (string) value;
                    break;
                }
                case "chatstatus":
                {
                    this.ChatStatus = (ZenreTix.Data.ChatStatus) value;
                    break;
                }
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value as last loaded or saved, after checking the caller's read right on
        /// that column through _sentries. Example: Loginname loaded as "a1" and then set to "b2"
        /// but not saved still gives "a1" here, while the indexer gives "b2". After a successful
        /// save both give "b2".
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A non-new row answers only for fields of its exact TableInfo instance. A new row
			// accepts any field whose table IsSameTable reports as matching, such as another
			// instance describing the same table. Any other field yields null.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				// The field's name is normalized the same way as in the indexer, with the "x_"
				// test again made before underscores are stripped.
				var lowerFieldName = field.Name.ToLowerInvariant();

				if (lowerFieldName.StartsWith("x_"))
					return _extraFields.GetPersistedFieldValue( field );

				switch (lowerFieldName.Replace("_", "" ))
				{
				case "id":
					// A field the caller may not read gives its type's default rather than
					// throwing: 0, -1, 1, 3, 4 or 60 for numbers, "" for strings and
					// DateTime.MinValue for dates. These match the field initializers, so a hidden
					// value looks the same as a value that was never set.
					return (_sentries.FieldRight(_tableInfo.EjuserId).CanDo( EFieldRight.Read )) ? _persistedEjuserId : 0;
				case "loginname":
					// A string column with read denied gives "", the same as its initializer, so
					// the returned value alone cannot tell the two cases apart.
					// IsPersistedFieldValueKnown answers which one it is.
					if (!_sentries.FieldRight(_tableInfo.Loginname).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedLoginname;
				case "usergroup":
					// Example: a caller without read rights on Usergroup gets -1, which is also
					// what a row holds when it never loaded a Usergroup.
					return (_sentries.FieldRight(_tableInfo.Usergroup).CanDo( EFieldRight.Read )) ? _persistedUsergroup : -1;
				case "username":
					if (!_sentries.FieldRight(_tableInfo.Username).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedUsername;
				case "password":
					if (!_sentries.FieldRight(_tableInfo.Password).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedPassword;
				case "firstname":
					if (!_sentries.FieldRight(_tableInfo.Firstname).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedFirstname;
				case "middlename":
					if (!_sentries.FieldRight(_tableInfo.Middlename).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedMiddlename;
				case "lastname":
					if (!_sentries.FieldRight(_tableInfo.Lastname).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedLastname;
				case "email":
					if (!_sentries.FieldRight(_tableInfo.Email).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedEmail;
				case "accesslevel":
					return (_sentries.FieldRight(_tableInfo.AccessLevel).CanDo( EFieldRight.Read )) ? _persistedAccessLevel : 0;
				case "status":
					// The (short)0 cast keeps both arms of the conditional typed short. Without it
					// the boxed result would be an int, and a caller that unboxes it as short
					// would throw.
					return (_sentries.FieldRight(_tableInfo.Status).CanDo( EFieldRight.Read )) ? _persistedStatus : (short)0;
				case "signature":
					if (!_sentries.FieldRight(_tableInfo.Signature).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedSignature;
				case "notifymask":
					return (_sentries.FieldRight(_tableInfo.NotifyMask).CanDo( EFieldRight.Read )) ? _persistedNotifyMask : 0;
				case "emailmask":
					return (_sentries.FieldRight(_tableInfo.EmailMask).CanDo( EFieldRight.Read )) ? _persistedEmailMask : 0;
				case "smsmask":
					return (_sentries.FieldRight(_tableInfo.SmsMask).CanDo( EFieldRight.Read )) ? _persistedSmsMask : 0;
				case "language":
					if (!_sentries.FieldRight(_tableInfo.Language).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedLanguage;
				case "dictionary":
					if (!_sentries.FieldRight(_tableInfo.Dictionary).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedDictionary;
				case "defaultcategory":
					// DefaultCategory, ProfileId and DbiAgentId share the -1 fallback with
					// Usergroup, matching their initializers.
					return (_sentries.FieldRight(_tableInfo.DefaultCategory).CanDo( EFieldRight.Read )) ? _persistedDefaultCategory : -1;
				case "textareasize":
					if (!_sentries.FieldRight(_tableInfo.Textareasize).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedTextareasize;
				case "flags":
					return (_sentries.FieldRight(_tableInfo.Flags).CanDo( EFieldRight.Read )) ? _persistedFlags : 0;
				case "lastcategory":
					return (_sentries.FieldRight(_tableInfo.LastCategory).CanDo( EFieldRight.Read )) ? _persistedLastCategory : 0;
				case "profileid":
					return (_sentries.FieldRight(_tableInfo.ProfileId).CanDo( EFieldRight.Read )) ? _persistedProfileId : -1;
				case "hiddenbagbitset":
					if (!_sentries.FieldRight(_tableInfo.HiddenBagBitset).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedHiddenBagBitset;
				case "notifyexternallock":
					return (_sentries.FieldRight(_tableInfo.NotifyExternalLock).CanDo( EFieldRight.Read )) ? _persistedNotifyExternalLock : DateTime.MinValue;
				case "notifyexternalsource":
					if (!_sentries.FieldRight(_tableInfo.NotifyExternalSource).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedNotifyExternalSource;
				case "loginattempts":
					return (_sentries.FieldRight(_tableInfo.LoginAttempts).CanDo( EFieldRight.Read )) ? _persistedLoginAttempts : 0;
				case "lastloginattempt":
					return (_sentries.FieldRight(_tableInfo.LastLoginAttempt).CanDo( EFieldRight.Read )) ? _persistedLastLoginAttempt : DateTime.MinValue;
				case "idletime":
					return (_sentries.FieldRight(_tableInfo.IdleTime).CanDo( EFieldRight.Read )) ? _persistedIdleTime : 0;
				case "defaultuser":
					// DefaultUser falls back to 1, the same number its initializers use.
					return (_sentries.FieldRight(_tableInfo.DefaultUser).CanDo( EFieldRight.Read )) ? _persistedDefaultUser : 1;
				case "sms":
					if (!_sentries.FieldRight(_tableInfo.Sms).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedSms;
				case "newgui":
					// The (short)0 keeps the boxed result a short, as for Status.
					return (_sentries.FieldRight(_tableInfo.NewGui).CanDo( EFieldRight.Read )) ? _persistedNewGui : (short)0;
				case "dbiagentid":
					return (_sentries.FieldRight(_tableInfo.DbiAgentId).CanDo( EFieldRight.Read )) ? _persistedDbiAgentId : -1;
				case "dbikey":
					if (!_sentries.FieldRight(_tableInfo.DbiKey).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedDbiKey;
				case "dbilastsyncronized":
					return (_sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo( EFieldRight.Read )) ? _persistedDbiLastSyncronized : DateTime.MinValue;
				case "dbilastmodified":
					return (_sentries.FieldRight(_tableInfo.DbiLastModified).CanDo( EFieldRight.Read )) ? _persistedDbiLastModified : DateTime.MinValue;
				case "minuteoffset":
					// MinuteOffset falls back to 60, the same number its initializers use.
					return (_sentries.FieldRight(_tableInfo.MinuteOffset).CanDo( EFieldRight.Read )) ? _persistedMinuteOffset : 60;
				case "dateformat":
					// DateFormat falls back to (short)4 rather than 0, matching its initializers
					// and keeping the boxed type short.
					return (_sentries.FieldRight(_tableInfo.DateFormat).CanDo( EFieldRight.Read )) ? _persistedDateFormat : (short)4;
				case "simultaneouslogin":
					return (_sentries.FieldRight(_tableInfo.SimultaneousLogin).CanDo( EFieldRight.Read )) ? _persistedSimultaneousLogin : (short)0;
				case "pictureid":
					return (_sentries.FieldRight(_tableInfo.PictureId).CanDo( EFieldRight.Read )) ? _persistedPictureId : 0;
				case "notpresent":
					if (!_sentries.FieldRight(_tableInfo.NotPresent).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedNotPresent;
				case "defaultstatusnewticket":
					return (_sentries.FieldRight(_tableInfo.DefaultStatusNewTicket).CanDo( EFieldRight.Read )) ? _persistedDefaultStatusNewTicket : 0;
				case "defaultstatusaddmessage":
					return (_sentries.FieldRight(_tableInfo.DefaultStatusAddMessage).CanDo( EFieldRight.Read )) ? _persistedDefaultStatusAddMessage : 0;
				case "numexpandedmessages":
					// NumExpandedMessages falls back to 3, matching its initializers.
					return (_sentries.FieldRight(_tableInfo.NumExpandedMessages).CanDo( EFieldRight.Read )) ? _persistedNumExpandedMessages : 3;
				case "dateformatstring":
					if (!_sentries.FieldRight(_tableInfo.DateFormatString).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedDateFormatString;
				case "timeformatstring":
					if (!_sentries.FieldRight(_tableInfo.TimeFormatString).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedTimeFormatString;
				case "dateformatlongstring":
					if (!_sentries.FieldRight(_tableInfo.DateFormatLongString).CanDo( EFieldRight.Read ))
						return "";
					else
						return _persistedDateFormatLongString;
				case "chatstatus":
					// The fallback is the enum's zero value, which matches the default of
					// _persistedChatStatus when it is not initialized.
					return (_sentries.FieldRight(_tableInfo.ChatStatus).CanDo( EFieldRight.Read )) ? _persistedChatStatus : (ChatStatus)(0);
				default:
					// Within a matching table an unlisted name throws, whereas a field of another
					// table gets null.
					throw new ArgumentException( "Unknown field: " + field.Name );
				}
			}

			// Null comes back for any field that fails the table match. None of the typed
			// fallbacks above is ever null, so null means the field does not belong to this row,
			// not that read rights are missing.
			return null;
		}

		/// <summary>
		/// Tells whether GetPersistedFieldValue would return the stored value rather than a
		/// fallback. Example: on a loaded row where the caller may not read Email,
		/// GetPersistedFieldValue gives "" and this gives false. With the right,
		/// GetPersistedFieldValue gives the stored address and this gives true.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// The same table match as in GetPersistedFieldValue applies, so "known" means both
			// that the field belongs to this row and that the caller has read rights on it.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				var lowerFieldName = field.Name.ToLowerInvariant();

				// Fields named with "x_" are answered by the helper alone, with no rights check
				// made here.
				if (lowerFieldName.StartsWith("x_"))
					return _extraFields.IsPersistedFieldValueKnown( field );

				// Unlike GetPersistedFieldValue, an unrecognized name does not throw here. It
				// falls out of the switch and reports false.
				switch (lowerFieldName.Replace("_", "" ))
				{
				case "id":
					// Each case reports only the read right. A new row that was never loaded still
					// reports true for every readable column, and GetPersistedFieldValue then
					// returns the initializer value for it.
					return _sentries.FieldRight(_tableInfo.EjuserId).CanDo( EFieldRight.Read );
				case "loginname":
					return _sentries.FieldRight(_tableInfo.Loginname).CanDo( EFieldRight.Read );
				case "usergroup":
					return _sentries.FieldRight(_tableInfo.Usergroup).CanDo( EFieldRight.Read );
				case "username":
					return _sentries.FieldRight(_tableInfo.Username).CanDo( EFieldRight.Read );
				case "password":
					return _sentries.FieldRight(_tableInfo.Password).CanDo( EFieldRight.Read );
				case "firstname":
					return _sentries.FieldRight(_tableInfo.Firstname).CanDo( EFieldRight.Read );
				case "middlename":
					return _sentries.FieldRight(_tableInfo.Middlename).CanDo( EFieldRight.Read );
				case "lastname":
					return _sentries.FieldRight(_tableInfo.Lastname).CanDo( EFieldRight.Read );
				case "email":
					return _sentries.FieldRight(_tableInfo.Email).CanDo( EFieldRight.Read );
				case "accesslevel":
					return _sentries.FieldRight(_tableInfo.AccessLevel).CanDo( EFieldRight.Read );
				case "status":
					return _sentries.FieldRight(_tableInfo.Status).CanDo( EFieldRight.Read );
				case "signature":
					return _sentries.FieldRight(_tableInfo.Signature).CanDo( EFieldRight.Read );
				case "notifymask":
					return _sentries.FieldRight(_tableInfo.NotifyMask).CanDo( EFieldRight.Read );
				case "emailmask":
					return _sentries.FieldRight(_tableInfo.EmailMask).CanDo( EFieldRight.Read );
				case "smsmask":
					return _sentries.FieldRight(_tableInfo.SmsMask).CanDo( EFieldRight.Read );
				case "language":
					return _sentries.FieldRight(_tableInfo.Language).CanDo( EFieldRight.Read );
				case "dictionary":
					return _sentries.FieldRight(_tableInfo.Dictionary).CanDo( EFieldRight.Read );
				case "defaultcategory":
					return _sentries.FieldRight(_tableInfo.DefaultCategory).CanDo( EFieldRight.Read );
				case "textareasize":
					return _sentries.FieldRight(_tableInfo.Textareasize).CanDo( EFieldRight.Read );
				case "flags":
					return _sentries.FieldRight(_tableInfo.Flags).CanDo( EFieldRight.Read );
				case "lastcategory":
					return _sentries.FieldRight(_tableInfo.LastCategory).CanDo( EFieldRight.Read );
				case "profileid":
					return _sentries.FieldRight(_tableInfo.ProfileId).CanDo( EFieldRight.Read );
				case "hiddenbagbitset":
					return _sentries.FieldRight(_tableInfo.HiddenBagBitset).CanDo( EFieldRight.Read );
				case "notifyexternallock":
					return _sentries.FieldRight(_tableInfo.NotifyExternalLock).CanDo( EFieldRight.Read );
				case "notifyexternalsource":
					return _sentries.FieldRight(_tableInfo.NotifyExternalSource).CanDo( EFieldRight.Read );
				case "loginattempts":
					return _sentries.FieldRight(_tableInfo.LoginAttempts).CanDo( EFieldRight.Read );
				case "lastloginattempt":
					return _sentries.FieldRight(_tableInfo.LastLoginAttempt).CanDo( EFieldRight.Read );
				case "idletime":
					return _sentries.FieldRight(_tableInfo.IdleTime).CanDo( EFieldRight.Read );
				case "defaultuser":
					return _sentries.FieldRight(_tableInfo.DefaultUser).CanDo( EFieldRight.Read );
				case "sms":
					return _sentries.FieldRight(_tableInfo.Sms).CanDo( EFieldRight.Read );
				case "newgui":
					return _sentries.FieldRight(_tableInfo.NewGui).CanDo( EFieldRight.Read );
				case "dbiagentid":
					return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo( EFieldRight.Read );
				case "dbikey":
					return _sentries.FieldRight(_tableInfo.DbiKey).CanDo( EFieldRight.Read );
				case "dbilastsyncronized":
					return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo( EFieldRight.Read );
				case "dbilastmodified":
					return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo( EFieldRight.Read );
				case "minuteoffset":
					return _sentries.FieldRight(_tableInfo.MinuteOffset).CanDo( EFieldRight.Read );
				case "dateformat":
					return _sentries.FieldRight(_tableInfo.DateFormat).CanDo( EFieldRight.Read );
				case "simultaneouslogin":
					return _sentries.FieldRight(_tableInfo.SimultaneousLogin).CanDo( EFieldRight.Read );
				case "pictureid":
					return _sentries.FieldRight(_tableInfo.PictureId).CanDo( EFieldRight.Read );
				case "notpresent":
					return _sentries.FieldRight(_tableInfo.NotPresent).CanDo( EFieldRight.Read );
				case "defaultstatusnewticket":
					return _sentries.FieldRight(_tableInfo.DefaultStatusNewTicket).CanDo( EFieldRight.Read );
				case "defaultstatusaddmessage":
					return _sentries.FieldRight(_tableInfo.DefaultStatusAddMessage).CanDo( EFieldRight.Read );
				case "numexpandedmessages":
					return _sentries.FieldRight(_tableInfo.NumExpandedMessages).CanDo( EFieldRight.Read );
				case "dateformatstring":
					return _sentries.FieldRight(_tableInfo.DateFormatString).CanDo( EFieldRight.Read );
				case "timeformatstring":
					return _sentries.FieldRight(_tableInfo.TimeFormatString).CanDo( EFieldRight.Read );
				case "dateformatlongstring":
					return _sentries.FieldRight(_tableInfo.DateFormatLongString).CanDo( EFieldRight.Read );
				case "chatstatus":
					return _sentries.FieldRight(_tableInfo.ChatStatus).CanDo( EFieldRight.Read );
				}
			}

			// This line is reached both for a field of another table and for an unknown column
			// name.
			return false;
		}

		#endregion

		#region Constructors

		/// <summary>
		/// The constructor is protected internal. Outside code gets rows through CreateNew,
		/// GetFromReader or an index, and each of those goes through ClassFactory.
		/// </summary>
		protected internal EjuserRow(EjuserRowIdxBase idx)
			: base(idx)
		{
		    // A row built from an index takes that index's table info. One built with a null
		    // index, as CreateNew does through the factory when no argument is passed, uses the
		    // shared Ejuser table info.
		    if (idx != null)
		        _tableInfo = idx.TableInfo;
		    else
		        _tableInfo = TablesInfo.GetEjuserTableInfo();

            // The extra fields helper is created after _tableInfo is set, in case it reads the
            // row's table info while constructing.
            _extraFields = new ExtraFieldsHelper(this);
		}

		public static EjuserRow CreateNew()
		{
			// Rows are made through ClassFactory rather than new, so any registered subtype of
			// EjuserRow is created instead.
			return (EjuserRow)ClassFactory.Create( typeof( EjuserRow ) );
		}

		/// <summary>
		/// Builds a row from the reader's current position. The tableInfo must be the one the
		/// reader's query used, because the null test reads the key column through it and it is
		/// passed on to Load.
		/// </summary>
		public static EjuserRow GetFromReader(SoDataReader reader, EjuserTableInfo tableInfo)
		{
			// CreateNew returns a row whose persisted key is 0, so a row that is not loaded stays
			// IsNew.
			EjuserRow row = CreateNew();

			// A null key column means the reader has no Ejuser row for this position, for example
			// on the empty side of an outer join. The row is then returned blank and new, not
			// null.
			if (reader[tableInfo.EjuserId] != null)
				row.Load( reader, tableInfo );

			return row;
		}

		/// <summary>
		/// A thin wrapper over CustomSearch.ToEjuserRowAsync. The attribute has a source generator
		/// produce a synchronous twin, so synchronous and asynchronous callers share this one body.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static async Task<EjuserRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToEjuserRowAsync(cancellationToken);
		}

		/// <summary>
		/// Example: GetFromIdxEjuserIdAsync(42) builds IdxEjuserId(42), whose restriction is
		/// EjuserId equal to 42, and returns the row that index produces.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<EjuserRow> GetFromIdxEjuserIdAsync(int ejuserId, CancellationToken cancellationToken = default)
		{
			// The index restricts on the key and also writes the key into the row through
			// UpdateRow.
			var idx = new IdxEjuserId(ejuserId);

			// ToEjuserRowAsync creates the row object through the factory before loading it, so
			// the result is a row instance once loading completes.
			return await idx.ToEjuserRowAsync(cancellationToken);
		}

		#endregion

		#region TableInfo

		/// <summary>
		/// TableInfo and EjuserTableInfo return the same field. The second gives callers the typed
		/// column list without a cast.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public EjuserTableInfo EjuserTableInfo
		{
			get { return _tableInfo; }
		}

		#endregion

		#region Defaults

		/// <summary>
		/// The same strategy is passed first to the row defaulter and then to the extra fields.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);

			// The defaulter runs first, and the extra fields are defaulted after it,
			// synchronously.
			_extraFields.SetDefaults( strategy );
		}

		#endregion

		#region ToString

		/// <summary>
		/// Example: a row straight from CreateNew prints "Ejuser [New] (0) " followed by the extra
		/// fields' text. [Dirty] is absent as long as the extra fields are clean, because every
		/// current value still equals its persisted one. After SetRowAsNew it prints "Ejuser [New]
		/// [Dirty] (-1) ". Only string columns are listed; numbers, dates and the enum never
		/// appear.
		/// </summary>
		public override string ToString()
		{
			string output = "Ejuser ";

			// IsNew and IsDirty are evaluated fresh on each call, and IsDirty walks every column
			// plus the extra fields, so this text always reflects the row's state at the moment it
			// is built.
			if (IsNew)   output += "[New] ";
			if (IsDirty) output += "[Dirty] ";

			// The key appears even when it is 0 or -1, so a new row shows as "(0)" or "(-1)".
			output += "(" + this.EjuserId.ToString() + ") ";

			// Empty strings are skipped, and the password is never part of the text. A null string
			// field compares unequal to "" and adds only ", ".
			if (_currentLoginname != "")               output += _currentLoginname + ", ";
			if (_currentUsername != "")               output += _currentUsername + ", ";
			if (_currentFirstname != "")               output += _currentFirstname + ", ";
			if (_currentMiddlename != "")               output += _currentMiddlename + ", ";
			if (_currentLastname != "")               output += _currentLastname + ", ";
			if (_currentEmail != "")               output += _currentEmail + ", ";
			if (_currentSignature != "")               output += _currentSignature + ", ";
			if (_currentLanguage != "")               output += _currentLanguage + ", ";
			if (_currentDictionary != "")               output += _currentDictionary + ", ";
			if (_currentTextareasize != "")               output += _currentTextareasize + ", ";
			if (_currentHiddenBagBitset != "")               output += _currentHiddenBagBitset + ", ";
			if (_currentNotifyExternalSource != "")               output += _currentNotifyExternalSource + ", ";
			if (_currentSms != "")               output += _currentSms + ", ";
			if (_currentDbiKey != "")               output += _currentDbiKey + ", ";
			if (_currentNotPresent != "")               output += _currentNotPresent + ", ";
			if (_currentDateFormatString != "")               output += _currentDateFormatString + ", ";
			if (_currentTimeFormatString != "")               output += _currentTimeFormatString + ", ";
			if (_currentDateFormatLongString != "")               output += _currentDateFormatLongString + ", ";

			// The extra fields' text is appended directly after the last ", " with no separator of
			// its own.
			output += _extraFields.ToString();

			return output;
		}

		#endregion
	}	// EjuserRow
	#endregion

	#region class EjuserRow - Table specific basics

	public partial class EjuserRow
	{
		#region Primary key

		protected override Parameter InnerPrimaryKeyValue
		{
			// Convert.ToInt32 on an int is a no-op. The parameter always carries the current key,
			// which for a new row before SetPrimaryKey is 0 or -1.
			get { return S.Parameter(Convert.ToInt32( _currentEjuserId )); }
		}

		/// <summary>
		/// The key column the base class uses to address this row, taken from whichever table info
		/// the row holds at the time.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.EjuserId; }
		}

		#endregion

		#region New state and setting a row as new

		public override bool IsNew
		{
			// A row counts as new exactly when the persisted key is 0. That is the field
			// initializer, the value SetRowAsNew writes, and the fallback GetPersistedFieldValue
			// returns for "id" without read rights, so a loaded row whose stored id were 0 would
			// also be treated as new and sent as an INSERT.
			get { return _persistedEjuserId == 0; }
		}

		public override void SetRowAsNew() 
		{
            // Clearing the persisted key makes IsNew true, so the next save builds an INSERT with
            // every column. The current key becomes -1, not 0, so IsDirty stays true even when
            // every other field matches, because -1 differs from the persisted 0.
            _persistedEjuserId = 0;
            _currentEjuserId = -1;
		}

        #endregion

        #region Dirty state

        public override bool IsDirty
		{
			// Strings compare by value with !=, so assigning a different string object with the
			// same characters leaves the row clean. A null current string differs from a persisted
			// "" and counts as a change.
			get
			{
				// Any difference in a fixed column or in the extra fields marks the row dirty. The
				// key is included, so a row after SetRowAsNew is dirty.
				return _currentEjuserId != _persistedEjuserId
					|| _currentLoginname != _persistedLoginname
					|| _currentUsergroup != _persistedUsergroup
					|| _currentUsername != _persistedUsername
					|| _currentPassword != _persistedPassword
					|| _currentFirstname != _persistedFirstname
					|| _currentMiddlename != _persistedMiddlename
					|| _currentLastname != _persistedLastname
					|| _currentEmail != _persistedEmail
					|| _currentAccessLevel != _persistedAccessLevel
					|| _currentStatus != _persistedStatus
					|| _currentSignature != _persistedSignature
					|| _currentNotifyMask != _persistedNotifyMask
					|| _currentEmailMask != _persistedEmailMask
					|| _currentSmsMask != _persistedSmsMask
					|| _currentLanguage != _persistedLanguage
					|| _currentDictionary != _persistedDictionary
					|| _currentDefaultCategory != _persistedDefaultCategory
					|| _currentTextareasize != _persistedTextareasize
					|| _currentFlags != _persistedFlags
					|| _currentLastCategory != _persistedLastCategory
					|| _currentProfileId != _persistedProfileId
					|| _currentHiddenBagBitset != _persistedHiddenBagBitset
					|| _currentNotifyExternalLock != _persistedNotifyExternalLock
					|| _currentNotifyExternalSource != _persistedNotifyExternalSource
					|| _currentLoginAttempts != _persistedLoginAttempts
					|| _currentLastLoginAttempt != _persistedLastLoginAttempt
					|| _currentIdleTime != _persistedIdleTime
					|| _currentDefaultUser != _persistedDefaultUser
					|| _currentSms != _persistedSms
					|| _currentNewGui != _persistedNewGui
					|| _currentDbiAgentId != _persistedDbiAgentId
					|| _currentDbiKey != _persistedDbiKey
					|| _currentDbiLastSyncronized != _persistedDbiLastSyncronized
					|| _currentDbiLastModified != _persistedDbiLastModified
					|| _currentMinuteOffset != _persistedMinuteOffset
					|| _currentDateFormat != _persistedDateFormat
					|| _currentSimultaneousLogin != _persistedSimultaneousLogin
					|| _currentPictureId != _persistedPictureId
					|| _currentNotPresent != _persistedNotPresent
					|| _currentDefaultStatusNewTicket != _persistedDefaultStatusNewTicket
					|| _currentDefaultStatusAddMessage != _persistedDefaultStatusAddMessage
					|| _currentNumExpandedMessages != _persistedNumExpandedMessages
					|| _currentDateFormatString != _persistedDateFormatString
					|| _currentTimeFormatString != _persistedTimeFormatString
					|| _currentDateFormatLongString != _persistedDateFormatLongString
					|| _currentChatStatus != _persistedChatStatus
					|| _extraFields.IsDirty();
			}
		}

		#endregion

		#region InnerFieldValuePairs

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A new collection is built on every read of this property; nothing is cached
				// between saves.
				var dic = new ArgumentParameterCollection();

				// A new row sends every column, including defaults and the key, because there is
				// no stored row to fall back on. An existing row sends only the columns whose
				// current value differs from the persisted one, so untouched columns are left as
				// they are in the table.
				if (this.IsNew)
				{
					// An insert sends the key as whatever the current key holds. That is -1 after
					// SetRowAsNew, 0 for an untouched row from CreateNew, or the value given by
					// SetPrimaryKey or by an index's UpdateRow.
					dic[_tableInfo.EjuserId] = S.Parameter(_currentEjuserId);
					dic[_tableInfo.Loginname] = S.Parameter(_currentLoginname);
					dic[_tableInfo.Usergroup] = S.Parameter(_currentUsergroup);
					dic[_tableInfo.Username] = S.Parameter(_currentUsername);
					dic[_tableInfo.Password] = S.Parameter(_currentPassword);
					dic[_tableInfo.Firstname] = S.Parameter(_currentFirstname);
					dic[_tableInfo.Middlename] = S.Parameter(_currentMiddlename);
					dic[_tableInfo.Lastname] = S.Parameter(_currentLastname);
					dic[_tableInfo.Email] = S.Parameter(_currentEmail);
					dic[_tableInfo.AccessLevel] = S.Parameter(_currentAccessLevel);
					// Status, NewGui, DateFormat, SimultaneousLogin and ChatStatus are the short
					// columns, and each is passed with the extra true argument. Any new short
					// column should follow the same pattern in both branches.
					dic[_tableInfo.Status] = S.Parameter(_currentStatus, true);
					dic[_tableInfo.Signature] = S.Parameter(_currentSignature);
					dic[_tableInfo.NotifyMask] = S.Parameter(_currentNotifyMask);
					dic[_tableInfo.EmailMask] = S.Parameter(_currentEmailMask);
					dic[_tableInfo.SmsMask] = S.Parameter(_currentSmsMask);
					dic[_tableInfo.Language] = S.Parameter(_currentLanguage);
					dic[_tableInfo.Dictionary] = S.Parameter(_currentDictionary);
					dic[_tableInfo.DefaultCategory] = S.Parameter(_currentDefaultCategory);
					dic[_tableInfo.Textareasize] = S.Parameter(_currentTextareasize);
					dic[_tableInfo.Flags] = S.Parameter(_currentFlags);
					dic[_tableInfo.LastCategory] = S.Parameter(_currentLastCategory);
					dic[_tableInfo.ProfileId] = S.Parameter(_currentProfileId);
					dic[_tableInfo.HiddenBagBitset] = S.Parameter(_currentHiddenBagBitset);
					// DateTime columns are sent as they are, so one that was never set goes into
					// the insert as DateTime.MinValue.
					dic[_tableInfo.NotifyExternalLock] = S.Parameter(_currentNotifyExternalLock);
					dic[_tableInfo.NotifyExternalSource] = S.Parameter(_currentNotifyExternalSource);
					dic[_tableInfo.LoginAttempts] = S.Parameter(_currentLoginAttempts);
					dic[_tableInfo.LastLoginAttempt] = S.Parameter(_currentLastLoginAttempt);
					dic[_tableInfo.IdleTime] = S.Parameter(_currentIdleTime);
					dic[_tableInfo.DefaultUser] = S.Parameter(_currentDefaultUser);
					dic[_tableInfo.Sms] = S.Parameter(_currentSms);
					dic[_tableInfo.NewGui] = S.Parameter(_currentNewGui, true);
					dic[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
					dic[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
					dic[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
					dic[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
					dic[_tableInfo.MinuteOffset] = S.Parameter(_currentMinuteOffset);
					dic[_tableInfo.DateFormat] = S.Parameter(_currentDateFormat, true);
					dic[_tableInfo.SimultaneousLogin] = S.Parameter(_currentSimultaneousLogin, true);
					dic[_tableInfo.PictureId] = S.Parameter(_currentPictureId);
					dic[_tableInfo.NotPresent] = S.Parameter(_currentNotPresent);
					dic[_tableInfo.DefaultStatusNewTicket] = S.Parameter(_currentDefaultStatusNewTicket);
					dic[_tableInfo.DefaultStatusAddMessage] = S.Parameter(_currentDefaultStatusAddMessage);
					dic[_tableInfo.NumExpandedMessages] = S.Parameter(_currentNumExpandedMessages);
					dic[_tableInfo.DateFormatString] = S.Parameter(_currentDateFormatString);
					dic[_tableInfo.TimeFormatString] = S.Parameter(_currentTimeFormatString);
					dic[_tableInfo.DateFormatLongString] = S.Parameter(_currentDateFormatLongString);
					// ChatStatus is stored as a short, so it is cast here. OnLoad reads it back
					// through a short cast, which means the enum's values must fit in a short.
					dic[_tableInfo.ChatStatus] = S.Parameter((short)_currentChatStatus, true);
				}
				else
				{
					// An UPDATE is keyed by the primary key, so a current key that drifted from
					// the persisted one would target a different row. The only writers of
					// _currentEjuserId shown are SetPrimaryKey, IdxEjuserId.UpdateRow, Reset and
					// SetRowAsNew, and the indexer refuses to assign it.
					if (_currentEjuserId != _persistedEjuserId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. Ejuser.EjuserId) should be the same for an SQL UPDATE command!");
					// Example: on a loaded row where only Email changed, the collection holds just
					// the Email pair plus whatever the extra fields add. The key is never a pair
					// in this branch.
					if (_currentLoginname != _persistedLoginname)
						dic[_tableInfo.Loginname] = S.Parameter(_currentLoginname);
					if (_currentUsergroup != _persistedUsergroup)
						dic[_tableInfo.Usergroup] = S.Parameter(_currentUsergroup);
					if (_currentUsername != _persistedUsername)
						dic[_tableInfo.Username] = S.Parameter(_currentUsername);
					if (_currentPassword != _persistedPassword)
						dic[_tableInfo.Password] = S.Parameter(_currentPassword);
					if (_currentFirstname != _persistedFirstname)
						dic[_tableInfo.Firstname] = S.Parameter(_currentFirstname);
					if (_currentMiddlename != _persistedMiddlename)
						dic[_tableInfo.Middlename] = S.Parameter(_currentMiddlename);
					if (_currentLastname != _persistedLastname)
						dic[_tableInfo.Lastname] = S.Parameter(_currentLastname);
					if (_currentEmail != _persistedEmail)
						dic[_tableInfo.Email] = S.Parameter(_currentEmail);
					if (_currentAccessLevel != _persistedAccessLevel)
						dic[_tableInfo.AccessLevel] = S.Parameter(_currentAccessLevel);
					// Short columns keep the extra true argument in this branch too, matching the
					// insert branch.
					if (_currentStatus != _persistedStatus)
						dic[_tableInfo.Status] = S.Parameter(_currentStatus, true);
					if (_currentSignature != _persistedSignature)
						dic[_tableInfo.Signature] = S.Parameter(_currentSignature);
					if (_currentNotifyMask != _persistedNotifyMask)
						dic[_tableInfo.NotifyMask] = S.Parameter(_currentNotifyMask);
					if (_currentEmailMask != _persistedEmailMask)
						dic[_tableInfo.EmailMask] = S.Parameter(_currentEmailMask);
					if (_currentSmsMask != _persistedSmsMask)
						dic[_tableInfo.SmsMask] = S.Parameter(_currentSmsMask);
					if (_currentLanguage != _persistedLanguage)
						dic[_tableInfo.Language] = S.Parameter(_currentLanguage);
					if (_currentDictionary != _persistedDictionary)
						dic[_tableInfo.Dictionary] = S.Parameter(_currentDictionary);
					if (_currentDefaultCategory != _persistedDefaultCategory)
						dic[_tableInfo.DefaultCategory] = S.Parameter(_currentDefaultCategory);
					if (_currentTextareasize != _persistedTextareasize)
						dic[_tableInfo.Textareasize] = S.Parameter(_currentTextareasize);
					if (_currentFlags != _persistedFlags)
						dic[_tableInfo.Flags] = S.Parameter(_currentFlags);
					if (_currentLastCategory != _persistedLastCategory)
						dic[_tableInfo.LastCategory] = S.Parameter(_currentLastCategory);
					if (_currentProfileId != _persistedProfileId)
						dic[_tableInfo.ProfileId] = S.Parameter(_currentProfileId);
					if (_currentHiddenBagBitset != _persistedHiddenBagBitset)
						dic[_tableInfo.HiddenBagBitset] = S.Parameter(_currentHiddenBagBitset);
					if (_currentNotifyExternalLock != _persistedNotifyExternalLock)
						dic[_tableInfo.NotifyExternalLock] = S.Parameter(_currentNotifyExternalLock);
					if (_currentNotifyExternalSource != _persistedNotifyExternalSource)
						dic[_tableInfo.NotifyExternalSource] = S.Parameter(_currentNotifyExternalSource);
					if (_currentLoginAttempts != _persistedLoginAttempts)
						dic[_tableInfo.LoginAttempts] = S.Parameter(_currentLoginAttempts);
					if (_currentLastLoginAttempt != _persistedLastLoginAttempt)
						dic[_tableInfo.LastLoginAttempt] = S.Parameter(_currentLastLoginAttempt);
					if (_currentIdleTime != _persistedIdleTime)
						dic[_tableInfo.IdleTime] = S.Parameter(_currentIdleTime);
					if (_currentDefaultUser != _persistedDefaultUser)
						dic[_tableInfo.DefaultUser] = S.Parameter(_currentDefaultUser);
					if (_currentSms != _persistedSms)
						dic[_tableInfo.Sms] = S.Parameter(_currentSms);
					if (_currentNewGui != _persistedNewGui)
						dic[_tableInfo.NewGui] = S.Parameter(_currentNewGui, true);
					if (_currentDbiAgentId != _persistedDbiAgentId)
						dic[_tableInfo.DbiAgentId] = S.Parameter(_currentDbiAgentId);
					if (_currentDbiKey != _persistedDbiKey)
						dic[_tableInfo.DbiKey] = S.Parameter(_currentDbiKey);
					if (_currentDbiLastSyncronized != _persistedDbiLastSyncronized)
						dic[_tableInfo.DbiLastSyncronized] = S.Parameter(_currentDbiLastSyncronized);
					if (_currentDbiLastModified != _persistedDbiLastModified)
						dic[_tableInfo.DbiLastModified] = S.Parameter(_currentDbiLastModified);
					if (_currentMinuteOffset != _persistedMinuteOffset)
						dic[_tableInfo.MinuteOffset] = S.Parameter(_currentMinuteOffset);
					if (_currentDateFormat != _persistedDateFormat)
						dic[_tableInfo.DateFormat] = S.Parameter(_currentDateFormat, true);
					if (_currentSimultaneousLogin != _persistedSimultaneousLogin)
						dic[_tableInfo.SimultaneousLogin] = S.Parameter(_currentSimultaneousLogin, true);
					if (_currentPictureId != _persistedPictureId)
						dic[_tableInfo.PictureId] = S.Parameter(_currentPictureId);
					if (_currentNotPresent != _persistedNotPresent)
						dic[_tableInfo.NotPresent] = S.Parameter(_currentNotPresent);
					if (_currentDefaultStatusNewTicket != _persistedDefaultStatusNewTicket)
						dic[_tableInfo.DefaultStatusNewTicket] = S.Parameter(_currentDefaultStatusNewTicket);
					if (_currentDefaultStatusAddMessage != _persistedDefaultStatusAddMessage)
						dic[_tableInfo.DefaultStatusAddMessage] = S.Parameter(_currentDefaultStatusAddMessage);
					if (_currentNumExpandedMessages != _persistedNumExpandedMessages)
						dic[_tableInfo.NumExpandedMessages] = S.Parameter(_currentNumExpandedMessages);
					if (_currentDateFormatString != _persistedDateFormatString)
						dic[_tableInfo.DateFormatString] = S.Parameter(_currentDateFormatString);
					if (_currentTimeFormatString != _persistedTimeFormatString)
						dic[_tableInfo.TimeFormatString] = S.Parameter(_currentTimeFormatString);
					if (_currentDateFormatLongString != _persistedDateFormatLongString)
						dic[_tableInfo.DateFormatLongString] = S.Parameter(_currentDateFormatLongString);
					// ChatStatus is compared as the enum but sent as a short, as in the insert
					// branch.
					if (_currentChatStatus != _persistedChatStatus)
						dic[_tableInfo.ChatStatus] = S.Parameter((short)_currentChatStatus, true);
				}

				// Extra fields add their own pairs after the fixed columns, so an insert or update
				// covers both in one collection.
				_extraFields.AddInnerFieldValuePairs( dic );

				// The returned pairs are keyed by the column descriptors of the table info the row
				// holds now.
				return dic;
			}
		}

		#endregion

		#region Public properties, Current values

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.EjuserId">EjuserId</see>"
        /// </summary>
        public virtual int EjuserId
		{
			// There is no setter, which is why the indexer and InternalSetValue throw for the key
			// instead of assigning it.
			get { return _currentEjuserId; }
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Loginname">Loginname</see>"
        /// </summary>
        public virtual string Loginname
		{
			get { return _currentLoginname; }
			set
			{
				// Setters assign only on change and do no validation or dirty flagging. Dirtiness
				// is worked out later by comparing with the persisted value, so setting a field
				// back to its loaded value makes it clean again.
				if (_currentLoginname != value)
				{
					_currentLoginname = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Usergroup">Usergroup</see>"
        /// </summary>
        public virtual int Usergroup
		{
			get { return _currentUsergroup; }
			set
			{
				if (_currentUsergroup != value)
				{
					_currentUsergroup = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Username">Username</see>"
        /// </summary>
        public virtual string Username
		{
			get { return _currentUsername; }
			set
			{
				if (_currentUsername != value)
				{
					_currentUsername = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Password">Password</see>"
        /// </summary>
        public virtual string Password
		{
			get { return _currentPassword; }
			set
			{
				if (_currentPassword != value)
				{
					_currentPassword = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Firstname">Firstname</see>"
        /// </summary>
        public virtual string Firstname
		{
			get { return _currentFirstname; }
			set
			{
				if (_currentFirstname != value)
				{
					_currentFirstname = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Middlename">Middlename</see>"
        /// </summary>
        public virtual string Middlename
		{
			get { return _currentMiddlename; }
			set
			{
				if (_currentMiddlename != value)
				{
					_currentMiddlename = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Lastname">Lastname</see>"
        /// </summary>
        public virtual string Lastname
		{
			get { return _currentLastname; }
			set
			{
				if (_currentLastname != value)
				{
					_currentLastname = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Email">Email</see>"
        /// </summary>
        public virtual string Email
		{
			get { return _currentEmail; }
			set
			{
				if (_currentEmail != value)
				{
					_currentEmail = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.AccessLevel">AccessLevel</see>"
        /// </summary>
        public virtual int AccessLevel
		{
			get { return _currentAccessLevel; }
			set
			{
				if (_currentAccessLevel != value)
				{
					_currentAccessLevel = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Status">Status</see>"
        /// </summary>
        public virtual short Status
		{
			get { return _currentStatus; }
			set
			{
				if (_currentStatus != value)
				{
					_currentStatus = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Signature">Signature</see>"
        /// </summary>
        public virtual string Signature
		{
			get { return _currentSignature; }
			set
			{
				if (_currentSignature != value)
				{
					_currentSignature = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.NotifyMask">NotifyMask</see>"
        /// </summary>
        public virtual int NotifyMask
		{
			get { return _currentNotifyMask; }
			set
			{
				if (_currentNotifyMask != value)
				{
					_currentNotifyMask = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.EmailMask">EmailMask</see>"
        /// </summary>
        public virtual int EmailMask
		{
			get { return _currentEmailMask; }
			set
			{
				if (_currentEmailMask != value)
				{
					_currentEmailMask = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.SmsMask">SmsMask</see>"
        /// </summary>
        public virtual int SmsMask
		{
			get { return _currentSmsMask; }
			set
			{
				if (_currentSmsMask != value)
				{
					_currentSmsMask = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Language">Language</see>"
        /// </summary>
        public virtual string Language
		{
			get { return _currentLanguage; }
			set
			{
				if (_currentLanguage != value)
				{
					_currentLanguage = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Dictionary">Dictionary</see>"
        /// </summary>
        public virtual string Dictionary
		{
			get { return _currentDictionary; }
			set
			{
				if (_currentDictionary != value)
				{
					_currentDictionary = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.DefaultCategory">DefaultCategory</see>"
        /// </summary>
        public virtual int DefaultCategory
		{
			get { return _currentDefaultCategory; }
			set
			{
				if (_currentDefaultCategory != value)
				{
					_currentDefaultCategory = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Textareasize">Textareasize</see>"
        /// </summary>
        public virtual string Textareasize
		{
			get { return _currentTextareasize; }
			set
			{
				if (_currentTextareasize != value)
				{
					_currentTextareasize = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Flags">Flags</see>"
        /// </summary>
        public virtual int Flags
		{
			get { return _currentFlags; }
			set
			{
				if (_currentFlags != value)
				{
					_currentFlags = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.LastCategory">LastCategory</see>"
        /// </summary>
        public virtual int LastCategory
		{
			get { return _currentLastCategory; }
			set
			{
				if (_currentLastCategory != value)
				{
					_currentLastCategory = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.ProfileId">ProfileId</see>"
        /// </summary>
        public virtual int ProfileId
		{
			get { return _currentProfileId; }
			set
			{
				if (_currentProfileId != value)
				{
					_currentProfileId = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.HiddenBagBitset">HiddenBagBitset</see>"
        /// </summary>
        public virtual string HiddenBagBitset
		{
			get { return _currentHiddenBagBitset; }
			set
			{
				if (_currentHiddenBagBitset != value)
				{
					_currentHiddenBagBitset = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.NotifyExternalLock">NotifyExternalLock</see>"
        /// </summary>
        public virtual System.DateTime NotifyExternalLock
		{
			get { return _currentNotifyExternalLock; }
			set
			{
				// DateTime inequality compares ticks only. A value with the same ticks but a
				// different Kind counts as unchanged and is not assigned.
				if (_currentNotifyExternalLock != value)
				{
					_currentNotifyExternalLock = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.NotifyExternalSource">NotifyExternalSource</see>"
        /// </summary>
        public virtual string NotifyExternalSource
		{
			get { return _currentNotifyExternalSource; }
			set
			{
				if (_currentNotifyExternalSource != value)
				{
					_currentNotifyExternalSource = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.LoginAttempts">LoginAttempts</see>"
        /// </summary>
        public virtual int LoginAttempts
		{
			get { return _currentLoginAttempts; }
			set
			{
				if (_currentLoginAttempts != value)
				{
					_currentLoginAttempts = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.LastLoginAttempt">LastLoginAttempt</see>"
        /// </summary>
        public virtual System.DateTime LastLoginAttempt
		{
			get { return _currentLastLoginAttempt; }
			set
			{
				if (_currentLastLoginAttempt != value)
				{
					_currentLastLoginAttempt = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.IdleTime">IdleTime</see>"
        /// </summary>
        public virtual int IdleTime
		{
			get { return _currentIdleTime; }
			set
			{
				if (_currentIdleTime != value)
				{
					_currentIdleTime = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.DefaultUser">DefaultUser</see>"
        /// </summary>
        public virtual int DefaultUser
		{
			get { return _currentDefaultUser; }
			set
			{
				if (_currentDefaultUser != value)
				{
					_currentDefaultUser = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.Sms">Sms</see>"
        /// </summary>
        public virtual string Sms
		{
			get { return _currentSms; }
			set
			{
				if (_currentSms != value)
				{
					_currentSms = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.NewGui">NewGui</see>"
        /// </summary>
        public virtual short NewGui
		{
			get { return _currentNewGui; }
			set
			{
				if (_currentNewGui != value)
				{
					_currentNewGui = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.DbiAgentId">DbiAgentId</see>"
        /// </summary>
        public virtual int DbiAgentId
		{
			get { return _currentDbiAgentId; }
			set
			{
				if (_currentDbiAgentId != value)
				{
					_currentDbiAgentId = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.DbiKey">DbiKey</see>"
        /// </summary>
        public virtual string DbiKey
		{
			get { return _currentDbiKey; }
			set
			{
				if (_currentDbiKey != value)
				{
					_currentDbiKey = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.DbiLastSyncronized">DbiLastSyncronized</see>"
        /// </summary>
        public virtual System.DateTime DbiLastSyncronized
		{
			get { return _currentDbiLastSyncronized; }
			set
			{
				if (_currentDbiLastSyncronized != value)
				{
					_currentDbiLastSyncronized = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.DbiLastModified">DbiLastModified</see>"
        /// </summary>
        public virtual System.DateTime DbiLastModified
		{
			get { return _currentDbiLastModified; }
			set
			{
				if (_currentDbiLastModified != value)
				{
					_currentDbiLastModified = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.MinuteOffset">MinuteOffset</see>"
        /// </summary>
        public virtual int MinuteOffset
		{
			get { return _currentMinuteOffset; }
			set
			{
				if (_currentMinuteOffset != value)
				{
					_currentMinuteOffset = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.DateFormat">DateFormat</see>"
        /// </summary>
        public virtual short DateFormat
		{
			get { return _currentDateFormat; }
			set
			{
				if (_currentDateFormat != value)
				{
					_currentDateFormat = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.SimultaneousLogin">SimultaneousLogin</see>"
        /// </summary>
        public virtual short SimultaneousLogin
		{
			get { return _currentSimultaneousLogin; }
			set
			{
				if (_currentSimultaneousLogin != value)
				{
					_currentSimultaneousLogin = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.PictureId">PictureId</see>"
        /// </summary>
        public virtual int PictureId
		{
			get { return _currentPictureId; }
			set
			{
				if (_currentPictureId != value)
				{
					_currentPictureId = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.NotPresent">NotPresent</see>"
        /// </summary>
        public virtual string NotPresent
		{
			get { return _currentNotPresent; }
			set
			{
				if (_currentNotPresent != value)
				{
					_currentNotPresent = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.DefaultStatusNewTicket">DefaultStatusNewTicket</see>"
        /// </summary>
        public virtual int DefaultStatusNewTicket
		{
			get { return _currentDefaultStatusNewTicket; }
			set
			{
				if (_currentDefaultStatusNewTicket != value)
				{
					_currentDefaultStatusNewTicket = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.DefaultStatusAddMessage">DefaultStatusAddMessage</see>"
        /// </summary>
        public virtual int DefaultStatusAddMessage
		{
			get { return _currentDefaultStatusAddMessage; }
			set
			{
				if (_currentDefaultStatusAddMessage != value)
				{
					_currentDefaultStatusAddMessage = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.NumExpandedMessages">NumExpandedMessages</see>"
        /// </summary>
        public virtual int NumExpandedMessages
		{
			get { return _currentNumExpandedMessages; }
			set
			{
				if (_currentNumExpandedMessages != value)
				{
					_currentNumExpandedMessages = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.DateFormatString">DateFormatString</see>"
        /// </summary>
        public virtual string DateFormatString
		{
			get { return _currentDateFormatString; }
			set
			{
				if (_currentDateFormatString != value)
				{
					_currentDateFormatString = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.TimeFormatString">TimeFormatString</see>"
        /// </summary>
        public virtual string TimeFormatString
		{
			get { return _currentTimeFormatString; }
			set
			{
				if (_currentTimeFormatString != value)
				{
					_currentTimeFormatString = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.DateFormatLongString">DateFormatLongString</see>"
        /// </summary>
        public virtual string DateFormatLongString
		{
			get { return _currentDateFormatLongString; }
			set
			{
				if (_currentDateFormatLongString != value)
				{
					_currentDateFormatLongString = value;
				}
			}
		}

        /// <summary>
        /// Depends on: <see cref="_tableInfo">EjuserTableInfo</see>."<see cref="EjuserTableInfo.ChatStatus">ChatStatus</see>"
        /// </summary>
        public virtual ZenreTix.Data.ChatStatus ChatStatus
		{
			get { return _currentChatStatus; }
			set
			{
				if (_currentChatStatus != value)
				{
					_currentChatStatus = value;
				}
			}
		}

		#endregion

		#region Reset and Refresh

		protected override void Reset()
		{
			// Reset discards every unsaved change, including a key set by SetPrimaryKey or by an
			// index, and sets the row back to its last loaded or saved state.
			_currentEjuserId = _persistedEjuserId;
			_currentLoginname = _persistedLoginname;
			_currentUsergroup = _persistedUsergroup;
			_currentUsername = _persistedUsername;
			_currentPassword = _persistedPassword;
			_currentFirstname = _persistedFirstname;
			_currentMiddlename = _persistedMiddlename;
			_currentLastname = _persistedLastname;
			_currentEmail = _persistedEmail;
			_currentAccessLevel = _persistedAccessLevel;
			_currentStatus = _persistedStatus;
			_currentSignature = _persistedSignature;
			_currentNotifyMask = _persistedNotifyMask;
			_currentEmailMask = _persistedEmailMask;
			_currentSmsMask = _persistedSmsMask;
			_currentLanguage = _persistedLanguage;
			_currentDictionary = _persistedDictionary;
			_currentDefaultCategory = _persistedDefaultCategory;
			_currentTextareasize = _persistedTextareasize;
			_currentFlags = _persistedFlags;
			_currentLastCategory = _persistedLastCategory;
			_currentProfileId = _persistedProfileId;
			_currentHiddenBagBitset = _persistedHiddenBagBitset;
			_currentNotifyExternalLock = _persistedNotifyExternalLock;
			_currentNotifyExternalSource = _persistedNotifyExternalSource;
			_currentLoginAttempts = _persistedLoginAttempts;
			_currentLastLoginAttempt = _persistedLastLoginAttempt;
			_currentIdleTime = _persistedIdleTime;
			_currentDefaultUser = _persistedDefaultUser;
			_currentSms = _persistedSms;
			_currentNewGui = _persistedNewGui;
			_currentDbiAgentId = _persistedDbiAgentId;
			_currentDbiKey = _persistedDbiKey;
			_currentDbiLastSyncronized = _persistedDbiLastSyncronized;
			_currentDbiLastModified = _persistedDbiLastModified;
			_currentMinuteOffset = _persistedMinuteOffset;
			_currentDateFormat = _persistedDateFormat;
			_currentSimultaneousLogin = _persistedSimultaneousLogin;
			_currentPictureId = _persistedPictureId;
			_currentNotPresent = _persistedNotPresent;
			_currentDefaultStatusNewTicket = _persistedDefaultStatusNewTicket;
			_currentDefaultStatusAddMessage = _persistedDefaultStatusAddMessage;
			_currentNumExpandedMessages = _persistedNumExpandedMessages;
			_currentDateFormatString = _persistedDateFormatString;
			_currentTimeFormatString = _persistedTimeFormatString;
			_currentDateFormatLongString = _persistedDateFormatLongString;
			_currentChatStatus = _persistedChatStatus;

			// Resetting the helper in the same call keeps the fixed columns and the extra fields
			// from ending up in different states after changes are discarded.
			_extraFields.Reset();
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced with the one the reader was built from, so field lookups
			// here and in later calls use the same instance. GetPersistedFieldValue compares
			// against it by reference for rows that are not new.
			_tableInfo = (EjuserTableInfo) tableInfo;

			// Each column is cast directly from the reader's object. A DBNull or a differently
			// typed column throws InvalidCastException rather than falling back to a default.
			_persistedEjuserId = (int)reader[_tableInfo.EjuserId];
			// If the reader returns null for a string column, the cast succeeds and null is
			// stored, and Reset then copies it into the current value. ToString and IsDirty treat
			// that null as different from "".
			_persistedLoginname = (string)reader[_tableInfo.Loginname];
			// If the reader returns null for an int, short or DateTime column, unboxing it throws
			// NullReferenceException, so those columns must always carry a value.
			_persistedUsergroup = (int)reader[_tableInfo.Usergroup];
			_persistedUsername = (string)reader[_tableInfo.Username];
			_persistedPassword = (string)reader[_tableInfo.Password];
			_persistedFirstname = (string)reader[_tableInfo.Firstname];
			_persistedMiddlename = (string)reader[_tableInfo.Middlename];
			_persistedLastname = (string)reader[_tableInfo.Lastname];
			_persistedEmail = (string)reader[_tableInfo.Email];
			_persistedAccessLevel = (int)reader[_tableInfo.AccessLevel];
			_persistedStatus = (short)reader[_tableInfo.Status];
			_persistedSignature = (string)reader[_tableInfo.Signature];
			_persistedNotifyMask = (int)reader[_tableInfo.NotifyMask];
			_persistedEmailMask = (int)reader[_tableInfo.EmailMask];
			_persistedSmsMask = (int)reader[_tableInfo.SmsMask];
			_persistedLanguage = (string)reader[_tableInfo.Language];
			_persistedDictionary = (string)reader[_tableInfo.Dictionary];
			_persistedDefaultCategory = (int)reader[_tableInfo.DefaultCategory];
			_persistedTextareasize = (string)reader[_tableInfo.Textareasize];
			_persistedFlags = (int)reader[_tableInfo.Flags];
			_persistedLastCategory = (int)reader[_tableInfo.LastCategory];
			_persistedProfileId = (int)reader[_tableInfo.ProfileId];
			_persistedHiddenBagBitset = (string)reader[_tableInfo.HiddenBagBitset];
			_persistedNotifyExternalLock = (System.DateTime)reader[_tableInfo.NotifyExternalLock];
			_persistedNotifyExternalSource = (string)reader[_tableInfo.NotifyExternalSource];
			_persistedLoginAttempts = (int)reader[_tableInfo.LoginAttempts];
			_persistedLastLoginAttempt = (System.DateTime)reader[_tableInfo.LastLoginAttempt];
			_persistedIdleTime = (int)reader[_tableInfo.IdleTime];
			_persistedDefaultUser = (int)reader[_tableInfo.DefaultUser];
			_persistedSms = (string)reader[_tableInfo.Sms];
			_persistedNewGui = (short)reader[_tableInfo.NewGui];
			_persistedDbiAgentId = (int)reader[_tableInfo.DbiAgentId];
			_persistedDbiKey = (string)reader[_tableInfo.DbiKey];
			_persistedDbiLastSyncronized = (System.DateTime)reader[_tableInfo.DbiLastSyncronized];
			_persistedDbiLastModified = (System.DateTime)reader[_tableInfo.DbiLastModified];
			_persistedMinuteOffset = (int)reader[_tableInfo.MinuteOffset];
			_persistedDateFormat = (short)reader[_tableInfo.DateFormat];
			_persistedSimultaneousLogin = (short)reader[_tableInfo.SimultaneousLogin];
			_persistedPictureId = (int)reader[_tableInfo.PictureId];
			_persistedNotPresent = (string)reader[_tableInfo.NotPresent];
			_persistedDefaultStatusNewTicket = (int)reader[_tableInfo.DefaultStatusNewTicket];
			_persistedDefaultStatusAddMessage = (int)reader[_tableInfo.DefaultStatusAddMessage];
			_persistedNumExpandedMessages = (int)reader[_tableInfo.NumExpandedMessages];
			_persistedDateFormatString = (string)reader[_tableInfo.DateFormatString];
			_persistedTimeFormatString = (string)reader[_tableInfo.TimeFormatString];
			_persistedDateFormatLongString = (string)reader[_tableInfo.DateFormatLongString];
			// The stored value is unboxed as short first and then converted. Unboxing directly to
			// the enum would need a boxed value of the enum's exact underlying type.
			_persistedChatStatus = (ChatStatus)((short)reader[_tableInfo.ChatStatus]);

			// The extra fields load from the same reader position and the same table info as the
			// fixed columns.
			_extraFields.OnLoad( reader, tableInfo );

			// Reset copies the freshly loaded persisted values into the current ones, so a row
			// that has just been loaded is not dirty. Reset must run after the extra fields are
			// loaded so that they are reset too.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes here. The persisted key is updated in OnSavedAsync,
			// which keeps IsNew true until the insert succeeds.
			_currentEjuserId = primaryKey;
		}

		/// <summary>
		/// Only forwards to the base implementation.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
            await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Example of an insert: SetPrimaryKey(17) sets the current key to 17 while the persisted
		/// key stays 0, so IsNew stays true and the save is an insert. When it succeeds, this
		/// copies 17 into the persisted key, and both IsNew and IsDirty turn false.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values are overwritten only after a successful insert or update. After
				// a failed save, or a save of any other SqlType, the current values stay dirty and
				// IsDirty still reports the difference, so a retry resends the same columns.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					// Copying the key makes IsNew false once an insert succeeds, which only works
					// if the key was set by SetPrimaryKey before this runs.
					_persistedEjuserId = _currentEjuserId;
					_persistedLoginname = _currentLoginname;
					_persistedUsergroup = _currentUsergroup;
					_persistedUsername = _currentUsername;
					_persistedPassword = _currentPassword;
					_persistedFirstname = _currentFirstname;
					_persistedMiddlename = _currentMiddlename;
					_persistedLastname = _currentLastname;
					_persistedEmail = _currentEmail;
					_persistedAccessLevel = _currentAccessLevel;
					_persistedStatus = _currentStatus;
					_persistedSignature = _currentSignature;
					_persistedNotifyMask = _currentNotifyMask;
					_persistedEmailMask = _currentEmailMask;
					_persistedSmsMask = _currentSmsMask;
					_persistedLanguage = _currentLanguage;
					_persistedDictionary = _currentDictionary;
					_persistedDefaultCategory = _currentDefaultCategory;
					_persistedTextareasize = _currentTextareasize;
					_persistedFlags = _currentFlags;
					_persistedLastCategory = _currentLastCategory;
					_persistedProfileId = _currentProfileId;
					_persistedHiddenBagBitset = _currentHiddenBagBitset;
					_persistedNotifyExternalLock = _currentNotifyExternalLock;
					_persistedNotifyExternalSource = _currentNotifyExternalSource;
					_persistedLoginAttempts = _currentLoginAttempts;
					_persistedLastLoginAttempt = _currentLastLoginAttempt;
					_persistedIdleTime = _currentIdleTime;
					_persistedDefaultUser = _currentDefaultUser;
					_persistedSms = _currentSms;
					_persistedNewGui = _currentNewGui;
					_persistedDbiAgentId = _currentDbiAgentId;
					_persistedDbiKey = _currentDbiKey;
					_persistedDbiLastSyncronized = _currentDbiLastSyncronized;
					_persistedDbiLastModified = _currentDbiLastModified;
					_persistedMinuteOffset = _currentMinuteOffset;
					_persistedDateFormat = _currentDateFormat;
					_persistedSimultaneousLogin = _currentSimultaneousLogin;
					_persistedPictureId = _currentPictureId;
					_persistedNotPresent = _currentNotPresent;
					_persistedDefaultStatusNewTicket = _currentDefaultStatusNewTicket;
					_persistedDefaultStatusAddMessage = _currentDefaultStatusAddMessage;
					_persistedNumExpandedMessages = _currentNumExpandedMessages;
					_persistedDateFormatString = _currentDateFormatString;
					_persistedTimeFormatString = _currentTimeFormatString;
					_persistedDateFormatLongString = _currentDateFormatLongString;
					_persistedChatStatus = _currentChatStatus;

					// Extra fields are committed in the same branch, so after a successful save
					// IsDirty is false for both the fixed columns and the extra fields.
					await _extraFields.OnSavedAsync();
				}
			}

			// The base handler runs on both success and failure, and only after this row has
			// committed its own state.
			await base.OnSavedAsync( bSucceeded );
		}

		#endregion

		#region Validation

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may replace values, such as trimming or
			// clamping, before they are sent to the database.
			rowValidator.ValidateField(ref _currentEjuserId, _tableInfo.EjuserId);
			rowValidator.ValidateField(ref _currentLoginname, _tableInfo.Loginname);
			rowValidator.ValidateField(ref _currentUsergroup, _tableInfo.Usergroup);
			rowValidator.ValidateField(ref _currentUsername, _tableInfo.Username);
			rowValidator.ValidateField(ref _currentPassword, _tableInfo.Password);
			rowValidator.ValidateField(ref _currentFirstname, _tableInfo.Firstname);
			rowValidator.ValidateField(ref _currentMiddlename, _tableInfo.Middlename);
			rowValidator.ValidateField(ref _currentLastname, _tableInfo.Lastname);
			rowValidator.ValidateField(ref _currentEmail, _tableInfo.Email);
			rowValidator.ValidateField(ref _currentAccessLevel, _tableInfo.AccessLevel);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref _currentSignature, _tableInfo.Signature);
			rowValidator.ValidateField(ref _currentNotifyMask, _tableInfo.NotifyMask);
			rowValidator.ValidateField(ref _currentEmailMask, _tableInfo.EmailMask);
			rowValidator.ValidateField(ref _currentSmsMask, _tableInfo.SmsMask);
			rowValidator.ValidateField(ref _currentLanguage, _tableInfo.Language);
			rowValidator.ValidateField(ref _currentDictionary, _tableInfo.Dictionary);
			rowValidator.ValidateField(ref _currentDefaultCategory, _tableInfo.DefaultCategory);
			rowValidator.ValidateField(ref _currentTextareasize, _tableInfo.Textareasize);
			rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
			rowValidator.ValidateField(ref _currentLastCategory, _tableInfo.LastCategory);
			rowValidator.ValidateField(ref _currentProfileId, _tableInfo.ProfileId);
			rowValidator.ValidateField(ref _currentHiddenBagBitset, _tableInfo.HiddenBagBitset);
			rowValidator.ValidateField(ref _currentNotifyExternalLock, _tableInfo.NotifyExternalLock);
			rowValidator.ValidateField(ref _currentNotifyExternalSource, _tableInfo.NotifyExternalSource);
			rowValidator.ValidateField(ref _currentLoginAttempts, _tableInfo.LoginAttempts);
			rowValidator.ValidateField(ref _currentLastLoginAttempt, _tableInfo.LastLoginAttempt);
			rowValidator.ValidateField(ref _currentIdleTime, _tableInfo.IdleTime);
			rowValidator.ValidateField(ref _currentDefaultUser, _tableInfo.DefaultUser);
			rowValidator.ValidateField(ref _currentSms, _tableInfo.Sms);
			rowValidator.ValidateField(ref _currentNewGui, _tableInfo.NewGui);
			rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
			rowValidator.ValidateField(ref _currentDbiKey, _tableInfo.DbiKey);
			rowValidator.ValidateField(ref _currentDbiLastSyncronized, _tableInfo.DbiLastSyncronized);
			rowValidator.ValidateField(ref _currentDbiLastModified, _tableInfo.DbiLastModified);
			rowValidator.ValidateField(ref _currentMinuteOffset, _tableInfo.MinuteOffset);
			rowValidator.ValidateField(ref _currentDateFormat, _tableInfo.DateFormat);
			rowValidator.ValidateField(ref _currentSimultaneousLogin, _tableInfo.SimultaneousLogin);
			rowValidator.ValidateField(ref _currentPictureId, _tableInfo.PictureId);
			rowValidator.ValidateField(ref _currentNotPresent, _tableInfo.NotPresent);
			rowValidator.ValidateField(ref _currentDefaultStatusNewTicket, _tableInfo.DefaultStatusNewTicket);
			rowValidator.ValidateField(ref _currentDefaultStatusAddMessage, _tableInfo.DefaultStatusAddMessage);
			rowValidator.ValidateField(ref _currentNumExpandedMessages, _tableInfo.NumExpandedMessages);
			rowValidator.ValidateField(ref _currentDateFormatString, _tableInfo.DateFormatString);
			rowValidator.ValidateField(ref _currentTimeFormatString, _tableInfo.TimeFormatString);
			rowValidator.ValidateField(ref _currentDateFormatLongString, _tableInfo.DateFormatLongString);
			// The enum field is validated as the enum type, not as the short it is stored as.
			rowValidator.ValidateField(ref _currentChatStatus, _tableInfo.ChatStatus);

			// Extra fields are validated after all fixed columns.
			_extraFields.Validate( rowValidator );
		}

		#endregion
	}	// class EjuserRow - Table specific basics
	#endregion

	#region class EjuserRow - Index base classes

	public partial class EjuserRow
	{
		#region Class EjuserRow.EjuserRowIdxBase

		[ExcludeFromCodeCoverage]
		public abstract partial class EjuserRowIdxBase : IdxBase<EjuserTableInfo>
		{
			/// <summary>
			/// Lets an index stand where a row is expected, as in EjuserRow r = new
			/// IdxEjuserId(42). The conversion calls the synchronous ToEjuserRow produced from
			/// ToEjuserRowAsync, so the row is loaded during the assignment itself.
			/// </summary>
			public static implicit operator EjuserRow(EjuserRowIdxBase pThis)
			{
			    return pThis.ToEjuserRow();
			}

			/// <summary>
			/// The same for a collection: assigning an index to EjuserRows loads the matching rows
			/// on the spot through the synchronous ToEjuserRows.
			/// </summary>
			public static implicit operator EjuserRows(EjuserRowIdxBase pThis)
			{
			    return pThis.ToEjuserRows();
			}

			/// <summary>
			/// Every index starts from the shared Ejuser table info, so rows loaded through an
			/// index carry that same instance.
			/// </summary>
			protected EjuserRowIdxBase() : base(TablesInfo.GetEjuserTableInfo())
			{
			}
        
            /// <summary>
            /// Returns exactly what the inherited TableInfo returns.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public EjuserTableInfo EjuserTableInfo
            {
                get { return this.TableInfo; }
            }

            /// <summary>
            /// This overload passes a null handler on to the overload that takes one.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<EjuserRow> ToEjuserRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToEjuserRowAsync( null, cancellationToken );
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<EjuserRow> ToEjuserRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// Passing the index to the factory runs the protected constructor, so the row
				// inherits the index's table info and RowLoadAsync uses the index's restriction.
				EjuserRow row = (EjuserRow)ClassFactory.Create( typeof( EjuserRow ), new object[] { this } );

				// The load runs on the object the factory built. If a subtype is registered, its
				// overrides are the ones in effect during the load.
				await row.RowLoadAsync( handler, cancellationToken );

				return row;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<EjuserRows> ToEjuserRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToEjuserRowsAsync( null, cancellationToken ); 
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async Task<EjuserRows> ToEjuserRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// A null handler factory is passed on unchanged by the overload without one.
				EjuserRows rows = new EjuserRows( this );

				// RowsLoadAsync is awaited before the collection is returned, so the caller only
				// receives it after loading has finished.
				await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );

				return rows;
			}
		}

		#endregion Class EjuserRow.EjuserRowIdxBase

		#region class IdxdxEjuserId

		[ExcludeFromCodeCoverage]
		public partial class IdxEjuserId : EjuserRow.EjuserRowIdx
		{
			/// <summary>
			/// Fixed at construction and used both in the restriction and in UpdateRow, so the
			/// searched key and the key written into the row are always the same number.
			/// </summary>
			private int _ejuserId;
        
			public IdxEjuserId(int ejuserId)
			{
				_ejuserId = ejuserId;
			}

			/// <summary>
			/// Writes the searched key into the current value only, leaving the persisted key
			/// untouched. If this runs on a row that is still new, that key is what an insert built
			/// from InnerFieldValuePairs would send. The cast throws InvalidCastException for a row
			/// that is not an EjuserRow.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((EjuserRow)baseRow)._currentEjuserId = _ejuserId;
			}
    
			/// <summary>
			/// Example: IdxEjuserId(42) restricts on EjuserId equal to a parameter holding 42,
			/// using the column from the index's own TableInfo.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.EjuserId.Equal(S.Parameter(_ejuserId)); }
			}
		}
		#endregion

		#region class InnerClassEjuserCustomSearch

		[ExcludeFromCodeCoverage]
		public sealed partial class CustomSearch : EjuserRow.EjuserRowIdx
		{
			/// <summary>
			/// Null until the caller sets Restriction or calls RestrictionAnd or RestrictionOr.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// OrderBy is created once and exposed read-only, so callers add sort terms to it
				// rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Writes nothing into the row. A custom search carries no single key to preset, so
			/// rows it loads get their key only from OnLoad.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
    
			protected override Restriction InnerRestriction
			{
				// With no restriction set this returns null, and what that selects is decided by
				// the base class.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
        
			/// <summary>
			/// Setting this replaces anything built by RestrictionAnd or RestrictionOr. Setting it
			/// to null clears it, so the next RestrictionAnd or RestrictionOr starts fresh.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
        
			/// <summary>
			/// InnerOrderBy returns this same object, so sort terms added through it take effect on
			/// the next load.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
        
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition added becomes the restriction by itself. Later ones are
				// combined left to right, so a sequence of And and Or calls groups as ((a op b) op
				// c) with no precedence of And over Or.
				if ( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
        
			/// <summary>
			/// Works like RestrictionAnd but joins with Or. Example: RestrictionAnd(a),
			/// RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c. To get a Or (b And c),
			/// build b.And(c) first and pass that here.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if ( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion

		#region class EjuserRow.EjuserRowIdx

		/// <summary>
		/// An empty abstract layer between EjuserRowIdxBase and the concrete indexes. IdxEjuserId
		/// and CustomSearch both derive from it, so a member added here reaches both.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class EjuserRowIdx : EjuserRow.EjuserRowIdxBase
		{
		}

		#endregion class EjuserRow.EjuserRowIdx
	}

	#endregion
}
