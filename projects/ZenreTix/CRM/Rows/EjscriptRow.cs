using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Business logic implementation for the <b>Ejscript</b> table.
	///	<para>
	///  This is a generated class. DO NOT modify this file!
	/// </para>
	/// 	<para>
	///     This business logic class also contains these additional helper classes:
	///     <list type="bullet">
	///     <item><see cref="IdxEjscriptId"/></item>
	///     <item><see cref="IdxUniqueIdentifier"/></item>
	///     <item><see cref="CustomSearch"/></item>
	///     <item>For convenient instantiation of this class, the static methods <see cref="CreateNew()"/> and
	///           the family off GetFrom... are available. To create rows that can be quried in bulk (with the exception
	///           of <see cref="CustomSearch"/>, all of them should be instantiated with the GetFrom... methods.
	///     </item>
	///	    </list>
	/// </para>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class EjscriptRow : TableRowBase
	{
		/// <summary>
		/// Set in the constructor from the idx or from the shared table info, and replaced by
		/// OnLoad with the table info the query used. Every field lookup, parameter and rights
		/// check in this row goes through it, so it must never be left null.
		/// </summary>
		private EjscriptTableInfo _tableInfo;

	   /// <summary>
	    /// Gets/sets the field specified by the given column/field name.
	    /// <para>See the <see cref="TableRowBase.this[string]"/>-property for more information on how to use this property.</para>
	    /// </summary>
	    /// <value>The specified field as a value object.</value>
	    public override object this[string fieldName]
		{
            get
            {

                // Field names are matched case-insensitively with underscores dropped, so
                // "Ejscript_Id", "EJSCRIPTID" and "ejscriptid" all reach the same case. A new
                // column name must be added here in that folded form, or it falls through to the
                // ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
				    // "id" is an alias for the primary key; it is accepted alongside the full
				    // column name by the getter, the setter and InternalSetValue.
				    case "id":
				    case "ejscriptid":
					        return EjscriptId;
				    case "hierarchyid":
					        return HierarchyId;
				    case "description":
					        return Description;
				    case "includeid":
					        return IncludeId;
				    case "accesskey":
					        return AccessKey;
				    case "body":
					        return Body;
				    case "htmloutput":
					        return HtmlOutput;
				    case "longdescription":
					        return LongDescription;
				    case "extramenusid":
					        return ExtraMenusId;
				    case "uniqueidentifier":
					        return UniqueIdentifier;
				    case "registered":
					        return Registered;
				    case "registeredassociateid":
					        return RegisteredAssociateId;
				    case "updated":
					        return Updated;
				    case "updatedassociateid":
					        return UpdatedAssociateId;
				    case "updatedcount":
					        return UpdatedCount;
				    case "type":
					        return Type;
				    case "lastexechttp":
					        return LastExecHttp;
				    case "lastexecanonhttp":
					        return LastExecAnonHttp;
				    case "sourcecode":
					        return SourceCode;
				    case "includes":
					        return Includes;
				    case "lastcompiled":
					        return LastCompiled;
				    case "sourcemaps":
					        return SourceMaps;
				    case "blockedverbs":
					        return BlockedVerbs;
				    default:
					    throw new ArgumentException("Unknown field: " + fieldName);
			    }
			}
	        // Each case casts the boxed value straight to the column's exact type, so a value of
	        // another type throws InvalidCastException even when it would convert. For example, a
	        // boxed int for HtmlOutput fails, because HtmlOutput needs a short.
	        set
	        {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "ejscriptid":
                        // The primary key has no public setter. It changes only through
                        // SetPrimaryKey, SetRowAsNew, OnLoad or an idx's UpdateRow, so that the
                        // current and persisted ids cannot drift apart by a plain assignment.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
	                    case "hierarchyid":
	                        HierarchyId = (int)value;
	                        break;
	                    case "description":
	                        Description = (string)value;
	                        break;
	                    case "includeid":
	                        IncludeId = (string)value;
	                        break;
	                    case "accesskey":
	                        AccessKey = (string)value;
	                        break;
	                    case "body":
	                        Body = (string)value;
	                        break;
	                    case "htmloutput":
	                        HtmlOutput = (short)value;
	                        break;
	                    case "longdescription":
	                        LongDescription = (string)value;
	                        break;
	                    case "extramenusid":
	                        ExtraMenusId = (int)value;
	                        break;
	                    case "uniqueidentifier":
	                        UniqueIdentifier = (string)value;
	                        break;
	                    case "registered":
	                        Registered = (DateTime)value;
	                        break;
	                    case "registeredassociateid":
	                        RegisteredAssociateId = (int)value;
	                        break;
	                    case "updated":
	                        Updated = (DateTime)value;
	                        break;
	                    case "updatedassociateid":
	                        UpdatedAssociateId = (int)value;
	                        break;
	                    case "updatedcount":
	                        UpdatedCount = (short)value;
	                        break;
	                    case "type":
	                        Type = (ScriptType)value;
	                        break;
	                    case "lastexechttp":
	                        LastExecHttp = (DateTime)value;
	                        break;
	                    case "lastexecanonhttp":
	                        LastExecAnonHttp = (DateTime)value;
	                        break;
	                    case "sourcecode":
	                        SourceCode = (string)value;
	                        break;
	                    case "includes":
	                        Includes = (string)value;
	                        break;
	                    case "lastcompiled":
	                        LastCompiled = (DateTime)value;
	                        break;
	                    case "sourcemaps":
	                        SourceMaps = (string)value;
	                        break;
	                    case "blockedverbs":
	                        BlockedVerbs = (EjScriptVerb)value;
	                        break;
				    default:
					    throw new ArgumentException("Unknown field: " + fieldName);
			    }
			}
		}

		/// <summary>
        /// Sets the value of the specified as a value object.
		/// </summary>
		/// <param name="fieldName">The field to modify.</param>
		/// <param name="value">The new field value.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
            // Takes the same folded name form and the same exact-type casts as the indexer setter.
            // The two switches must be kept in step when a column is added.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
	    {
                    case "id":
                    case "ejscriptid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
	                case "hierarchyid":
	                    HierarchyId = (int)value;
	                    break;
	                case "description":
	                    Description = (string)value;
	                    break;
	                case "includeid":
	                    IncludeId = (string)value;
	                    break;
	                case "accesskey":
	                    AccessKey = (string)value;
	                    break;
	                case "body":
	                    Body = (string)value;
	                    break;
	                case "htmloutput":
	                    HtmlOutput = (short)value;
	                    break;
	                case "longdescription":
	                    LongDescription = (string)value;
	                    break;
	                case "extramenusid":
	                    ExtraMenusId = (int)value;
	                    break;
	                case "uniqueidentifier":
	                    UniqueIdentifier = (string)value;
	                    break;
	                case "registered":
	                    Registered = (DateTime)value;
	                    break;
	                case "registeredassociateid":
	                    RegisteredAssociateId = (int)value;
	                    break;
	                case "updated":
	                    Updated = (DateTime)value;
	                    break;
	                case "updatedassociateid":
	                    UpdatedAssociateId = (int)value;
	                    break;
	                case "updatedcount":
	                    UpdatedCount = (short)value;
	                    break;
	                case "type":
	                    Type = (ScriptType)value;
	                    break;
	                case "lastexechttp":
	                    LastExecHttp = (DateTime)value;
	                    break;
	                case "lastexecanonhttp":
	                    LastExecAnonHttp = (DateTime)value;
	                    break;
	                case "sourcecode":
	                    SourceCode = (string)value;
	                    break;
	                case "includes":
	                    Includes = (string)value;
	                    break;
	                case "lastcompiled":
	                    LastCompiled = (DateTime)value;
	                    break;
	                case "sourcemaps":
	                    SourceMaps = (string)value;
	                    break;
	                case "blockedverbs":
	                    BlockedVerbs = (EjScriptVerb)value;
	                    break;
			    default:
				    throw new ArgumentException("Unknown field: " + fieldName);
		    }
        }

		/// <summary>
		/// Gets the <b>database</b> value of this row for the provided field.
		/// This ensures that if a field has been modified, the <em>old</em> value is retrieved.
		/// </summary>
		/// <param name="field">The field to retrieve the <b>database</b> value for.</param>
		/// <returns>The <b>database</b> value of this row for the provided field.</returns>
		/// <remarks>This method is primarily intended to be used internally. Paths that lead to this method being called is dynamic querying, any kind of validation and logging.</remarks>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
		    // For a loaded row the field must belong to this very TableInfo instance. For a new
		    // row any table info describing the same table is accepted, since its values are not
		    // yet tied to a query alias. A field from any other table returns null rather than
		    // throwing.
		    if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
		    {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                            case "id":
                                // A field without read rights returns a placeholder instead of the
                                // stored value: -1 for HierarchyId, an empty string for text, 0 or
                                // default for numbers and dates, and ScriptType.Unknown for Type.
                                // Callers cannot tell the placeholder from a real value, so use
                                // IsPersistedFieldValueKnown to tell them apart.
                                return _sentries.FieldRight(_tableInfo.EjscriptId).CanDo(EFieldRight.Read) ? _persistedEjscriptId : default(int);
                            case "hierarchyid":
                                return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read) ? _persistedHierarchyId : (-1);
                            case "description":
                                return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
                            case "includeid":
                                return _sentries.FieldRight(_tableInfo.IncludeId).CanDo(EFieldRight.Read) ? _persistedIncludeId : string.Empty;
                            case "accesskey":
                                return _sentries.FieldRight(_tableInfo.AccessKey).CanDo(EFieldRight.Read) ? _persistedAccessKey : string.Empty;
                            case "body":
                                return _sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read) ? _persistedBody : string.Empty;
                            case "htmloutput":
                                return _sentries.FieldRight(_tableInfo.HtmlOutput).CanDo(EFieldRight.Read) ? _persistedHtmlOutput : (short)0;
                            case "longdescription":
                                return _sentries.FieldRight(_tableInfo.LongDescription).CanDo(EFieldRight.Read) ? _persistedLongDescription : string.Empty;
                            case "extramenusid":
                                return _sentries.FieldRight(_tableInfo.ExtraMenusId).CanDo(EFieldRight.Read) ? _persistedExtraMenusId : default(int);
                            case "uniqueidentifier":
                                return _sentries.FieldRight(_tableInfo.UniqueIdentifier).CanDo(EFieldRight.Read) ? _persistedUniqueIdentifier : string.Empty;
                            case "registered":
                                return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : default(DateTime);
                            case "registeredassociateid":
                                return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
                            case "updated":
                                return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : default(DateTime);
                            case "updatedassociateid":
                                return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
                            case "updatedcount":
                                return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                            case "type":
                                return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : ScriptType.Unknown;
                            case "lastexechttp":
                                return _sentries.FieldRight(_tableInfo.LastExecHttp).CanDo(EFieldRight.Read) ? _persistedLastExecHttp : default(DateTime);
                            case "lastexecanonhttp":
                                return _sentries.FieldRight(_tableInfo.LastExecAnonHttp).CanDo(EFieldRight.Read) ? _persistedLastExecAnonHttp : default(DateTime);
                            case "sourcecode":
                                return _sentries.FieldRight(_tableInfo.SourceCode).CanDo(EFieldRight.Read) ? _persistedSourceCode : string.Empty;
                            case "includes":
                                return _sentries.FieldRight(_tableInfo.Includes).CanDo(EFieldRight.Read) ? _persistedIncludes : string.Empty;
                            case "lastcompiled":
                                return _sentries.FieldRight(_tableInfo.LastCompiled).CanDo(EFieldRight.Read) ? _persistedLastCompiled : default(DateTime);
                            case "sourcemaps":
                                return _sentries.FieldRight(_tableInfo.SourceMaps).CanDo(EFieldRight.Read) ? _persistedSourceMaps : string.Empty;
                            case "blockedverbs":
                                return _sentries.FieldRight(_tableInfo.BlockedVerbs).CanDo(EFieldRight.Read) ? _persistedBlockedVerbs : default(EjScriptVerb);
				    default:
					    throw new ArgumentException("Unknown field: " + field.Name);
			    }
			}
			// Reached only when the field belongs to another table, or to this table's info under
			// a different instance while the row is loaded.
			return null;
		}

		/// <summary>
		/// Gets a value indicating whether the database value of this row for the provided field is known, meaning if,
		/// the current row instance was loaded from the database or if it was inserted after the last save.
		/// </summary>
		/// <param name="field">The field to check for a known <b>database</b> value.</param>
		/// <returns>true if the database value is known, false otherwise.</returns>
		/// <remarks>This method is primarily intended to be used internally. Paths that lead to this method being called is dynamic querying, any kind of validation and logging.</remarks>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
		    // Uses the same table match as GetPersistedFieldValue. "Known" here means that the
		    // field is readable; it does not mean that the value has been loaded from the
		    // database.
		    if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
		    {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                        // This switch has no default, so an unknown field name of this table
                        // returns false instead of throwing as the other switches do.
                        case "id":
                            return _sentries.FieldRight(_tableInfo.EjscriptId).CanDo(EFieldRight.Read) ? true : false;
                        case "hierarchyid":
                            return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read) ? true : false;
                        case "description":
                            return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? true : false;
                        case "includeid":
                            return _sentries.FieldRight(_tableInfo.IncludeId).CanDo(EFieldRight.Read) ? true : false;
                        case "accesskey":
                            return _sentries.FieldRight(_tableInfo.AccessKey).CanDo(EFieldRight.Read) ? true : false;
                        case "body":
                            return _sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read) ? true : false;
                        case "htmloutput":
                            return _sentries.FieldRight(_tableInfo.HtmlOutput).CanDo(EFieldRight.Read) ? true : false;
                        case "longdescription":
                            return _sentries.FieldRight(_tableInfo.LongDescription).CanDo(EFieldRight.Read) ? true : false;
                        case "extramenusid":
                            return _sentries.FieldRight(_tableInfo.ExtraMenusId).CanDo(EFieldRight.Read) ? true : false;
                        case "uniqueidentifier":
                            return _sentries.FieldRight(_tableInfo.UniqueIdentifier).CanDo(EFieldRight.Read) ? true : false;
                        case "registered":
                            return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? true : false;
                        case "registeredassociateid":
                            return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? true : false;
                        case "updated":
                            return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? true : false;
                        case "updatedassociateid":
                            return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? true : false;
                        case "updatedcount":
                            return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? true : false;
                        case "type":
                            return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? true : false;
                        case "lastexechttp":
                            return _sentries.FieldRight(_tableInfo.LastExecHttp).CanDo(EFieldRight.Read) ? true : false;
                        case "lastexecanonhttp":
                            return _sentries.FieldRight(_tableInfo.LastExecAnonHttp).CanDo(EFieldRight.Read) ? true : false;
                        case "sourcecode":
                            return _sentries.FieldRight(_tableInfo.SourceCode).CanDo(EFieldRight.Read) ? true : false;
                        case "includes":
                            return _sentries.FieldRight(_tableInfo.Includes).CanDo(EFieldRight.Read) ? true : false;
                        case "lastcompiled":
                            return _sentries.FieldRight(_tableInfo.LastCompiled).CanDo(EFieldRight.Read) ? true : false;
                        case "sourcemaps":
                            return _sentries.FieldRight(_tableInfo.SourceMaps).CanDo(EFieldRight.Read) ? true : false;
                        case "blockedverbs":
                            return _sentries.FieldRight(_tableInfo.BlockedVerbs).CanDo(EFieldRight.Read) ? true : false;
				}
			}
			// A field from another table, or an unrecognised name, counts as unknown.
			return false;
		}
		/// <summary>
		/// These defaults match the placeholders returned for unreadable fields and the values of a
		/// fresh row. Each persisted value pairs with a current value of the same default, so a new
		/// row starts with IsDirty false, apart from the id.
		/// </summary>
		protected int _persistedHierarchyId = (-1);
		protected string _persistedDescription = string.Empty;
		protected string _persistedIncludeId = string.Empty;
		protected string _persistedAccessKey = string.Empty;
		protected string _persistedBody = string.Empty;
		protected string _persistedLongDescription = string.Empty;
		protected string _persistedUniqueIdentifier = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected ScriptType _persistedType = ScriptType.Unknown;
		protected DateTime _persistedLastExecHttp = DateTime.MinValue;
		protected DateTime _persistedLastExecAnonHttp = DateTime.MinValue;
		protected string _persistedSourceCode = string.Empty;
		protected string _persistedIncludes = string.Empty;
		protected DateTime _persistedLastCompiled = DateTime.MinValue;
		protected string _persistedSourceMaps = string.Empty;
		protected int _currentHierarchyId = (-1);
		protected string _currentDescription = string.Empty;
		protected string _currentIncludeId = string.Empty;
		protected string _currentAccessKey = string.Empty;
		protected string _currentBody = string.Empty;
		protected string _currentLongDescription = string.Empty;
		protected string _currentUniqueIdentifier = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected ScriptType _currentType = ScriptType.Unknown;
		protected DateTime _currentLastExecHttp = DateTime.MinValue;
		protected DateTime _currentLastExecAnonHttp = DateTime.MinValue;
		protected string _currentSourceCode = string.Empty;
		protected string _currentIncludes = string.Empty;
		protected DateTime _currentLastCompiled = DateTime.MinValue;
		protected string _currentSourceMaps = string.Empty;



		/// <summary>
		/// Gets/Sets the persisted/current value of <see cref="EjscriptRow.EjscriptId"/> field.
		/// </summary>
		protected int _persistedEjscriptId;
		/// <summary>
		/// Zero in the persisted id is the only marker of a new row, as IsNew shows. The current id
		/// holds the value that is written on insert or set by SetPrimaryKey.
		/// </summary>
		protected int _currentEjscriptId;



		/// <summary>
		/// Gets/Sets the persisted/current value of <see cref="EjscriptRow.HtmlOutput"/> field.
		/// </summary>
		protected short _persistedHtmlOutput;
		protected short _currentHtmlOutput;



		/// <summary>
		/// Gets/Sets the persisted/current value of <see cref="EjscriptRow.ExtraMenusId"/> field.
		/// </summary>
		protected int _persistedExtraMenusId;
		protected int _currentExtraMenusId;



		/// <summary>
		/// Gets/Sets the persisted/current value of <see cref="EjscriptRow.RegisteredAssociateId"/> field.
		/// </summary>
		protected int _persistedRegisteredAssociateId;
		protected int _currentRegisteredAssociateId;



		/// <summary>
		/// Gets/Sets the persisted/current value of <see cref="EjscriptRow.UpdatedAssociateId"/> field.
		/// </summary>
		protected int _persistedUpdatedAssociateId;
		protected int _currentUpdatedAssociateId;



		/// <summary>
		/// Gets/Sets the persisted/current value of <see cref="EjscriptRow.UpdatedCount"/> field.
		/// </summary>
		protected short _persistedUpdatedCount;
		protected short _currentUpdatedCount;



		/// <summary>
		/// Gets/Sets the persisted/current value of <see cref="EjscriptRow.BlockedVerbs"/> field.
		/// </summary>
		protected EjScriptVerb _persistedBlockedVerbs;
		/// <summary>
		/// Read from the database as uint but written as int. Flag values from 2^31 upward
		/// therefore change sign on the way out.
		/// </summary>
		protected EjScriptVerb _currentBlockedVerbs;




        /// <summary>
        /// The idx is the query source. Passing null builds a row for the table at large, using the
        /// shared table info.
        /// </summary>
        protected internal EjscriptRow(EjscriptRowIdxBase idx)
        : base(idx)
		{
		    if (idx != null)
		    {
		        _tableInfo = idx.TableInfo;
		    }
            else
		    {
		        _tableInfo = TablesInfo.GetEjscriptTableInfo();
		    }
		}

        /// <summary>
        /// Create a new row initialized with default values, ready to be inserted into the database.
        /// </summary>
        /// <returns>The created <see cref="EjscriptRow"/> instance.</returns>
        public static EjscriptRow CreateNew()
        {
            // Goes through the class factory rather than new, so a registered subclass can stand
            // in for this row.
            return (EjscriptRow)Factory.ClassFactory.Create(typeof(EjscriptRow));
        }

        /// <summary>
        /// Create a new <see cref="EjscriptRow"/> row from an existing reader. Attempt to load it with
        /// the first row available. This method is primarily intended for internal logic, such as
        /// security and internal methods that load lists of <see cref="EjscriptRow"/> rows.
        /// </summary>
        /// <param name="reader">Reader to use while loading the row.</param>
        /// <param name="tableInfo">The table info to use while loading the row.</param>
        /// <returns>Either a new, unloaded row if the reader has no primary key value, or a fully loaded <see cref="EjscriptRow"/> loaded from the reader's current row.</returns>
        public static EjscriptRow GetFromReader(ZenreTix.Data.SoDataReader reader, EjscriptTableInfo tableInfo)
        {
            EjscriptRow row = CreateNew();
            // A null primary key means the reader has no row for this table, for example on an
            // outer join. The row is then returned unloaded and still counts as new.
            if (reader[tableInfo.EjscriptId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

	#pragma warning disable 1998

		/// <summary>
		/// Gets an instance of the <see cref="EjscriptRow"/> row from an instance of <see cref="CustomSearch"/>.
		/// </summary>
		/// <param name="query">The search query to get the row from.</param>
		/// <param name="cancellationToken">Token used to cancel the operation.</param>
		/// <returns>The row found in the database. Could be null (if this is an outer join).</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<EjscriptRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToEjscriptRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets an instance of the <see cref="EjscriptRow"/> row by its EjscriptId.
		/// </summary>
		/// <param name="ejscriptId">The EjscriptId of the Ejscript to look for.</param>
		/// <param name="cancellationToken">Token used to cancel the operation.</param>
		/// <returns>The row found in the database.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<EjscriptRow> GetFromIdxEjscriptIdAsync(int ejscriptId, CancellationToken cancellationToken = default)
		{
			// Reads the row whose EjscriptId matches. When nothing matches, the result depends on
			// RowLoadAsync; the idx's UpdateRow may leave the asked-for id in the current value.
			var idx = new IdxEjscriptId(ejscriptId);
			return await idx.ToEjscriptRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets an instance of the <see cref="EjscriptRow"/> row by its UniqueIdentifier.
		/// </summary>
		/// <param name="uniqueIdentifier">The UniqueIdentifier of the Ejscript to look for.</param>
		/// <param name="cancellationToken">Token used to cancel the operation.</param>
		/// <returns>The row found in the database.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<EjscriptRow> GetFromIdxUniqueIdentifierAsync(string uniqueIdentifier, CancellationToken cancellationToken = default)
		{
			// Same as the id lookup, but keyed on UniqueIdentifier.
			var idx = new IdxUniqueIdentifier(uniqueIdentifier);
			return await idx.ToEjscriptRowAsync(cancellationToken);
		}

	#pragma warning restore 1998

		/// <summary>
		/// Gets the table info of this row.
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Gets the table info of this row as the typed <see cref="EjscriptTableInfo"/>.
		/// </summary>
		public EjscriptTableInfo EjscriptTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Sets the default values of this row using the given strategy.
		/// </summary>
		/// <param name="strategy">The strategy to use while setting defaults.</param>
		/// <param name="cancellationToken">Token used to cancel the operation.</param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Gets a readable description of this row, its state and its non-empty text fields.
		/// </summary>
		/// <returns>The description of the row.</returns>
		public override string ToString()
		{
			// The text lists every non-empty text field, including Body and SourceCode, in full,
			// so the output can be very long.
			string text = "Ejscript ";
			if (IsNew)
				text += "[New] ";
			if (IsDirty)
				text += "[Dirty] ";
			text += "(" + EjscriptId.ToString() + ") ";
			if (_currentDescription != string.Empty)
				text += _currentDescription + ", ";
			if (_currentIncludeId != string.Empty)
				text += _currentIncludeId + ", ";
			if (_currentAccessKey != string.Empty)
				text += _currentAccessKey + ", ";
			if (_currentBody != string.Empty)
				text += _currentBody + ", ";
			if (_currentLongDescription != string.Empty)
				text += _currentLongDescription + ", ";
			if (_currentUniqueIdentifier != string.Empty)
				text += _currentUniqueIdentifier + ", ";
			if (_currentSourceCode != string.Empty)
				text += _currentSourceCode + ", ";
			if (_currentIncludes != string.Empty)
				text += _currentIncludes + ", ";
			if (_currentSourceMaps != string.Empty)
				text += _currentSourceMaps + ", ";
			return text;
		}

		/// <inheritdoc/>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current id, not the persisted one. It therefore follows SetPrimaryKey,
				// and after SetRowAsNew it returns -1.
				return S.Parameter(Convert.ToInt32(_currentEjscriptId));
			}
		}

		/// <inheritdoc/>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.EjscriptId;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this row has not yet been stored in the database.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Only a persisted id of 0 makes a row new; a current id of -1 or any other value
				// does not.
				return _persistedEjscriptId == 0;
			}
		}

		/// <summary>
		/// Marks this row as new, so that it will be inserted on the next save.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Persisted id 0 marks the row new. Current id -1 differs from it, so IsDirty turns
			// true and the next save inserts instead of updating.
			_persistedEjscriptId = 0;
			_currentEjscriptId = -1;
		}

		/// <summary>
		/// Gets a value indicating whether any field differs from its database value.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Compares every current/persisted pair, the id included. Strings compare by
				// value, so setting an equal text does not dirty the row.
				return _currentEjscriptId != _persistedEjscriptId
					|| _currentHierarchyId != _persistedHierarchyId
					|| _currentDescription != _persistedDescription
					|| _currentIncludeId != _persistedIncludeId
					|| _currentAccessKey != _persistedAccessKey
					|| _currentBody != _persistedBody
					|| _currentHtmlOutput != _persistedHtmlOutput
					|| _currentLongDescription != _persistedLongDescription
					|| _currentExtraMenusId != _persistedExtraMenusId
					|| _currentUniqueIdentifier != _persistedUniqueIdentifier
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount
					|| _currentType != _persistedType
					|| _currentLastExecHttp != _persistedLastExecHttp
					|| _currentLastExecAnonHttp != _persistedLastExecAnonHttp
					|| _currentSourceCode != _persistedSourceCode
					|| _currentIncludes != _persistedIncludes
					|| _currentLastCompiled != _persistedLastCompiled
					|| _currentSourceMaps != _persistedSourceMaps
					|| _currentBlockedVerbs != _persistedBlockedVerbs;
			}
		}

		/// <summary>
		/// Gets the field/value pairs to write: all fields for a new row, only the changed fields otherwise.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
				if (IsNew)
				{
					// A new row writes every column, even those left at their defaults. Type is
					// sent as short and BlockedVerbs as int, the same widths OnLoad reads back.
					fieldValuePairs[_tableInfo.EjscriptId] = S.Parameter(_currentEjscriptId);
					fieldValuePairs[_tableInfo.HierarchyId] = S.Parameter(_currentHierarchyId);
					fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
					fieldValuePairs[_tableInfo.IncludeId] = S.Parameter(_currentIncludeId);
					fieldValuePairs[_tableInfo.AccessKey] = S.Parameter(_currentAccessKey);
					fieldValuePairs[_tableInfo.Body] = S.Parameter(_currentBody);
					fieldValuePairs[_tableInfo.HtmlOutput] = S.Parameter(_currentHtmlOutput, true);
					fieldValuePairs[_tableInfo.LongDescription] = S.Parameter(_currentLongDescription);
					fieldValuePairs[_tableInfo.ExtraMenusId] = S.Parameter(_currentExtraMenusId);
					fieldValuePairs[_tableInfo.UniqueIdentifier] = S.Parameter(_currentUniqueIdentifier);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					fieldValuePairs[_tableInfo.Type] = S.Parameter((short)_currentType, true);
					fieldValuePairs[_tableInfo.LastExecHttp] = S.Parameter(_currentLastExecHttp);
					fieldValuePairs[_tableInfo.LastExecAnonHttp] = S.Parameter(_currentLastExecAnonHttp);
					fieldValuePairs[_tableInfo.SourceCode] = S.Parameter(_currentSourceCode);
					fieldValuePairs[_tableInfo.Includes] = S.Parameter(_currentIncludes);
					fieldValuePairs[_tableInfo.LastCompiled] = S.Parameter(_currentLastCompiled);
					fieldValuePairs[_tableInfo.SourceMaps] = S.Parameter(_currentSourceMaps);
					fieldValuePairs[_tableInfo.BlockedVerbs] = S.Parameter((int)_currentBlockedVerbs);
				}
				else
				{
					// An update targets the persisted id. A differing current id, for example
					// after SetPrimaryKey on a loaded row, would update the wrong row, so it
					// throws instead of writing.
					if (_currentEjscriptId != _persistedEjscriptId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Ejscript.EjscriptId) should be the same for an SQL UPDATE command!", true);
					// Only changed columns are sent. A loaded row with no changes gives an empty
					// collection.
					if (_currentHierarchyId != _persistedHierarchyId)
						fieldValuePairs[_tableInfo.HierarchyId] = S.Parameter(_currentHierarchyId);
					if (_currentDescription != _persistedDescription)
						fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
					if (_currentIncludeId != _persistedIncludeId)
						fieldValuePairs[_tableInfo.IncludeId] = S.Parameter(_currentIncludeId);
					if (_currentAccessKey != _persistedAccessKey)
						fieldValuePairs[_tableInfo.AccessKey] = S.Parameter(_currentAccessKey);
					if (_currentBody != _persistedBody)
						fieldValuePairs[_tableInfo.Body] = S.Parameter(_currentBody);
					if (_currentHtmlOutput != _persistedHtmlOutput)
						fieldValuePairs[_tableInfo.HtmlOutput] = S.Parameter(_currentHtmlOutput, true);
					if (_currentLongDescription != _persistedLongDescription)
						fieldValuePairs[_tableInfo.LongDescription] = S.Parameter(_currentLongDescription);
					if (_currentExtraMenusId != _persistedExtraMenusId)
						fieldValuePairs[_tableInfo.ExtraMenusId] = S.Parameter(_currentExtraMenusId);
					if (_currentUniqueIdentifier != _persistedUniqueIdentifier)
						fieldValuePairs[_tableInfo.UniqueIdentifier] = S.Parameter(_currentUniqueIdentifier);
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					if (_currentType != _persistedType)
						fieldValuePairs[_tableInfo.Type] = S.Parameter((short)_currentType, true);
					if (_currentLastExecHttp != _persistedLastExecHttp)
						fieldValuePairs[_tableInfo.LastExecHttp] = S.Parameter(_currentLastExecHttp);
					if (_currentLastExecAnonHttp != _persistedLastExecAnonHttp)
						fieldValuePairs[_tableInfo.LastExecAnonHttp] = S.Parameter(_currentLastExecAnonHttp);
					if (_currentSourceCode != _persistedSourceCode)
						fieldValuePairs[_tableInfo.SourceCode] = S.Parameter(_currentSourceCode);
					if (_currentIncludes != _persistedIncludes)
						fieldValuePairs[_tableInfo.Includes] = S.Parameter(_currentIncludes);
					if (_currentLastCompiled != _persistedLastCompiled)
						fieldValuePairs[_tableInfo.LastCompiled] = S.Parameter(_currentLastCompiled);
					if (_currentSourceMaps != _persistedSourceMaps)
						fieldValuePairs[_tableInfo.SourceMaps] = S.Parameter(_currentSourceMaps);
					if (_currentBlockedVerbs != _persistedBlockedVerbs)
						fieldValuePairs[_tableInfo.BlockedVerbs] = S.Parameter((int)_currentBlockedVerbs);
				}
				return fieldValuePairs;
			}
		}

		/// <summary>
		/// Gets the primary key of the row.
		/// </summary>
		public virtual int EjscriptId
		{
			get
			{
				return _currentEjscriptId;
			}
		}

		/// <summary>
		/// Gets/sets the HierarchyId field.
		/// </summary>
		public virtual int HierarchyId
		{
			get
			{
				return _currentHierarchyId;
			}
			set
			{
				// The comparison guard leaves the result the same as a plain assignment. Dirtiness
				// comes only from comparing against the persisted value, not from whether this
				// setter ran.
				if (_currentHierarchyId != value)
					_currentHierarchyId = value;
			}
		}

		/// <summary>
		/// Gets/sets the Description field.
		/// </summary>
		public virtual string Description
		{
			get
			{
				return _currentDescription;
			}
			set
			{
				if (_currentDescription != value)
					_currentDescription = value;
			}
		}

		/// <summary>
		/// Gets/sets the IncludeId field.
		/// </summary>
		public virtual string IncludeId
		{
			get
			{
				return _currentIncludeId;
			}
			set
			{
				if (_currentIncludeId != value)
					_currentIncludeId = value;
			}
		}

		/// <summary>
		/// Gets/sets the AccessKey field.
		/// </summary>
		public virtual string AccessKey
		{
			get
			{
				return _currentAccessKey;
			}
			set
			{
				if (_currentAccessKey != value)
					_currentAccessKey = value;
			}
		}

		/// <summary>
		/// Gets/sets the Body field.
		/// </summary>
		public virtual string Body
		{
			get
			{
				return _currentBody;
			}
			set
			{
				if (_currentBody != value)
					_currentBody = value;
			}
		}

		/// <summary>
		/// Gets/sets the HtmlOutput field.
		/// </summary>
		public virtual short HtmlOutput
		{
			get
			{
				return _currentHtmlOutput;
			}
			set
			{
				if (_currentHtmlOutput != value)
					_currentHtmlOutput = value;
			}
		}

		/// <summary>
		/// Gets/sets the LongDescription field.
		/// </summary>
		public virtual string LongDescription
		{
			get
			{
				return _currentLongDescription;
			}
			set
			{
				if (_currentLongDescription != value)
					_currentLongDescription = value;
			}
		}

		/// <summary>
		/// Gets/sets the ExtraMenusId field.
		/// </summary>
		public virtual int ExtraMenusId
		{
			get
			{
				return _currentExtraMenusId;
			}
			set
			{
				if (_currentExtraMenusId != value)
					_currentExtraMenusId = value;
			}
		}

		/// <summary>
		/// Gets/sets the UniqueIdentifier field.
		/// </summary>
		public virtual string UniqueIdentifier
		{
			get
			{
				return _currentUniqueIdentifier;
			}
			set
			{
				if (_currentUniqueIdentifier != value)
					_currentUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Gets/sets the Registered field.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
					_currentRegistered = value;
			}
		}

		/// <summary>
		/// Gets/sets the RegisteredAssociateId field.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
					_currentRegisteredAssociateId = value;
			}
		}

		/// <summary>
		/// Gets/sets the Updated field.
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
					_currentUpdated = value;
			}
		}

		/// <summary>
		/// Gets/sets the UpdatedAssociateId field.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
					_currentUpdatedAssociateId = value;
			}
		}

		/// <summary>
		/// Gets/sets the UpdatedCount field.
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
					_currentUpdatedCount = value;
			}
		}

		/// <summary>
		/// Gets/sets the Type field.
		/// </summary>
		public virtual ScriptType Type
		{
			get
			{
				return _currentType;
			}
			set
			{
				if (_currentType != value)
					_currentType = value;
			}
		}

		/// <summary>
		/// Gets/sets the LastExecHttp field.
		/// </summary>
		public virtual DateTime LastExecHttp
		{
			get
			{
				return _currentLastExecHttp;
			}
			set
			{
				if (_currentLastExecHttp != value)
					_currentLastExecHttp = value;
			}
		}

		/// <summary>
		/// Gets/sets the LastExecAnonHttp field.
		/// </summary>
		public virtual DateTime LastExecAnonHttp
		{
			get
			{
				return _currentLastExecAnonHttp;
			}
			set
			{
				if (_currentLastExecAnonHttp != value)
					_currentLastExecAnonHttp = value;
			}
		}

		/// <summary>
		/// Gets/sets the SourceCode field.
		/// </summary>
		public virtual string SourceCode
		{
			get
			{
				return _currentSourceCode;
			}
			set
			{
				if (_currentSourceCode != value)
					_currentSourceCode = value;
			}
		}

		/// <summary>
		/// Gets/sets the Includes field.
		/// </summary>
		public virtual string Includes
		{
			get
			{
				return _currentIncludes;
			}
			set
			{
				if (_currentIncludes != value)
					_currentIncludes = value;
			}
		}

		/// <summary>
		/// Gets/sets the LastCompiled field.
		/// </summary>
		public virtual DateTime LastCompiled
		{
			get
			{
				return _currentLastCompiled;
			}
			set
			{
				if (_currentLastCompiled != value)
					_currentLastCompiled = value;
			}
		}

		/// <summary>
		/// Gets/sets the SourceMaps field.
		/// </summary>
		public virtual string SourceMaps
		{
			get
			{
				return _currentSourceMaps;
			}
			set
			{
				if (_currentSourceMaps != value)
					_currentSourceMaps = value;
			}
		}

		/// <summary>
		/// Gets/sets the BlockedVerbs field.
		/// </summary>
		public virtual EjScriptVerb BlockedVerbs
		{
			get
			{
				return _currentBlockedVerbs;
			}
			set
			{
				if (_currentBlockedVerbs != value)
					_currentBlockedVerbs = value;
			}
		}

		/// <summary>
		/// Resets all current field values to their database values.
		/// </summary>
		protected override void Reset()
		{
			// The id is reset too, which undoes SetPrimaryKey or SetRowAsNew made since the last
			// load or save.
			_currentEjscriptId = _persistedEjscriptId;
			_currentHierarchyId = _persistedHierarchyId;
			_currentDescription = _persistedDescription;
			_currentIncludeId = _persistedIncludeId;
			_currentAccessKey = _persistedAccessKey;
			_currentBody = _persistedBody;
			_currentHtmlOutput = _persistedHtmlOutput;
			_currentLongDescription = _persistedLongDescription;
			_currentExtraMenusId = _persistedExtraMenusId;
			_currentUniqueIdentifier = _persistedUniqueIdentifier;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentType = _persistedType;
			_currentLastExecHttp = _persistedLastExecHttp;
			_currentLastExecAnonHttp = _persistedLastExecAnonHttp;
			_currentSourceCode = _persistedSourceCode;
			_currentIncludes = _persistedIncludes;
			_currentLastCompiled = _persistedLastCompiled;
			_currentSourceMaps = _persistedSourceMaps;
			_currentBlockedVerbs = _persistedBlockedVerbs;
		}

		/// <summary>
		/// Loads the field values of this row from the reader's current row.
		/// </summary>
		/// <param name="reader">Reader to load the values from.</param>
		/// <param name="tableInfo">The table info used in the query.</param>
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// Takes over the query's table info, so that later persisted-value checks match fields
			// of that query's alias.
			_tableInfo = (EjscriptTableInfo)tableInfo;
			// Each cast must match the column's stored type exactly. A DBNull or a wider type in
			// the reader throws InvalidCastException. Type is unboxed as short before the enum
			// cast, and BlockedVerbs as uint.
			_persistedEjscriptId = (int)reader[_tableInfo.EjscriptId];
			_persistedHierarchyId = (int)reader[_tableInfo.HierarchyId];
			_persistedDescription = (string)reader[_tableInfo.Description];
			_persistedIncludeId = (string)reader[_tableInfo.IncludeId];
			_persistedAccessKey = (string)reader[_tableInfo.AccessKey];
			_persistedBody = (string)reader[_tableInfo.Body];
			_persistedHtmlOutput = (short)reader[_tableInfo.HtmlOutput];
			_persistedLongDescription = (string)reader[_tableInfo.LongDescription];
			_persistedExtraMenusId = (int)reader[_tableInfo.ExtraMenusId];
			_persistedUniqueIdentifier = (string)reader[_tableInfo.UniqueIdentifier];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedType = (ScriptType)(short)reader[_tableInfo.Type];
			_persistedLastExecHttp = (DateTime)reader[_tableInfo.LastExecHttp];
			_persistedLastExecAnonHttp = (DateTime)reader[_tableInfo.LastExecAnonHttp];
			_persistedSourceCode = (string)reader[_tableInfo.SourceCode];
			_persistedIncludes = (string)reader[_tableInfo.Includes];
			_persistedLastCompiled = (DateTime)reader[_tableInfo.LastCompiled];
			_persistedSourceMaps = (string)reader[_tableInfo.SourceMaps];
			_persistedBlockedVerbs = (EjScriptVerb)(uint)reader[_tableInfo.BlockedVerbs];
			// Copies the loaded values into the current ones, so a freshly loaded row is not
			// dirty.
			Reset();
		}

		/// <inheritdoc/>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentEjscriptId = primaryKey;
		}

		/// <inheritdoc/>
		protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called after the row has been saved. On success the current values become the database values.
		/// </summary>
		/// <param name="bSucceeded">Whether the save succeeded.</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only inserts and updates copy current into persisted. After any other SqlType,
				// or a failed save, the persisted values stay as they were, and IsNew and IsDirty
				// keep their earlier answers.
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					// Taking the id that was written, or set through SetPrimaryKey during the
					// insert, turns a saved new row into a loaded one, as long as that id is not
					// zero.
					_persistedEjscriptId = _currentEjscriptId;
					_persistedHierarchyId = _currentHierarchyId;
					_persistedDescription = _currentDescription;
					_persistedIncludeId = _currentIncludeId;
					_persistedAccessKey = _currentAccessKey;
					_persistedBody = _currentBody;
					_persistedHtmlOutput = _currentHtmlOutput;
					_persistedLongDescription = _currentLongDescription;
					_persistedExtraMenusId = _currentExtraMenusId;
					_persistedUniqueIdentifier = _currentUniqueIdentifier;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedType = _currentType;
					_persistedLastExecHttp = _currentLastExecHttp;
					_persistedLastExecAnonHttp = _currentLastExecAnonHttp;
					_persistedSourceCode = _currentSourceCode;
					_persistedIncludes = _currentIncludes;
					_persistedLastCompiled = _currentLastCompiled;
					_persistedSourceMaps = _currentSourceMaps;
					_persistedBlockedVerbs = _currentBlockedVerbs;
				}
			}
			// The base is called last, so it sees the persisted values already updated.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validates every field of this row with the given validator.
		/// </summary>
		/// <param name="rowValidator">The validator to use.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may rewrite the current values. A rewrite
			// can make the row dirty before it is saved.
			rowValidator.ValidateField(ref _currentEjscriptId, _tableInfo.EjscriptId);
			rowValidator.ValidateField(ref _currentHierarchyId, _tableInfo.HierarchyId);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentIncludeId, _tableInfo.IncludeId);
			rowValidator.ValidateField(ref _currentAccessKey, _tableInfo.AccessKey);
			rowValidator.ValidateField(ref _currentBody, _tableInfo.Body);
			rowValidator.ValidateField(ref _currentHtmlOutput, _tableInfo.HtmlOutput);
			rowValidator.ValidateField(ref _currentLongDescription, _tableInfo.LongDescription);
			rowValidator.ValidateField(ref _currentExtraMenusId, _tableInfo.ExtraMenusId);
			rowValidator.ValidateField(ref _currentUniqueIdentifier, _tableInfo.UniqueIdentifier);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
			rowValidator.ValidateField(ref _currentLastExecHttp, _tableInfo.LastExecHttp);
			rowValidator.ValidateField(ref _currentLastExecAnonHttp, _tableInfo.LastExecAnonHttp);
			rowValidator.ValidateField(ref _currentSourceCode, _tableInfo.SourceCode);
			rowValidator.ValidateField(ref _currentIncludes, _tableInfo.Includes);
			rowValidator.ValidateField(ref _currentLastCompiled, _tableInfo.LastCompiled);
			rowValidator.ValidateField(ref _currentSourceMaps, _tableInfo.SourceMaps);
			rowValidator.ValidateField(ref _currentBlockedVerbs, _tableInfo.BlockedVerbs);
		}

		/// <summary>
		/// Gets an instance of the <see cref="EjscriptRow"/> row from an instance of <see cref="CustomSearch"/>.
		/// </summary>
		/// <param name="query">The search query to get the row from.</param>
		/// <returns>The row found in the database. Could be null (if this is an outer join).</returns>
		public static EjscriptRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToEjscriptRow();
		}
	}
}
