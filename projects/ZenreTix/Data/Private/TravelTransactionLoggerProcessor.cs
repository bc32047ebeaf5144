using System;
using System.Linq;
using System.Threading.Tasks;

using ZenreTix.KeyGeneration;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Diagnostics;

namespace ZenreTix.Data.Private
{
    /// <summary>
	/// The processor class that handles preparing the traveltransaction log and writing it to the database.
	/// Instances of this class will be instanced in a separate thread so multiple instances must be thread safe in regards
	/// to static members.
	/// </summary>
    public sealed class TravelTransactionLoggerProcessor : BatchSaveProcessor
    {
		#region Fields
		/// <summary>
		/// Static and shared across instances and threads, so setting it disables logging
		/// everywhere in the process.
		/// </summary>
		internal static bool _masterBlockLogging = false;
		private readonly AreaUserAssignmentTableInfo _ausraInfo;
		private readonly AreaUserInclusionTableInfo _ausriInfo;
		private readonly ContactTableInfo _contactInfo;
		private readonly ProjectTableInfo _projectInfo;
		private readonly AppointmentTableInfo _appntInfo;
		private readonly SaleTableInfo _saleInfo;
		private readonly ProductVersionTableInfo _productVersionInfo;
		private readonly TravelTransactionLogTableInfo _ttLogInfo;
		/// <summary>
		/// A BatchSave to use in the operation-cycle.
		/// </summary>
		private readonly BatchSave _resultingQuery = new BatchSave();
		#endregion

		#region Construction and Destruction
		public TravelTransactionLoggerProcessor()
		{
			// Precache tableInfo
			_ausraInfo = TablesInfo.GetAreaUserAssignmentTableInfo();
			_ausriInfo = TablesInfo.GetAreaUserInclusionTableInfo();
			_contactInfo = TablesInfo.GetContactTableInfo();
			_projectInfo = TablesInfo.GetProjectTableInfo();
			_appntInfo = TablesInfo.GetAppointmentTableInfo();
			_saleInfo = TablesInfo.GetSaleTableInfo();
			_productVersionInfo = TablesInfo.GetProductVersionTableInfo();
			_ttLogInfo = TablesInfo.GetTravelTransactionLogTableInfo();
		}
		#endregion

		#region Constants

		//BELOW are the different entities of TravelTransactionLog
		public enum TravelTransactionLogType
        {
            Invalid = 0,            // for initialization
            New = 0x1100,
            Update = 0x1200,
            Delete = 0x1300,
            UpdateOwner = 0x1400,  // for updates of ownership
            [Obsolete("This value is no longer used, use UpdateContactNew instead")]
            UpdateContact = 0x1500,
            [Obsolete("This value is no longer used, use UpdateProjectNew instead")]
            UpdateProject = 0x1600,
            /// <summary>
            /// DeleteAusri and DeleteAusra records store the area id as the record id and the
            /// associate id as the extra info.
            /// </summary>
            DeleteAusri = 0x1700,  // delete, used for AREAUSERINCLUSION
            DeleteAusra = 0x1800,  // delete, used for AREAUSERASSIGNMENT
            PublishUdef = 0x1900,
            UpdateContactNew = 10000,
            UpdateProjectNew = 20000,
            // Field level changes, one value for each block of 32 fields
            UpdateFieldPart1 = 0x2000,
            UpdateFieldPart2 = 0x2001,
            UpdateFieldPart3 = 0x2002,
            UpdateFieldPart4 = 0x2003,
            UpdateFieldPart5 = 0x2004,
            UpdateFieldPart6 = 0x2005,
            UpdateFieldPart7 = 0x2006,
            UpdateFieldPart8 = 0x2007
        }
		#endregion

