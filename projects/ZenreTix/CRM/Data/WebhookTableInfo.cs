#nullable disable

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ZenreTix.Data;
using ZenreTix.Data.Setup;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

using System.Diagnostics.CodeAnalysis;



namespace ZenreTix.CRM.Data
{
  /// <summary>
  /// Info about the Webhook table, including all foriegn keys to other tables.
  /// <para>Table comment:</para>
  /// <para>Webhook.state valid values:</para>
  /// <para>    8 - Active</para>
  /// <para>    32 - Inactive</para>
  /// <para>    64 - Paused</para>
  /// <para>    128 - Deactivated</para>
  /// <para>Webhook.type valid values:</para>
  /// <para>    RESTpost = Receive notifications as http post to the endpoint specified</para>
  /// <para>    SignalR = Receive notifications via an overlaying SignalR hub</para>
  /// <para>Table CommentL=1129</para>
  /// </summary>
  [DatabaseTable("Webhook")]
  [ExcludeFromCodeCoverage]
  public class WebhookTableInfo : TableInfo
  {
    /// <summary>
    /// The dictionary lookup key for this table; it must match the name in the DatabaseTable
    /// attribute and the one passed to the base constructor.
    /// </summary>
    public const string DictionaryTableName = "Webhook";

    /// <summary>
    /// The unique table number in the runtime dictionary
    /// </summary>
    public int DictionaryTableNumber
    {
      get { return this.Definition.TableNumber; }
    }

    /// <summary>
    /// Marked obsolete with error set to true, so any compiled reference is rejected.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
      get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
    }

    public override SoTable Definition
    {
      get
      {
        // The null check is outside the lock, so concurrent first reads may each perform the
        // lookup; every one assigns the same dictionary entry.
        if (_definition == null)
        {
          lock(_defLock)
          {
            // Cached from the context current at first use and never refreshed afterwards.
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
          }
        }
        return _definition;
      }
    }
    private   SoTable _definition;
    private   object _defLock = new object();

    [DatabaseField("webhook_id")]
    private readonly Int32FieldInfo _webhookId;

    [DatabaseField("name")]
    private readonly StringFieldInfo _name;

    [DatabaseField("events")]
    private readonly StringFieldInfo _events;

    [DatabaseField("target_url")]
    private readonly StringFieldInfo _targetUrl;

    [DatabaseField("type")]
    private readonly StringFieldInfo _type;

    [DatabaseField("application_token")]
    private readonly StringFieldInfo _applicationToken;

    [DatabaseField("headers")]
    private readonly StringFieldInfo _headers;

    [DatabaseField("properties")]
    private readonly StringFieldInfo _properties;

    [DatabaseField("secret")]
    private readonly StringFieldInfo _secret;

    /// <summary>
    /// The state column uses its own descriptor type, WebhookStateFieldInfo, rather than a plain
    /// integer one; the table comment lists its valid values as 8, 32, 64 and 128.
    /// </summary>
    [DatabaseField("state")]
    private readonly WebhookStateFieldInfo _state;

    [DatabaseField("registered")]
    private readonly DateTimeFieldInfo _registered;

    [DatabaseField("registered_associate_id")]
    private readonly Int32FieldInfo _registeredAssociateId;

    [DatabaseField("updated")]
    private readonly DateTimeFieldInfo _updated;

    [DatabaseField("updated_associate_id")]
    private readonly Int32FieldInfo _updatedAssociateId;

    [DatabaseField("updatedCount")]
    private readonly UInt16FieldInfo _updatedCount;

    [DatabaseField("errors_email")]
    private readonly StringFieldInfo _errorsEmail;

