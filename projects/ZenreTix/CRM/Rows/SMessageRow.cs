namespace ZenreTix.CRM.Rows
{
   /// <summary>
   /// Auto-generated class representing table <c>SMessage.</c> for persisting the row.
   /// </summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class SMessageRow : ZenreTix.CRM.Rows.TableRowBase
   {
      /// <summary>
      /// Auto-generated base class of indexed row. Please use either derived subclass to instantiate a class of this type, 
      /// or just use the convenience methods directly on the <see cref="SMessageRow"/> class.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public abstract class SMessageRowIdxBase : ZenreTix.CRM.Rows.IdxBase<ZenreTix.CRM.Data.SMessageTableInfo>
      {
          public static implicit operator SMessageRows(SMessageRowIdxBase pThis)
          {
              return pThis.ToSMessageRows();
          }


         /// <summary>
         /// Base constructor. SHOULD NOT BE USED directly.
         /// </summary>
         protected SMessageRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetSMessageTableInfo()) {}

         /// <summary>
         /// Use the inherited TableInfo property instead.
         /// </summary>
         [System.Obsolete("Use the inherited TableInfo property instead.", false)]
         public ZenreTix.CRM.Data.SMessageTableInfo SMessageTableInfo
         {
            get { return TableInfo; }
         }

         /// <summary>
         /// Loads the first row from the database that matches this search criteria.  Use in conjunction with other
         /// restrictions and / or order by clauses to filter efficiently.
         /// </summary>
         public async System.Threading.Tasks.Task<SMessageRow?> ToSMessageRowAsync(
            System.Threading.CancellationToken cancellationToken = default)
         {
            return await ToSMessageRowAsync(null, cancellationToken);
         }

         /// <summary>
         /// Loads the first row from the database that matches this search criteria.  Use in conjunction with other
         /// restrictions and / or order by clauses to filter efficiently.
         /// A handler can be provided to specify how specification expressions are to be handled.
         /// </summary>
         public async System.Threading.Tasks.Task<SMessageRow?> ToSMessageRowAsync(
            ZenreTix.CRM.Rows.ITableRowLoadHandler? handler,
            System.Threading.CancellationToken cancellationToken = default)
         {
            // The index object itself is passed to the factory so the new row takes its table info
            // and search criteria from it; the row is returned even when the load finds no match,
            // so callers check its state rather than only testing for null.
            var row = (SMessageRow)ZenreTix.Factory.ClassFactory.Create(typeof(SMessageRow), new object[] { this });
            // Loading runs through the base row, which asks this index for its restriction and,
            // for a key index, lets UpdateRow put the key onto the row first.
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
         }

         /// <summary>
         /// Loads all rows from the database that match the given search criteria.  You can use this method to load
         /// the entire contents of a table, or use it in conjunction with a search criteria or order by clause.
         /// </summary>
         public async System.Threading.Tasks.Task<SMessageRows> ToSMessageRowsAsync(
            System.Threading.CancellationToken cancellationToken = default)
         {
            return await ToSMessageRowsAsync(null, cancellationToken);
         }

         /// <summary>
         /// Loads all rows from the database that match the given search criteria.  You can use this method to load
         /// the entire contents of a table, or use it in conjunction with a search criteria or order by clause.
         /// A handler factory can be provided to specify how specification expressions are to be handled
         /// for each of the loaded rows.
         /// </summary>
         public async System.Threading.Tasks.Task<SMessageRows> ToSMessageRowsAsync(
            ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory? tableRowHandlerFactory,
            System.Threading.CancellationToken cancellationToken = default)
         {
            // The collection is built around this index so every loaded row shares its restriction
            // and order.
            var rows = new SMessageRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
         }

         /// <summary>
         /// Loads the first row from the database that matches this search criteria.
         /// </summary>
         public SMessageRow? ToSMessageRow()
         {
            return ToSMessageRow(null);
         }

         /// <summary>
         /// Loads the first row from the database that matches this search criteria, using the given handler.
         /// </summary>
         public SMessageRow? ToSMessageRow(ZenreTix.CRM.Rows.ITableRowLoadHandler? handler)
         {
            // Synchronous twin of the async loader; the same factory call and index hand-off
            // apply, so the two paths must stay in step.
            var row = (SMessageRow)ZenreTix.Factory.ClassFactory.Create(typeof(SMessageRow), new object[] { this });
            row.RowLoad(handler);
            return row;
         }

         /// <summary>
         /// Loads all rows from the database that match the given search criteria.
         /// </summary>
         public SMessageRows ToSMessageRows()
         {
            return ToSMessageRows(null);
         }

         /// <summary>
         /// Loads all rows from the database that match the given search criteria, using the given handler factory.
         /// </summary>
         public SMessageRows ToSMessageRows(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory? tableRowHandlerFactory)
         {
            var rows = new SMessageRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
         }

      }

      /// <summary>
      /// Auto-generated indexed row class <c>SMessage.</c> for persisting the row.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public abstract class SMessageRowIdx : SMessageRowIdxBase
      {

      }

      /// <summary>
      /// Auto-generated indexed on unique constraint <b><c>PK_SMessage</c></b>.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public class IdxSMessageId : SMessageRowIdx
      {
         /// <summary>
         /// Key value captured at construction; it is used both in the WHERE restriction and to
         /// seed the row's current key.
         /// </summary>
         private int _sMessageId;

         /// <summary>
         /// Initializes an instance of the indexed row class.  All (required) index column(s) of the SMessage table are passed into the constructor.
         /// </summary>
         public IdxSMessageId(int sMessageId)
         {
            _sMessageId = sMessageId;
         }

         /// <summary>
         /// Intended for internal (framework) use only.
         /// </summary>
         public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
         {
            var row = (SMessageRow)baseRow;
            // Writes the key straight into the row's current field before loading, so a row that
            // finds nothing still reports the requested id as its current key while its persisted
            // key stays 0.
            row._currentSMessageId = _sMessageId;
         }

         /// <summary>
         /// Intended for internal (framework) use only.
         /// </summary>
         protected override ZenreTix.Data.SQL.Restriction InnerRestriction
         {
            get
            {
               // The id goes in as a query parameter, not as literal SQL text.
               return TableInfo.SMessageId.Equal(ZenreTix.Data.S.Parameter(_sMessageId));
            }
         }
      }

      /// <summary>
      /// Auto-generated custom search object that can be used to search for rows in the <c>SMessage.</c> table.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public sealed class CustomSearch : SMessageRowIdx
      {
         /// <summary>
         /// Default constructor, which will initialize a new ZenreTix.Data.SQL.OrderBy member for you.
         /// </summary>
         public CustomSearch()
         {
            // An order-by object always exists from construction, so callers can add sort items
            // without a null check.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
         }

         /// <summary>
         /// Intended for internal (framework) use only.
         /// </summary>
         public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
         {
         }

         /// <summary>
         /// Exposes the protected restriction property.
         /// </summary>
         protected override ZenreTix.Data.SQL.Restriction InnerRestriction
         {
            // Null until a restriction is set or appended; what a null restriction selects is
            // decided by the base search code.
            get { return _restriction; }
         }

         /// <summary>
         /// Exposes the protected OrderBy property.
         /// </summary>
         protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
         {
            get { return _orderBy; }
         }

         /// <summary>
         /// Search criteria used to search through the rows in the <c>SMessage.</c> table.
         /// </summary>
         public ZenreTix.Data.SQL.Restriction Restriction
         {
            set {  _restriction = value;  }
            get { return _restriction; }
         }

         private ZenreTix.Data.SQL.Restriction _restriction;

         /// <summary>
         /// Order by object to control the order of the rows found in the <c>SMessage.</c> table.
         /// Editable properties are:
         /// 1) OrderByItems i.e. the order of the rows found in the table.
         /// 2) FetchDirection i.e. ascending / descending
         /// Note: Other members of the ZenreTix.Data.SQL.OrderBy object are not editable because
         /// they would have influence on the success of the framework execution.
         /// </summary>
         public ZenreTix.Data.SQL.OrderBy OrderBy
         {
            get { return _orderBy; }
         }
         private ZenreTix.Data.SQL.OrderBy _orderBy;

         /// <summary>
         /// Append a restriction using an <c>SQL AND</c>.
         /// </summary>
         public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
         {
            // The first call only stores the restriction, so no AND with an empty left-hand side
            // is ever built.
            if (_restriction is null)
            {
               _restriction = rightHandSide;
            }
            else
            {
               // The new part is joined to the whole existing restriction, so calls combine left
               // to right: A, then And B, then And C gives (A and B) and C.
               _restriction = _restriction.And(rightHandSide);
            }
         }

         /// <summary>
         /// Append a restriction using an <c>SQL OR</c>.
         /// </summary>
         public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
         {
            // As with RestrictionAnd, the first call only stores the restriction.
            if (_restriction is null)
            {
               _restriction = rightHandSide;
            }
            else
            {
               // The new part is ORed with everything built so far, so A, then Or B, then And C
               // gives (A or B) and C, not A or (B and C).
               _restriction = _restriction.Or(rightHandSide);
            }
         }
      }

      #region Properties
      /// <inheritdoc />
      public override object? this[string fieldName]
      {
         get
         {
            // Names are matched case-insensitively with underscores removed, so "SMessage_Id",
            // "SMESSAGEID" and "id" all reach the key.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
               case "id":
               case "smessageid": return SMessageId;
               case "plainmessage": return PlainMessage;
               case "htmlmessage": return HtmlMessage;
               case "smsmessage": return SmsMessage;
               case "description": return Description;
               case "subject": return Subject;
               case "headerfield": return HeaderField;
               case "flags": return Flags;
               case "folderid": return FolderId;
               case "inlineimages": return InlineImages;
               case "registerviews": return RegisterViews;
               case "accesskey": return AccessKey;
               case "registered": return Registered;
               case "registeredassociateid": return RegisteredAssociateId;
               case "updated": return Updated;
               case "updatedassociateid": return UpdatedAssociateId;
               case "updatedcount": return UpdatedCount;
               case "documentmessage": return DocumentMessage;
               case "longdescription": return LongDescription;
               case "design": return Design;
               case "designtype": return Designtype;
               // Unknown names throw instead of returning null, so a misspelt field fails loudly.
               default: throw new System.ArgumentException("Unknown field: " + fieldName);
            }
         }
         set
         {
            // Same name normalisation as the getter, so any spelling accepted for reading is
            // accepted for writing.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
               case "id":
               // The key is read-only through the indexer; it changes only through SetPrimaryKey,
               // SetRowAsNew or loading.
               case "smessageid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
               case "plainmessage": PlainMessage = (string)value; break;
                  case "htmlmessage": HtmlMessage = (string)value; break;
                  case "smsmessage": SmsMessage = (string)value; break;
                  case "description": Description = (string)value; break;
                  case "subject": Subject = (string)value; break;
                  case "headerfield": HeaderField = (string)value; break;
                  // Casts unbox exactly: a boxed int given for a short field such as InlineImages
                  // throws InvalidCastException, and null for any value-type field throws
                  // NullReferenceException.
                  case "flags": Flags = (ZenreTix.Data.ShipmentMessageType)value; break;
                  case "folderid": FolderId = (int)value; break;
                  case "inlineimages": InlineImages = (short)value; break;
                  case "registerviews": RegisterViews = (short)value; break;
                  case "accesskey": AccessKey = (string)value; break;
                  case "registered": Registered = (System.DateTime)value; break;
                  case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                  case "updated": Updated = (System.DateTime)value; break;
                  case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                  case "updatedcount": UpdatedCount = (short)value; break;
                  case "documentmessage": DocumentMessage = (int)value; break;
                  case "longdescription": LongDescription = (string)value; break;
                  case "design": Design = (string)value; break;
                  case "designtype": Designtype = (ZenreTix.Data.DesignType)value; break;
                  default: throw new System.ArgumentException("Unknown field: " + fieldName);
            }
         }
      }

      /// <inheritdoc />
      protected override void InternalSetValue(string fieldName, object? value)
      {
         // Framework-side setter with the same name rules; strings may be null here, but
         // value-type fields still need a boxed value of the exact type.
         switch (fieldName.ToLowerInvariant().Replace("_", ""))
         {
            case "id":
            // The key stays protected even on this internal path.
            case "smessageid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
            case "plainmessage": PlainMessage = (string?)value; break;
               case "htmlmessage": HtmlMessage = (string?)value; break;
               case "smsmessage": SmsMessage = (string?)value; break;
               case "description": Description = (string?)value; break;
               case "subject": Subject = (string?)value; break;
               case "headerfield": HeaderField = (string?)value; break;
               // The null-forgiving operator only silences the compiler; a null value for this or
               // any other value-type field still throws at the unbox.
               case "flags": Flags = (ZenreTix.Data.ShipmentMessageType)value!; break;
               case "folderid": FolderId = (int)value!; break;
               case "inlineimages": InlineImages = (short)value!; break;
               case "registerviews": RegisterViews = (short)value!; break;
               case "accesskey": AccessKey = (string?)value; break;
               case "registered": Registered = (System.DateTime)value!; break;
               case "registeredassociateid": RegisteredAssociateId = (int)value!; break;
               case "updated": Updated = (System.DateTime)value!; break;
               case "updatedassociateid": UpdatedAssociateId = (int)value!; break;
               case "updatedcount": UpdatedCount = (short)value!; break;
               case "documentmessage": DocumentMessage = (int)value!; break;
               case "longdescription": LongDescription = (string?)value; break;
               case "design": Design = (string?)value; break;
               case "designtype": Designtype = (ZenreTix.Data.DesignType)value!; break;
               default: throw new System.ArgumentException("Unknown field: " + fieldName);
         }
      }

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected string _persistedPlainMessage = string.Empty;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected string _persistedHtmlMessage = string.Empty;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected string _persistedSmsMessage = string.Empty;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected string _persistedDescription = string.Empty;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected string _persistedSubject = string.Empty;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected string _persistedHeaderField = string.Empty;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected int _persistedSMessageId = 0;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected ZenreTix.Data.ShipmentMessageType _persistedFlags = 0;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected int _persistedFolderId = -1;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected short _persistedInlineImages = 0;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected short _persistedRegisterViews = 0;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected string _persistedAccessKey = string.Empty;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected System.DateTime _persistedRegistered = new System.DateTime();

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected int _persistedRegisteredAssociateId = 0;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected System.DateTime _persistedUpdated = new System.DateTime();

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected int _persistedUpdatedAssociateId = 0;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected short _persistedUpdatedCount = 0;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected int _persistedDocumentMessage = 0;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected string _persistedLongDescription = string.Empty;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected string _persistedDesign = string.Empty;

      /// <summary>
      /// Value of the field as loaded from the database.
      /// </summary>
      protected ZenreTix.Data.DesignType _persistedDesigntype = default;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>PlainMessage</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.PlainMessage" />.
      /// </summary>
      protected string _currentPlainMessage = string.Empty;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>HtmlMessage</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.HtmlMessage" />.
      /// </summary>
      protected string _currentHtmlMessage = string.Empty;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>SmsMessage</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.SmsMessage" />.
      /// </summary>
      protected string _currentSmsMessage = string.Empty;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>Description</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.Description" />.
      /// </summary>
      protected string _currentDescription = string.Empty;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>Subject</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.Subject" />.
      /// </summary>
      protected string _currentSubject = string.Empty;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>HeaderField</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.HeaderField" />.
      /// </summary>
      protected string _currentHeaderField = string.Empty;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>SMessageId</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.SMessageId" />.
      /// </summary>
      protected int _currentSMessageId = 0;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>Flags</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.Flags" />.
      /// </summary>
      protected ZenreTix.Data.ShipmentMessageType _currentFlags = 0;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>FolderId</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.FolderId" />.
      /// </summary>
      protected int _currentFolderId = -1;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>InlineImages</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.InlineImages" />.
      /// </summary>
      protected short _currentInlineImages = 0;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>RegisterViews</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.RegisterViews" />.
      /// </summary>
      protected short _currentRegisterViews = 0;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>AccessKey</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.AccessKey" />.
      /// </summary>
      protected string _currentAccessKey = string.Empty;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>Registered</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.Registered" />.
      /// </summary>
      protected System.DateTime _currentRegistered = new System.DateTime();

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>RegisteredAssociateId</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.RegisteredAssociateId" />.
      /// </summary>
      protected int _currentRegisteredAssociateId = 0;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>Updated</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.Updated" />.
      /// </summary>
      protected System.DateTime _currentUpdated = new System.DateTime();

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>UpdatedAssociateId</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.UpdatedAssociateId" />.
      /// </summary>
      protected int _currentUpdatedAssociateId = 0;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>UpdatedCount</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.UpdatedCount" />.
      /// </summary>
      protected short _currentUpdatedCount = 0;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>DocumentMessage</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.DocumentMessage" />.
      /// </summary>
      protected int _currentDocumentMessage = 0;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>LongDescription</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.LongDescription" />.
      /// </summary>
      protected string _currentLongDescription = string.Empty;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>Design</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.Design" />.
      /// </summary>
      protected string _currentDesign = string.Empty;

      /// <summary>
      /// Loaded field value from the database in to the column/field <c>Designtype</c>, exposed as a property called:
      /// <see cref="ZenreTix.CRM.Rows.SMessageRow.Designtype" />.
      /// </summary>
      protected ZenreTix.Data.DesignType _currentDesigntype = default;

      /// <summary>
      /// Indicates whether the value of the given field is known, i.e. whether it may be read.
      /// </summary>
      public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
      {
         // && binds tighter than ||: a stored row needs the very same table-info instance, while a
         // new row only needs a field from the same table, for example a second alias of it.
         if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
         {
            // Field names use the same normalisation as the indexer, but the key is matched here
            // only under the name "id".
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
               case "id":
               // Knowing a value depends only on the caller's read right for that column, not on
               // whether the row was ever loaded.
               return _sentries.FieldRight(_tableInfo.SMessageId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "plainmessage":
                  return _sentries.FieldRight(_tableInfo.PlainMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "htmlmessage":
                  return _sentries.FieldRight(_tableInfo.HtmlMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "smsmessage":
                  return _sentries.FieldRight(_tableInfo.SmsMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "description":
                  return _sentries.FieldRight(_tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "subject":
                  return _sentries.FieldRight(_tableInfo.Subject).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "headerfield":
                  return _sentries.FieldRight(_tableInfo.HeaderField).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "flags":
                  return _sentries.FieldRight(_tableInfo.Flags).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "folderid":
                  return _sentries.FieldRight(_tableInfo.FolderId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "inlineimages":
                  return _sentries.FieldRight(_tableInfo.InlineImages).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "registerviews":
                  return _sentries.FieldRight(_tableInfo.RegisterViews).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "accesskey":
                  return _sentries.FieldRight(_tableInfo.AccessKey).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "registered":
                  return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "registeredassociateid":
                  return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "updated":
                  return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "updatedassociateid":
                  return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "updatedcount":
                  return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "documentmessage":
                  return _sentries.FieldRight(_tableInfo.DocumentMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "longdescription":
                  return _sentries.FieldRight(_tableInfo.LongDescription).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "design":
                  return _sentries.FieldRight(_tableInfo.Design).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                  case "designtype":
                  return _sentries.FieldRight(_tableInfo.Designtype).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
            }
         }
         // Fields of other tables and unmatched names end here and count as unknown, rather than
         // throwing.
         return false;
      }

      /// <summary>
      /// Returns the loaded value of the field, which was persisted in the database at the moment the data row was loaded, thus not any local changes.
      /// </summary>
      public override object? GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
      {
         // Same table check as IsPersistedFieldValueKnown, so both methods agree on which fields
         // belong to this row.
         if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
         {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
               case "id":
               // Without read right each field gives its type's empty value instead of the stored
               // one: 0, empty string, -1 for FolderId, DateTime.MinValue for dates, default for
               // Designtype.
               return _sentries.FieldRight(_tableInfo.SMessageId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSMessageId : 0;
                  case "plainmessage":
                  return _sentries.FieldRight(_tableInfo.PlainMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedPlainMessage : string.Empty;
                  case "htmlmessage":
                  return _sentries.FieldRight(_tableInfo.HtmlMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedHtmlMessage : string.Empty;
                  case "smsmessage":
                  return _sentries.FieldRight(_tableInfo.SmsMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSmsMessage : string.Empty;
                  case "description":
                  return _sentries.FieldRight(_tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDescription : string.Empty;
                  case "subject":
                  return _sentries.FieldRight(_tableInfo.Subject).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSubject : string.Empty;
                  case "headerfield":
                  return _sentries.FieldRight(_tableInfo.HeaderField).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedHeaderField : string.Empty;
                  case "flags":
                  // The literal 0 is boxed as int, not as the enum, when read right is missing, so
                  // callers must not unbox the result straight to the enum type.
                  return _sentries.FieldRight(_tableInfo.Flags).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedFlags : 0;
                  case "folderid":
                  return _sentries.FieldRight(_tableInfo.FolderId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedFolderId : -1;
                  case "inlineimages":
                  // The (short) cast keeps the boxed type short in both branches; a plain 0 would
                  // box as int and an unbox to short would then throw.
                  return _sentries.FieldRight(_tableInfo.InlineImages).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedInlineImages : (short)0;
                  case "registerviews":
                  return _sentries.FieldRight(_tableInfo.RegisterViews).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisterViews : (short)0;
                  case "accesskey":
                  return _sentries.FieldRight(_tableInfo.AccessKey).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedAccessKey : string.Empty;
                  case "registered":
                  return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                  case "registeredassociateid":
                  return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                  case "updated":
                  return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                  case "updatedassociateid":
                  return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                  case "updatedcount":
                  return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                  case "documentmessage":
                  return _sentries.FieldRight(_tableInfo.DocumentMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDocumentMessage : 0;
                  case "longdescription":
                  return _sentries.FieldRight(_tableInfo.LongDescription).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedLongDescription : string.Empty;
                  case "design":
                  return _sentries.FieldRight(_tableInfo.Design).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDesign : string.Empty;
                  case "designtype":
                  return _sentries.FieldRight(_tableInfo.Designtype).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDesigntype : default(ZenreTix.Data.DesignType);
                  default:
                  // Unlike IsPersistedFieldValueKnown, an unmatched name of this table throws.
                  throw new System.ArgumentException("Unknown field: " + field.Name);
            }
         }
         // Null means the field belongs to another table, not that the stored value is null.
         return null;
      }

      #endregion

      /// <summary>
      /// Initialize an instance of the row.  Intended for internal (framework) purpose only.
      /// </summary>
      internal protected SMessageRow(SMessageRowIdxBase? idx) : base(idx)
      {
         // A row built by an index shares that index's table info, so restrictions and loaded
         // columns refer to the same instance; without an index the shared SMessage table info is
         // used.
         if (!(idx is null))
         {
            _tableInfo = idx.TableInfo;
         }
         else
         {
            _tableInfo = ZenreTix.Data.TablesInfo.GetSMessageTableInfo();
         }
      }

      /// <summary>
      /// Initialize a new instance of the row. Should be created by the appropriate factory.
      /// </summary>
      public static SMessageRow CreateNew()
      {
         // Creation goes through the class factory so a registered subclass can be handed out
         // instead of this class.
         return (SMessageRow)ZenreTix.Factory.ClassFactory.Create(typeof(SMessageRow));
      }

      /// <summary>
      /// Utility method that allows for loading a row directly from an open document.
      /// Intended for internal (framework) purposes only.
      /// </summary>
      public static SMessageRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SMessageTableInfo tableInfo)
      {
         var result = CreateNew();
         // A null key column, as from an outer join with no matching row, leaves the result as a
         // blank new row instead of loading.
         if (reader[tableInfo.SMessageId] != null)
         {
            result.Load(reader, tableInfo);
         }
         return result;
      }

      /// <summary>
      /// Utility method for loading an actual row based on the self restriction of the search object.  Limit the number
      /// of records returned by the query to 1.
      /// </summary>
      public static async System.Threading.Tasks.Task<SMessageRow?> GetFromCustomSearchAsync(CustomSearch query,
         System.Threading.CancellationToken cancellationToken = default)
      {
         // Loads only the first match; the order-by on the search decides which row that is.
         return await query.ToSMessageRowAsync(cancellationToken);
      }
      /// <summary>
      /// Utility method for loading an actual row based on the information specified in the given CustomSearch object.
      /// </summary>
      public static SMessageRow? GetFromCustomSearch(CustomSearch query)
      {
         return query.ToSMessageRow();
      }

      /// <summary>
      /// Utility method for loading an actual row based on a search criteria.
      /// </summary>
      public static async System.Threading.Tasks.Task<SMessageRow?> GetFromIdxSMessageIdAsync(int sMessageId,
         System.Threading.CancellationToken cancellationToken = default)
      {
         // Finds by primary key; when no row has that id the returned row still carries the
         // requested id as its current key but stays new.
         var idx = new IdxSMessageId(sMessageId);
         return await idx.ToSMessageRowAsync(cancellationToken);
      }

      /// <inheritdoc />
      public override ZenreTix.Data.SQL.TableInfo TableInfo
      {
         get { return _tableInfo; }
      }

      /// <summary>
      /// Returns the actual instance of the <see cref="SMessageTableInfo"/>.
      /// </summary>
      public ZenreTix.CRM.Data.SMessageTableInfo SMessageTableInfo
      {
         get { return _tableInfo; }
      }

      /// <inheritdoc />
      public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy,
         System.Threading.CancellationToken cancellationToken = default)
      {
         await RowDefaulter
            .SetDefaultsAsync(this, strategy, cancellationToken);
      }

      /// <summary>
      /// Returns a short description of the row, listing its state, primary key and non-empty text fields.
      /// </summary>
      public override string ToString()
      {
         // The text contains the key and every non-empty text field, message bodies included, so
         // it can grow long.
         string text = "SMessage ";
         if (IsNew)
            text += "[New] ";
         if (IsDirty)
            text += "[Dirty] ";
         // A new row shows 0, or -1 after SetRowAsNew.
         text = text + "(" + SMessageId.ToString() + ") ";
         if (_currentPlainMessage != string.Empty)
            text = text + _currentPlainMessage + ", ";
         if (_currentHtmlMessage != string.Empty)
            text = text + _currentHtmlMessage + ", ";
         if (_currentSmsMessage != string.Empty)
            text = text + _currentSmsMessage + ", ";
         if (_currentDescription != string.Empty)
            text = text + _currentDescription + ", ";
         if (_currentSubject != string.Empty)
            text = text + _currentSubject + ", ";
         if (_currentHeaderField != string.Empty)
            text = text + _currentHeaderField + ", ";
         if (_currentAccessKey != string.Empty)
            text = text + _currentAccessKey + ", ";
         if (_currentLongDescription != string.Empty)
            text = text + _currentLongDescription + ", ";
         if (_currentDesign != string.Empty)
            text = text + _currentDesign + ", ";
         return text;
      }

      private ZenreTix.CRM.Data.SMessageTableInfo _tableInfo;

      /// <inheritdoc />
      protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
      {
         // The current key is used, so after SetPrimaryKey the new value is what later statements
         // address.
         get { return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentSMessageId)); }
      }

      /// <inheritdoc />
      protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
      {
         get { return _tableInfo.SMessageId; }
      }

      /// <summary>
      /// Indicates whether this row is new i.e. does not yet exist in the database.
      /// </summary>
      public override bool IsNew
      {
         // A row counts as stored only once a non-zero key has been loaded or saved; a real row
         // with id 0 would be treated as new.
         get { return _persistedSMessageId == 0; }
      }

      /// <summary>
      /// If you want to insert, the current primary key value must change BEFORE persisting is performed.
      /// </summary>
      public override void SetRowAsNew()
      {
         // Reset current ID to invalid so IsNew will return true as expected
         _persistedSMessageId = 0; _currentSMessageId = -1;
      }

      /// <summary>
      /// Indicates whether any changes were made to the data row, thus a SQL INSERT or UPDATE command is required to persist the data.
      /// </summary>
      public override bool IsDirty
      {
         get
         {
            // Every field takes part, key included; a row differs from its stored state as soon as
            // any single pair differs.
            return _currentSMessageId != _persistedSMessageId || _currentPlainMessage != _persistedPlainMessage || _currentHtmlMessage != _persistedHtmlMessage || _currentSmsMessage != _persistedSmsMessage || _currentDescription != _persistedDescription || _currentSubject != _persistedSubject || _currentHeaderField != _persistedHeaderField || _currentFlags != _persistedFlags || _currentFolderId != _persistedFolderId || _currentInlineImages != _persistedInlineImages || _currentRegisterViews != _persistedRegisterViews || _currentAccessKey != _persistedAccessKey || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount || _currentDocumentMessage != _persistedDocumentMessage || _currentLongDescription != _persistedLongDescription || _currentDesign != _persistedDesign || _currentDesigntype != _persistedDesigntype;
         }
      }

      /// <inheritdoc />
      protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
      {
         get
         {
            var pairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
            // A new row sends every column, key included, because nothing is stored yet to diff
            // against.
            if (IsNew)
            {
               pairs[_tableInfo.SMessageId] = ZenreTix.Data.S.Parameter(_currentSMessageId);
               pairs[_tableInfo.PlainMessage] = ZenreTix.Data.S.Parameter(_currentPlainMessage);
               pairs[_tableInfo.HtmlMessage] = ZenreTix.Data.S.Parameter(_currentHtmlMessage);
               pairs[_tableInfo.SmsMessage] = ZenreTix.Data.S.Parameter(_currentSmsMessage);
               pairs[_tableInfo.Description] = ZenreTix.Data.S.Parameter(_currentDescription);
               pairs[_tableInfo.Subject] = ZenreTix.Data.S.Parameter(_currentSubject);
               pairs[_tableInfo.HeaderField] = ZenreTix.Data.S.Parameter(_currentHeaderField);
               // The enum goes to the database as a 16-bit value; unchecked wraps instead of
               // throwing, so an underlying value of 40000 would be written as -25536.
               pairs[_tableInfo.Flags] = ZenreTix.Data.S.Parameter(unchecked((short)_currentFlags), true);
               pairs[_tableInfo.FolderId] = ZenreTix.Data.S.Parameter(_currentFolderId);
               pairs[_tableInfo.InlineImages] = ZenreTix.Data.S.Parameter(_currentInlineImages, true);
               pairs[_tableInfo.RegisterViews] = ZenreTix.Data.S.Parameter(_currentRegisterViews, true);
               pairs[_tableInfo.AccessKey] = ZenreTix.Data.S.Parameter(_currentAccessKey);
               pairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
               pairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
               pairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
               pairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
               pairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
               pairs[_tableInfo.DocumentMessage] = ZenreTix.Data.S.Parameter(_currentDocumentMessage);
               pairs[_tableInfo.LongDescription] = ZenreTix.Data.S.Parameter(_currentLongDescription);
               pairs[_tableInfo.Design] = ZenreTix.Data.S.Parameter(_currentDesign);
               // Designtype is narrowed to 16 bits the same way as Flags, and OnLoad reads it back
               // through short, so the two must stay matching.
               pairs[_tableInfo.Designtype] = ZenreTix.Data.S.Parameter(unchecked((short)_currentDesigntype), true);
            }
            else
            {
               // An UPDATE is keyed on the stored id, so a changed current key is refused instead
               // of writing under one id while addressing another.
               if (_currentSMessageId != _persistedSMessageId)
                  throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. SMessage.SMessageId) should be the same for an SQL UPDATE command!");
               // Only changed columns are sent, so an UPDATE of a row with one edited field
               // touches just that column.
               if (_currentPlainMessage != _persistedPlainMessage)
                  pairs[_tableInfo.PlainMessage] = ZenreTix.Data.S.Parameter(_currentPlainMessage);
               if (_currentHtmlMessage != _persistedHtmlMessage)
                  pairs[_tableInfo.HtmlMessage] = ZenreTix.Data.S.Parameter(_currentHtmlMessage);
               if (_currentSmsMessage != _persistedSmsMessage)
                  pairs[_tableInfo.SmsMessage] = ZenreTix.Data.S.Parameter(_currentSmsMessage);
               if (_currentDescription != _persistedDescription)
                  pairs[_tableInfo.Description] = ZenreTix.Data.S.Parameter(_currentDescription);
               if (_currentSubject != _persistedSubject)
                  pairs[_tableInfo.Subject] = ZenreTix.Data.S.Parameter(_currentSubject);
               if (_currentHeaderField != _persistedHeaderField)
                  pairs[_tableInfo.HeaderField] = ZenreTix.Data.S.Parameter(_currentHeaderField);
               if (_currentFlags != _persistedFlags)
                  pairs[_tableInfo.Flags] = ZenreTix.Data.S.Parameter(unchecked((short)_currentFlags), true);
               if (_currentFolderId != _persistedFolderId)
                  pairs[_tableInfo.FolderId] = ZenreTix.Data.S.Parameter(_currentFolderId);
               if (_currentInlineImages != _persistedInlineImages)
                  pairs[_tableInfo.InlineImages] = ZenreTix.Data.S.Parameter(_currentInlineImages, true);
               if (_currentRegisterViews != _persistedRegisterViews)
                  pairs[_tableInfo.RegisterViews] = ZenreTix.Data.S.Parameter(_currentRegisterViews, true);
               if (_currentAccessKey != _persistedAccessKey)
                  pairs[_tableInfo.AccessKey] = ZenreTix.Data.S.Parameter(_currentAccessKey);
               if (_currentRegistered != _persistedRegistered)
                  pairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
               if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                  pairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
               if (_currentUpdated != _persistedUpdated)
                  pairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
               if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                  pairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
               if (_currentUpdatedCount != _persistedUpdatedCount)
                  pairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
               if (_currentDocumentMessage != _persistedDocumentMessage)
                  pairs[_tableInfo.DocumentMessage] = ZenreTix.Data.S.Parameter(_currentDocumentMessage);
               if (_currentLongDescription != _persistedLongDescription)
                  pairs[_tableInfo.LongDescription] = ZenreTix.Data.S.Parameter(_currentLongDescription);
               if (_currentDesign != _persistedDesign)
                  pairs[_tableInfo.Design] = ZenreTix.Data.S.Parameter(_currentDesign);
               if (_currentDesigntype != _persistedDesigntype)
                  pairs[_tableInfo.Designtype] = ZenreTix.Data.S.Parameter(unchecked((short)_currentDesigntype), true);
            }
            // For an unchanged stored row this collection is empty.
            return pairs;
         }
      }

      /// <summary>
      /// Get the current primary key value.
      /// </summary>
      public virtual int SMessageId
      {
         // The key has no public setter; it changes only through SetPrimaryKey, SetRowAsNew or
         // loading.
         get { return _currentSMessageId; }
      }

      /// <summary>
      /// Set the current value of the field <c>PlainMessage</c> in the database.
      /// </summary>
      public virtual string? PlainMessage
      {
         get { return _currentPlainMessage; }
         // Assigning null stores null despite the non-null field type; the row is then dirty
         // against a loaded empty string, and null is what gets sent on save.
         set { if (_currentPlainMessage != value) _currentPlainMessage = value!; }
      }

      /// <summary>
      /// Set the current value of the field <c>HtmlMessage</c> in the database.
      /// </summary>
      public virtual string? HtmlMessage
      {
         get { return _currentHtmlMessage; }
         set { if (_currentHtmlMessage != value) _currentHtmlMessage = value!; }
      }

      /// <summary>
      /// Set the current value of the field <c>SmsMessage</c> in the database.
      /// </summary>
      public virtual string? SmsMessage
      {
         get { return _currentSmsMessage; }
         set { if (_currentSmsMessage != value) _currentSmsMessage = value!; }
      }

      /// <summary>
      /// Set the current value of the field <c>Description</c> in the database.
      /// </summary>
      public virtual string? Description
      {
         get { return _currentDescription; }
         set { if (_currentDescription != value) _currentDescription = value!; }
      }

      /// <summary>
      /// Set the current value of the field <c>Subject</c> in the database.
      /// </summary>
      public virtual string? Subject
      {
         get { return _currentSubject; }
         set { if (_currentSubject != value) _currentSubject = value!; }
      }

      /// <summary>
      /// Set the current value of the field <c>HeaderField</c> in the database.
      /// </summary>
      public virtual string? HeaderField
      {
         get { return _currentHeaderField; }
         set { if (_currentHeaderField != value) _currentHeaderField = value!; }
      }

      /// <summary>
      /// Set the current value of the field <c>Flags</c> in the database.
      /// </summary>
      public virtual ZenreTix.Data.ShipmentMessageType Flags
      {
         get { return _currentFlags; }
         // Assigning the same value leaves the field untouched, so re-setting a loaded value never
         // makes the row dirty.
         set { if (_currentFlags != value) _currentFlags = value; }
      }

      /// <summary>
      /// Set the current value of the field <c>FolderId</c> in the database.
      /// </summary>
      public virtual int FolderId
      {
         get { return _currentFolderId; }
         // No range check is made here; -1 or any other int is accepted and only Validate may
         // adjust it.
         set { if (_currentFolderId != value) _currentFolderId = value; }
      }

      /// <summary>
      /// Set the current value of the field <c>InlineImages</c> in the database.
      /// </summary>
      public virtual short InlineImages
      {
         get { return _currentInlineImages; }
         set { if (_currentInlineImages != value) _currentInlineImages = value; }
      }

      /// <summary>
      /// Set the current value of the field <c>RegisterViews</c> in the database.
      /// </summary>
      public virtual short RegisterViews
      {
         get { return _currentRegisterViews; }
         set { if (_currentRegisterViews != value) _currentRegisterViews = value; }
      }

      /// <summary>
      /// Set the current value of the field <c>AccessKey</c> in the database.
      /// </summary>
      public virtual string? AccessKey
      {
         get { return _currentAccessKey; }
         set { if (_currentAccessKey != value) _currentAccessKey = value!; }
      }

      /// <summary>
      /// Set the current value of the field <c>Registered</c> in the database.
      /// </summary>
      public virtual System.DateTime Registered
      {
         get { return _currentRegistered; }
         set { if (_currentRegistered != value) _currentRegistered = value; }
      }

      /// <summary>
      /// Set the current value of the field <c>RegisteredAssociateId</c> in the database.
      /// </summary>
      public virtual int RegisteredAssociateId
      {
         get { return _currentRegisteredAssociateId; }
         set { if (_currentRegisteredAssociateId != value) _currentRegisteredAssociateId = value; }
      }

      /// <summary>
      /// Set the current value of the field <c>Updated</c> in the database.
      /// </summary>
      public virtual System.DateTime Updated
      {
         get { return _currentUpdated; }
         set { if (_currentUpdated != value) _currentUpdated = value; }
      }

      /// <summary>
      /// Set the current value of the field <c>UpdatedAssociateId</c> in the database.
      /// </summary>
      public virtual int UpdatedAssociateId
      {
         get { return _currentUpdatedAssociateId; }
         set { if (_currentUpdatedAssociateId != value) _currentUpdatedAssociateId = value; }
      }

      /// <summary>
      /// Set the current value of the field <c>UpdatedCount</c> in the database.
      /// </summary>
      public virtual short UpdatedCount
      {
         get { return _currentUpdatedCount; }
         set { if (_currentUpdatedCount != value) _currentUpdatedCount = value; }
      }

      /// <summary>
      /// Set the current value of the field <c>DocumentMessage</c> in the database.
      /// </summary>
      public virtual int DocumentMessage
      {
         get { return _currentDocumentMessage; }
         set { if (_currentDocumentMessage != value) _currentDocumentMessage = value; }
      }

      /// <summary>
      /// Set the current value of the field <c>LongDescription</c> in the database.
      /// </summary>
      public virtual string? LongDescription
      {
         get { return _currentLongDescription; }
         set { if (_currentLongDescription != value) _currentLongDescription = value!; }
      }

      /// <summary>
      /// Set the current value of the field <c>Design</c> in the database.
      /// </summary>
      public virtual string? Design
      {
         get { return _currentDesign; }
         set { if (_currentDesign != value) _currentDesign = value!; }
      }

      /// <summary>
      /// Set the current value of the field <c>Designtype</c> in the database.
      /// </summary>
      public virtual ZenreTix.Data.DesignType Designtype
      {
         get { return _currentDesigntype; }
         set { if (_currentDesigntype != value) _currentDesigntype = value; }
      }

      /// <summary>
      /// Resets all current values to the original value i.e. the same value of the loaded row from the database.
      /// </summary>
      protected override void Reset()
      {
         // The key is reset too, so a key set through SetPrimaryKey or SetRowAsNew is undone as
         // well.
         _currentSMessageId = _persistedSMessageId;
         _currentPlainMessage = _persistedPlainMessage;
         _currentHtmlMessage = _persistedHtmlMessage;
         _currentSmsMessage = _persistedSmsMessage;
         _currentDescription = _persistedDescription;
         _currentSubject = _persistedSubject;
         _currentHeaderField = _persistedHeaderField;
         _currentFlags = _persistedFlags;
         _currentFolderId = _persistedFolderId;
         _currentInlineImages = _persistedInlineImages;
         _currentRegisterViews = _persistedRegisterViews;
         _currentAccessKey = _persistedAccessKey;
         _currentRegistered = _persistedRegistered;
         _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
         _currentUpdated = _persistedUpdated;
         _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
         _currentUpdatedCount = _persistedUpdatedCount;
         _currentDocumentMessage = _persistedDocumentMessage;
         _currentLongDescription = _persistedLongDescription;
         _currentDesign = _persistedDesign;
         _currentDesigntype = _persistedDesigntype;
      }

      /// <inheritdoc />
      protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
      {
         // Table info is replaced with the one used for the query, so later field lookups match
         // the columns actually read.
         _tableInfo = (ZenreTix.CRM.Data.SMessageTableInfo)tableInfo;
         // Each cast unboxes the reader value as its exact type; a column coming back as another
         // type or as DBNull throws InvalidCastException.
         _persistedSMessageId = (int)reader[_tableInfo.SMessageId];
         _persistedPlainMessage = (string)reader[_tableInfo.PlainMessage];
         _persistedHtmlMessage = (string)reader[_tableInfo.HtmlMessage];
         _persistedSmsMessage = (string)reader[_tableInfo.SmsMessage];
         _persistedDescription = (string)reader[_tableInfo.Description];
         _persistedSubject = (string)reader[_tableInfo.Subject];
         _persistedHeaderField = (string)reader[_tableInfo.HeaderField];
         // A boxed short can only be unboxed as short, so it is unboxed first and then converted
         // to the enum.
         _persistedFlags = (ZenreTix.Data.ShipmentMessageType)(short)reader[_tableInfo.Flags];
         _persistedFolderId = (int)reader[_tableInfo.FolderId];
         _persistedInlineImages = (short)reader[_tableInfo.InlineImages];
         _persistedRegisterViews = (short)reader[_tableInfo.RegisterViews];
         _persistedAccessKey = (string)reader[_tableInfo.AccessKey];
         _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
         _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
         _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
         _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
         _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
         _persistedDocumentMessage = (int)reader[_tableInfo.DocumentMessage];
         _persistedLongDescription = (string)reader[_tableInfo.LongDescription];
         _persistedDesign = (string)reader[_tableInfo.Design];
         // Read back through short to mirror how InnerFieldValuePairs writes it.
         _persistedDesigntype = (ZenreTix.Data.DesignType)(short)reader[_tableInfo.Designtype];
         // Must run last: copying persisted into current after all fields are read leaves the row
         // clean and not dirty.
         Reset();
      }

      /// <inheritdoc />
      protected override void SetPrimaryKey(int primaryKey)
      {
         // Only the current key changes; the persisted key stays until a successful save copies it
         // over, so IsNew keeps its value until then.
         _currentSMessageId = primaryKey;
      }

      /// <inheritdoc />
      protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
      {
         await base.OnSaveAsync(batchSave);
      }

      /// <inheritdoc />
      protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
      {
         // A failed save leaves persisted values alone, so the row stays dirty and the same
         // changes can be sent again.
         if (bSucceeded)
         {
            // store current values as persisted
            if (SqlType == default(ZenreTix.Data.SQL.SqlType) || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
            {
               // Copying current into persisted makes IsNew false after an insert with a real key
               // and clears IsDirty; with any other SqlType the persisted values are left as they
               // were.
               _persistedSMessageId = _currentSMessageId;
               _persistedPlainMessage = _currentPlainMessage;
               _persistedHtmlMessage = _currentHtmlMessage;
               _persistedSmsMessage = _currentSmsMessage;
               _persistedDescription = _currentDescription;
               _persistedSubject = _currentSubject;
               _persistedHeaderField = _currentHeaderField;
               _persistedFlags = _currentFlags;
               _persistedFolderId = _currentFolderId;
               _persistedInlineImages = _currentInlineImages;
               _persistedRegisterViews = _currentRegisterViews;
               _persistedAccessKey = _currentAccessKey;
               _persistedRegistered = _currentRegistered;
               _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
               _persistedUpdated = _currentUpdated;
               _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
               _persistedUpdatedCount = _currentUpdatedCount;
               _persistedDocumentMessage = _currentDocumentMessage;
               _persistedLongDescription = _currentLongDescription;
               _persistedDesign = _currentDesign;
               _persistedDesigntype = _currentDesigntype;
            }
         }

         // The base is called after the copy so its handlers already see the row as stored.
         await base.OnSavedAsync(bSucceeded);
      }

      /// <inheritdoc />
      public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator)
      {
         // Fields go by ref so the validator can rewrite current values, for example trimming or
         // replacing them, before the save builds its parameters.
         rowValidator.ValidateField(ref _currentSMessageId, _tableInfo.SMessageId);
         rowValidator.ValidateField(ref _currentPlainMessage, _tableInfo.PlainMessage);
         rowValidator.ValidateField(ref _currentHtmlMessage, _tableInfo.HtmlMessage);
         rowValidator.ValidateField(ref _currentSmsMessage, _tableInfo.SmsMessage);
         rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
         rowValidator.ValidateField(ref _currentSubject, _tableInfo.Subject);
         rowValidator.ValidateField(ref _currentHeaderField, _tableInfo.HeaderField);
         rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
         rowValidator.ValidateField(ref _currentFolderId, _tableInfo.FolderId);
         rowValidator.ValidateField(ref _currentInlineImages, _tableInfo.InlineImages);
         rowValidator.ValidateField(ref _currentRegisterViews, _tableInfo.RegisterViews);
         rowValidator.ValidateField(ref _currentAccessKey, _tableInfo.AccessKey);
         rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
         rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
         rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
         rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
         rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
         rowValidator.ValidateField(ref _currentDocumentMessage, _tableInfo.DocumentMessage);
         rowValidator.ValidateField(ref _currentLongDescription, _tableInfo.LongDescription);
         rowValidator.ValidateField(ref _currentDesign, _tableInfo.Design);
         rowValidator.ValidateField(ref _currentDesigntype, _tableInfo.Designtype);
      }
   }
}