        /// <summary>
        /// This is the initial read method where the querys are gone through to see if we need to make a tttlog for them
        /// 
        /// This function is executed in the original calling thread.
        /// </summary>
        /// <param name="inputQuery"></param>
        /// <returns></returns>
        public override bool OnSetup(BatchSave inputQuery)
        {
            // Logging is skipped entirely if it is globally blocked, turned off for the database,
            // or forced off for this batch.
            if (_masterBlockLogging ||
                QuadaDor.GetCurrent().ShouldLogTransactions == false ||
                inputQuery.OverrideTransactionLogging == BatchSave.TravelTransactionLogging.ForceOff)
            {
                return false;
            }

            // Process all queries in this BatchSave and add the needed ones
            foreach (SqlCommand command in inputQuery)
            {
                if (command is PrivateSave)
                {
                    PrivateSave saveCommand = (PrivateSave)command;
                    // ForceOn overrides only the per-command opt-out; the table must still have
                    // transaction logging enabled, and product-version rows are never logged.
                    bool logChange = !saveCommand.DoNotWriteTraveltransactionLog || inputQuery.OverrideTransactionLogging == BatchSave.TravelTransactionLogging.ForceOn;
                    logChange &= saveCommand.InternalPrimaryKey.Parent.Definition.TravelTransactionLog;
                    logChange &= !saveCommand.InternalPrimaryKey.Parent.IsSameTable(_productVersionInfo);

                    if (saveCommand.SqlType != SqlType.IsDelete)
					{
                        // we do not want to log NextDueDate-updates in traveltransaction
                        logChange &= !(saveCommand.InternalFieldValuePairs.Count == 1
                            && saveCommand.InternalFieldValuePairs.HasSameField(_saleInfo.NextDueDate));
                    }

					if (logChange)
					{
                        AddPrivateSaveCopy(saveCommand);
					}
				}
			}
            // Records are built here in the calling thread, so the selects done during logging
            // read the rows before the save changes them.
            foreach (PrivateSave command in InputQueryCopy)
            {
                LogOneQuery(command);
            }
            return HasWorkToDo;
        }

        /// <summary>
        /// This method is executed asynchronously, the database is the only place to write back to
        /// </summary>
        /// <returns></returns>
        protected override async Task OnOperationAsync(BatchSave resultingQuery)
        {
            // insert query to the next free traveltransaction-id
            foreach (Insert writingQuery in _resultingQuery)
            {
                resultingQuery.Add(writingQuery);
            }
			await UpdatePrimaryKeysAsync();
        }



        /// <summary>
        /// Base hub function of all operations done to logging
        /// </summary>
        /// <param name="singleSave"></param>
        private void LogOneQuery(PrivateSave singleSave)
        {
			// Field-level records are created only for updates, and only for tables with
			// field-level logging enabled.
			if (singleSave.InternalPrimaryKey.Parent.Definition.FieldLevelLogging)
			{
				if (singleSave is Update)
				{
					LogFieldChanges((Update)singleSave);
				}
			}

			LogBasicChange(singleSave);

			if (singleSave is Delete)
			{
				LogAreaUserDeletion((Delete)singleSave);
			}
			if (singleSave is Update)
			{
				LogOwnerChange((Update)singleSave);
			}
        }

		/// <summary>
		/// Logs the fields that have been changed in an Update query.
		/// Field changes are encoded into eight diffrent types if more than 31 changes is made
		/// in the table
		/// </summary>
		/// <param name="singleSave"></param>
		private void LogFieldChanges(Update singleSave)
        {
            int[] flagArray = new int[8];			//0-7

            //find out which fields have been changed, and insert this into the flagVariable (bit representation).
            foreach (System.Collections.DictionaryEntry entry in singleSave.FieldValuePairs)
            {
                FieldInfo singleField = (FieldInfo)entry.Key;
                Parameter parameter = (Parameter)entry.Value;

                // Each field index sets one bit: index 37 gives word 1, bit 5, logged as
                // UpdateFieldPart2 with value 32. Index 256 or more overflows the eight-word
                // array.
                int bitPos = singleField.Definition.Index % 32;
                int arrPos = singleField.Definition.Index / 32;

                // Bit 31 produces a negative int; the value is stored as a raw bit mask.
                flagArray[arrPos] |= 1 << bitPos;
            }

            //Create the traveltransaction-records (8 in worst possible case, using 1 at best)

            //no fields have been changed; no records need be stored here.

            //finally, insert an .. insert query.
            for (int i = 0; i < flagArray.Length; i++)
            {
                if (flagArray[i] != 0)
                {
                    TravelTransactionLogType transType = (TravelTransactionLogType)((int)TravelTransactionLogType.UpdateFieldPart1 + i);
                    CreateTtlRecord(transType, singleSave.InternalPrimaryKey.Parent.Definition.TableNumber, singleSave.InternalPrimaryKeyValue.Value, flagArray[i]);
                }
            }
        }