    internal WebhookTableInfo()
      : base(DictionaryTableName)
    {
      _webhookId                 = new Int32FieldInfo (this, FieldDataType.Integer,  @"webhook_id");
      _name                      = new StringFieldInfo   (this, FieldDataType.VarChar,  @"name");
      _events                    = new StringFieldInfo   (this, FieldDataType.VarChar,  @"events");
      _targetUrl                 = new StringFieldInfo   (this, FieldDataType.VarChar,  @"target_url");
      // The type column is free text; the table comment names RESTpost and SignalR as its valid
      // values, and nothing here enforces them.
      _type                      = new StringFieldInfo   (this, FieldDataType.VarChar,  @"type");
      _applicationToken          = new StringFieldInfo   (this, FieldDataType.VarChar,  @"application_token");
      // Headers and properties are declared as String rather than VarChar, unlike the other text
      // columns of this table.
      _headers                   = new StringFieldInfo   (this, FieldDataType.String,   @"headers");
      _properties                = new StringFieldInfo   (this, FieldDataType.String,   @"properties");
      _secret                    = new StringFieldInfo   (this, FieldDataType.VarChar,  @"secret");
      // Stored as SmallInt; every documented state value, up to 128, fits within that range.
      _state                     = new WebhookStateFieldInfo  (this, FieldDataType.SmallInt, @"state");
      _registered                = new DateTimeFieldInfo (this, FieldDataType.DateTime, @"registered");
      _registeredAssociateId     = new Int32FieldInfo (this, FieldDataType.Integer,  @"registered_associate_id");
      _updated                   = new DateTimeFieldInfo (this, FieldDataType.DateTime, @"updated");
      _updatedAssociateId        = new Int32FieldInfo (this, FieldDataType.Integer,  @"updated_associate_id");
      // A SmallInt column read through an unsigned 16-bit descriptor, so the exposed range is 0 to
      // 65535.
      _updatedCount              = new UInt16FieldInfo (this, FieldDataType.SmallInt, @"updatedCount");
      _errorsEmail               = new StringFieldInfo   (this, FieldDataType.VarChar,  @"errors_email");

      // Only fields registered here are known to the base TableInfo; keep this list in step with
      // the fields declared above.
      RegisterFields(new FieldInfo[]
      {
        _webhookId,
        _name,
        _events,
        _targetUrl,
        _type,
        _applicationToken,
        _headers,
        _properties,
        _secret,
        _state,
        _registered,
        _registeredAssociateId,
        _updated,
        _updatedAssociateId,
        _updatedCount,
        _errorsEmail,
      });
    }

    /// <summary>Specific info about the 'webhook_id' database field</summary>
    public Int32FieldInfo WebhookId
    {
      get { return _webhookId; }
    }

    /// <summary>Specific info about the 'name' database field</summary>
    public StringFieldInfo Name
    {
      get { return _name; }
    }

    /// <summary>Specific info about the 'events' database field</summary>
    public StringFieldInfo Events
    {
      get { return _events; }
    }

    /// <summary>Specific info about the 'target_url' database field</summary>
    public StringFieldInfo TargetUrl
    {
      get { return _targetUrl; }
    }

    /// <summary>Specific info about the 'type' database field</summary>
    public StringFieldInfo Type
    {
      get { return _type; }
    }

    /// <summary>Specific info about the 'application_token' database field</summary>
    public StringFieldInfo ApplicationToken
    {
      get { return _applicationToken; }
    }

    /// <summary>Specific info about the 'headers' database field</summary>
    public StringFieldInfo Headers
    {
      get { return _headers; }
    }

    /// <summary>Specific info about the 'properties' database field</summary>
    public StringFieldInfo Properties
    {
      get { return _properties; }
    }

    /// <summary>Specific info about the 'secret' database field</summary>
    public StringFieldInfo Secret
    {
      get { return _secret; }
    }

    /// <summary>Specific info about the 'state' database field</summary>
    public WebhookStateFieldInfo State
    {
      get { return _state; }
    }

    /// <summary>Specific info about the 'registered' database field</summary>
    public DateTimeFieldInfo Registered
    {
      get { return _registered; }
    }

    /// <summary>Specific info about the 'registered_associate_id' database field</summary>
    public Int32FieldInfo RegisteredAssociateId
    {
      get { return _registeredAssociateId; }
    }

    /// <summary>Specific info about the 'updated' database field</summary>
    public DateTimeFieldInfo Updated
    {
      get { return _updated; }
    }

    /// <summary>Specific info about the 'updated_associate_id' database field</summary>
    public Int32FieldInfo UpdatedAssociateId
    {
      get { return _updatedAssociateId; }
    }

    /// <summary>Specific info about the 'updatedCount' database field</summary>
    public UInt16FieldInfo UpdatedCount
    {
      get { return _updatedCount; }
    }

    /// <summary>Specific info about the 'errors_email' database field</summary>
    public StringFieldInfo ErrorsEmail
    {
      get { return _errorsEmail; }
    }

    /// <summary>
    /// Inner join, so rows whose registered_associate_id has no matching Associate row drop out of
    /// the result.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(targetTable.AssociateId));
      }
    }

    /// <summary>
    /// Same as the registering join but on updated_associate_id; joining both at once needs two
    /// Associate aliases.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(targetTable.AssociateId));
      }
    }
  }
}
