/*
 * Holds one user record as a plain set of public mutable fields with no methods, so any code can
 * read or assign each value directly. Field initializers give a new instance its starting values;
 * fields without one start at the language default for their type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;

using ZenreTix.CRM.SODataAccess;
using ZenreTix.Data;
using ZenreTix.DataAccess;
using ZenreTix.Globalization;
using ZenreTix.Security;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// The attribute keeps this class out of code coverage measurement.
/// </summary>
[ExcludeFromCodeCoverage]
public class EjuserRecordData
{
    public int EjuserId;
    public string Loginname = string.Empty;
    /// <summary>
    /// Several integer identifiers start at -1 rather than the zero an uninitialized int would
    /// hold.
    /// </summary>
    public int Usergroup = -1;
    public string Username = string.Empty;
    public string Password = string.Empty;
    public string Firstname = string.Empty;
    public string Middlename = string.Empty;
    public string Lastname = string.Empty;
    public string Email = string.Empty;
    public string Signature = string.Empty;
    public string Language = string.Empty;
    public string Dictionary = string.Empty;
    public int DefaultCategory = -1;
    public string Textareasize = string.Empty;
    public int ProfileId = -1;
    public int AccessLevel;
    public string HiddenBagBitset = string.Empty;
    /// <summary>
    /// Date fields start at DateTime.MinValue instead of being nullable.
    /// </summary>
    public DateTime NotifyExternalLock = DateTime.MinValue;
    public string NotifyExternalSource = string.Empty;
    public short Status;
    public int NotifyMask;
    public int EmailMask;
    public int SmsMask;
    public int Flags;
    public int LastCategory;
    public DateTime LastLoginAttempt = DateTime.MinValue;
    public int LoginAttempts;
    public int IdleTime;
    public short NewGui;
    /// <summary>
    /// Unlike most integer fields here, this one starts at 1.
    /// </summary>
    public int DefaultUser = 1;
    public string Sms = string.Empty;
    public short SimultaneousLogin;
    public int PictureId;
    public int DbiAgentId = -1;
    public string DbiKey = string.Empty;
    public DateTime DbiLastSyncronized = DateTime.MinValue;
    public DateTime DbiLastModified = DateTime.MinValue;
    public int MinuteOffset = 60;
    public short DateFormat = 4;
    public int DefaultStatusNewTicket;
    public int DefaultStatusAddMessage;
    public string NotPresent = string.Empty;
    public int NumExpandedMessages = 3;
    public string DateFormatString = string.Empty;
    public string TimeFormatString = string.Empty;
    public string DateFormatLongString = string.Empty;
    /// <summary>
    /// This field has no initializer, so it takes the default value of ChatStatus.
    /// </summary>
    public ChatStatus ChatStatus;
}