		/// <summary>
		/// Handles the basic change logging of the query
		/// </summary>
		/// <param name="singleSave"></param>
		private void LogBasicChange(PrivateSave singleSave)
		{
			// Any other command kind is logged with type Invalid.
			TravelTransactionLogType transType = TravelTransactionLogType.Invalid;

			if (singleSave is Insert)
			{
				transType = TravelTransactionLogType.New;
			}
			else if (singleSave is Update)
			{
				transType = TravelTransactionLogType.Update;
			}
			else if (singleSave is Delete)
			{
				transType = TravelTransactionLogType.Delete;
			}

            int udefVersion = GetUdefVersion(singleSave);
            CreateTtlRecord(transType, singleSave.InternalPrimaryKey.Parent.Definition.TableNumber,
                singleSave.InternalPrimaryKeyValue.Value, udefVersion);
		}

        private int GetUdefVersion(PrivateSave singleSave)
        {
            var udefHelper = ClassFactory.CreateRequired<IUdefHelper>();
            UDefType udefType = udefHelper.GetUdefType(singleSave.InternalPrimaryKey.Parent);

            if (udefType != UDefType.Invalid)
            {
                // Blocks the calling thread on the async lookup because this setup path is
                // synchronous.
                return Threading.SafeBlockingTasks.SafeBlock(() => udefHelper.GetCurrentVersionAsync(udefType));
            }

            return 0;
        }

		/// <summary>
		/// Merges info about areauser(in/ex)clusions into separate logentries in the same function as
		/// a new deletequery. This method need execute another query to find the current values of the
		/// remaining fields since the Delete query assumes no transactionlogging need be done.
		/// </summary>
		/// <param name="singleSave"></param>
		private void LogAreaUserDeletion(Delete singleSave)
		{
			// One connection is shared by both selects and closed once in finally, even if a
			// select throws.
			SoConnection conn = null;
			try
			{
				// Check if this is a delete query that needs processing
				if (singleSave.InternalPrimaryKey.IsSameField(_ausraInfo.AreauserassignmentId))
				{
					// Need to update the tttlog for AreaUserAssignment
					Select selQuery = S.NewSelect("TTL:LogAreaUserDeletion/AreauserassignmentId");
					selQuery.ReturnFields.Add(_ausraInfo.AssociateId, _ausraInfo.AreaId);
					selQuery.Restriction = _ausraInfo.AreauserassignmentId.Equal(singleSave.InternalPrimaryKeyValue);
					using (SoDataReader reader = ExecuteSelect(selQuery, ref conn))
					{
						if (reader.Read())
						{
							// Columns are read in return-field order: index 0 is the associate,
							// index 1 is the area.
							CreateTtlRecord(TravelTransactionLogType.DeleteAusra, _ausraInfo.Definition.TableNumber, reader.GetInt32(1), reader.GetInt32(0));
						}
					}
				}

				if (singleSave.InternalPrimaryKey.IsSameField(_ausriInfo.AreauserinclusionId))
				{
					// Need to update the tttlog for AreaUserInclusion
					Select selQuery = S.NewSelect("TTL:LogAreaUserDeletion/AreauserinclusionId");
					selQuery.ReturnFields.Add(_ausriInfo.AssociateId, _ausriInfo.AreaId);
					selQuery.Restriction = _ausriInfo.AreauserinclusionId.Equal(singleSave.InternalPrimaryKeyValue);
					using (SoDataReader reader = ExecuteSelect(selQuery, ref conn))
					{
						if (reader.Read())
						{
							CreateTtlRecord(TravelTransactionLogType.DeleteAusri, _ausriInfo.Definition.TableNumber, reader.GetInt32(1), reader.GetInt32(0));
						}
					}
				}
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
				}
			}
		}

		/// <summary>
		/// Create a TravelTransactionLog record. All ids will be read from user which initiated this transaction.
		/// </summary>
		/// <param name="type">The tranasactiontype</param>
		/// <param name="tableNumber">The tablenumber that this traveltransaction is for.</param>
		/// <param name="recordId">The recordid (primary key in given table) that this transaction is for.</param>
		/// <param name="extraInfo">Depending on the traveltransactiontype given, this field may have different meanings.
		/// Respectively it may store changed fields, old associates and so on.</param>
		private void CreateTtlRecord(TravelTransactionLogType type, int tableNumber, object recordId, int extraInfo)
		{
			Insert ttlQuery = S.NewInsert();
			TravelTransactionLogTableInfo info = _ttLogInfo;
			// Record ids must fit in an int; Convert.ToInt32 throws on overflow or on values that
			// cannot be converted.
			int recordIdInt = Convert.ToInt32(recordId);

			// the id will be changed before its being operated onto the database
			ttlQuery.FieldValuePairs.Add(info.TraveltransactionlogId, S.Parameter(-1));
			ttlQuery.FieldValuePairs.Add(info.Tablenumber, S.Parameter(tableNumber));
			ttlQuery.FieldValuePairs.Add(info.RecordId, S.Parameter(recordIdInt));
			ttlQuery.FieldValuePairs.Add(info.Ttime, S.Parameter(DateTime.UtcNow));
			// PrevRecordId carries the type-specific extra info: a field bit mask, an old owner id
			// or an associate id.
			ttlQuery.FieldValuePairs.Add(info.PrevRecordId, S.Parameter(extraInfo));
			ttlQuery.FieldValuePairs.Add(info.AssociateId, S.Parameter(SoContext.CurrentPrincipal.GetAssociateId()));
			ttlQuery.FieldValuePairs.Add(info.Type, S.Parameter((int)type));

			_resultingQuery.Add(ttlQuery);
		}

		/// <summary>
		/// Traveltransaction logging of owner/contactprojectref changes
		/// </summary>
		/// <param name="query"></param>
		private void LogOwnerChange(Update query)
		{
			Parameter newAssociate = null;
			Parameter newContact = null;
			Parameter newProject = null;
			ReturnFieldsCollection referenceSearch = new ReturnFieldsCollection();

			FieldInfo currentPrimaryKey = query.InternalPrimaryKey;


			// Process tables that needs processing
			// Contact
			if (currentPrimaryKey.IsSameField(_contactInfo.ContactId))
			{
				newAssociate = GetValueFromQueryAndAddNeeded(query, _contactInfo.AssociateId, referenceSearch);
			}
			//Project
			else if (currentPrimaryKey.IsSameField(_projectInfo.ProjectId))
			{
				newAssociate = GetValueFromQueryAndAddNeeded(query, _projectInfo.AssociateId, referenceSearch);
			}
			// Appointment
			else if (currentPrimaryKey.IsSameField(_appntInfo.AppointmentId))
			{
				newAssociate = GetValueFromQueryAndAddNeeded(query, _appntInfo.AssociateId, referenceSearch);
				newContact = GetValueFromQueryAndAddNeeded(query, _appntInfo.ContactId, referenceSearch);
				newProject = GetValueFromQueryAndAddNeeded(query, _appntInfo.ProjectId, referenceSearch);
			}
			// Sale
			else if (currentPrimaryKey.IsSameField(_saleInfo.SaleId))
			{
				newAssociate = GetValueFromQueryAndAddNeeded(query, _saleInfo.AssociateId, referenceSearch);
				newContact = GetValueFromQueryAndAddNeeded(query, _saleInfo.ContactId, referenceSearch);
				newProject = GetValueFromQueryAndAddNeeded(query, _saleInfo.ProjectId, referenceSearch);
			}

			// The rest are not supported

			// Handle that some parts might not be in the update query
			int existingAssociateId = 0;
			int existingContactId = 0;
			int existingProjectId = 0;

			// Old values are read only for the reference fields that this update actually changes.
			if (referenceSearch.Count > 0)
			{
				// Find the missing parts. This have to be done with a new traveltransaction
				Select oldValuesSelect = S.NewSelect("TTL:Contact/Project:OwnerChange");
				oldValuesSelect.ReturnFields = referenceSearch;
				oldValuesSelect.Restriction = currentPrimaryKey.Equal(query.InternalPrimaryKeyValue);
				// We need to disable transaction logging since we can not create one when reading to avoid infinite loop
				oldValuesSelect.AddIgnoreAutoSentryTableInfo(referenceSearch.Where(f => f is FieldInfo).Select(f => ((FieldInfo)f).Parent));

				SoConnection conn = null;
				try
				{
					using (SoDataReader reader = ExecuteSelect(oldValuesSelect, ref conn))
					{
						if (reader.Read())
						{
							for (int i = 0; i < reader.FieldCount; i++)
							{
								// Columns are matched by substring in a fixed order, so a name
								// containing both "associate" and "contact" counts as the
								// associate.
								string fieldName = reader.GetName(i).ToLower();
								if (fieldName.IndexOf("associate") != -1)
								{
									// Each existing id stays 0 when the row is not found.
									existingAssociateId = reader.GetInt32(i);
								}
								else if (fieldName.IndexOf("contact") != -1)
								{
									existingContactId = reader.GetInt32(i);
								}
								else if (fieldName.IndexOf("project") != -1)
								{
									existingProjectId = reader.GetInt32(i);
								}
							}
						}
					}
				}
				finally
				{
					if (conn != null)
					{
						conn.Close();
					}
				}
			}

			// Create insert queries for the values in this table
			if (newAssociate != null)
			{
				CreateTtlRecord(TravelTransactionLogType.UpdateOwner, currentPrimaryKey.Parent.Definition.TableNumber, query.InternalPrimaryKeyValue.Value, existingAssociateId);
			}
			if (newContact != null)
			{
				CreateTtlRecord(TravelTransactionLogType.UpdateContactNew, currentPrimaryKey.Parent.Definition.TableNumber, query.InternalPrimaryKeyValue.Value, existingContactId);
			}
			if (newProject != null)
			{
				CreateTtlRecord(TravelTransactionLogType.UpdateProjectNew, currentPrimaryKey.Parent.Definition.TableNumber, query.InternalPrimaryKeyValue.Value, existingProjectId);
			}
		}

		/// <summary>
		/// Search for the given field in the given query. If found make sure that it is added to the given
		/// neededFields collection so that it can be included in the search. 
		/// </summary>
		/// <param name="singleSave">The query that was the original query</param>
		/// <param name="desiredField">The field that we are looking for</param>
		/// <param name="neededFields">The fields that needed to be included when reading</param>
		/// <returns>The argument if found or null if not found.</returns>
		private Parameter GetValueFromQueryAndAddNeeded(PrivateSave singleSave, FieldInfo desiredField, ReturnFieldsCollection neededFields)
		{
			// Search through the changes to the database
			foreach (System.Collections.DictionaryEntry entry in singleSave.InternalFieldValuePairs)
			{
				FieldInfo singleField = (FieldInfo)entry.Key;
				Parameter argument = (Parameter)entry.Value;

				if (singleField.IsSameField(desiredField))
				{
					// We are the field that we are after
					neededFields.Add(singleField);
					return argument;
				}
			}

			// Nope not the field
			return null;
		}

		/// <summary>
		/// Handle the insertion of traveltransaction values
		/// </summary>
		private async Task UpdatePrimaryKeysAsync()
		{
			int rows = _resultingQuery.Count;
			// Update the primary key of the ttl in a batch way
			int currentId = await Sequence.GetNextAsync(_ttLogInfo.Definition, rows);
			foreach (Insert ttlQuery in _resultingQuery)
			{
				ttlQuery.SetPrimaryKeyValue(S.Parameter(currentId++));
			}
		}
	}
}
