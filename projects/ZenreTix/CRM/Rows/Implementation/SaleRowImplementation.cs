/*
 * Adds a virtual quote id to a sale row, sets defaults and derived fields before saving, and
 * writes a sale history row in step with each save. OnLoad scans the joined quote columns for this
 * sale's quote id, which the four field accessors then report. The persist hooks create a
 * SaleHistRow when a key is requested and pass it each later step with the same PKContainer and
 * BatchSave. OnSaveAsync works out next-due and closed-stage values, may change the linked
 * contact's or person's category, then copies the sale's fields onto the history row. After
 * saving, a time-keeping update is handed to TaskHelper.RunInUserContext.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Sale;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;
using ZenreTix.Util;

using static ZenreTix.CRM.Sale.SaleHelper;

namespace ZenreTix.CRM.Rows.Implementation
{
	public class SaleRowImplementation : SaleRow
	{
		#region private fields

		/// <summary>
		/// Made fresh in OnPrimaryKeyRequestAsync on each save; the later hooks dereference it, so
		/// they rely on that hook having run first with the same _sqlType.
		/// </summary>
		private SaleHistRow _saleHist;

		/// <summary>
		/// Quote id read from the joined quote table in OnLoad; set to 0 before the scan, and stays
		/// 0 when no quote columns match this sale.
		/// </summary>
		private int _persistedQuoteId;

		#endregion

		protected internal SaleRowImplementation( SaleRowIdxBase idx )
			: base( idx )
		{
		}

		/// <summary>
		/// The Quote dictionary's first field has no stored column here, so its current value is
		/// the loaded quote id.
		/// </summary>
		public override object GetFieldValue( FieldInfo field )
		{
			// virtual field, value loaded as aggregate
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["Quote"][0])
			{
				return _persistedQuoteId;
			}
			return base.GetFieldValue( field );
		}

		/// <summary>
		/// Persisted and current values are the same field, so editing the quote field never shows
		/// up as a change here.
		/// </summary>
		public override object GetPersistedFieldValue( FieldInfo field )
		{
			// virtual field, value loaded as aggregate
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["Quote"][0])
			{
				return _persistedQuoteId;
			}
			return base.GetPersistedFieldValue( field );
		}

		/// <summary>
		/// Always true for the quote field, since OnLoad has set a value (possibly 0) by the time a
		/// row is loaded.
		/// </summary>
		public override bool IsPersistedFieldValueKnown( FieldInfo field )
		{
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["Quote"][0])
			{
				return true;
			}
			return base.IsPersistedFieldValueKnown( field );
		}

		/// <summary>
		/// Reported as not ghosted so callers read it through GetFieldValue rather than treating it
		/// as missing.
		/// </summary>
		public override bool IsGhostField( FieldInfo field )
		{
			// virtual field, value loaded as aggregate
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["Quote"][0])
			{
				return false;
			}
			return base.IsGhostField( field );
		}

		// make sure there are default values after the constructor finished
		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			base.OnLoad( reader, tableInfo );
			_persistedQuoteId = 0;

			// Both quote_id and sale_id are matched by definition, so every quote table alias in
			// the query qualifies, not just one instance.
			QuoteTableInfo quoteInfo = TablesInfo.GetQuoteTableInfo();

			ZenreTix.Data.Dictionary.SoField quoteTable = quoteInfo.QuoteId.Definition;
			ZenreTix.Data.Dictionary.SoField saleTable = quoteInfo.SaleId.Definition;

			// loop over all fields in the query result and store aggregate fields with their values
			System.Collections.Generic.Dictionary<FieldInfo, int> aggregates = new System.Collections.Generic.Dictionary<FieldInfo, int>();
			for (int idx = 0; idx < reader.FieldCount; idx++)
			{
				FieldInfo field = reader.GetFieldInfo( idx );

				if (field != null && (field.Definition == quoteTable || field.Definition == saleTable))
				{
					// A sale with no quote reads NULL in both quote columns (the outer join), taken as 0;
					// Add throws if the same FieldInfo turns up twice.
					aggregates.Add( field, reader.GetInt32( field ) );
				}
			}

			// Keys are FieldInfo per alias, so kvp.Key.Parent pairs each sale_id with the quote_id
			// of the same alias. Example: two quote aliases with sale_id 7 and NULL (read as 0) on
			// sale 7: only the first matches and its quote_id is taken. A failed TryGetValue still
			// writes 0 to _persistedQuoteId.
			foreach (System.Collections.Generic.KeyValuePair<FieldInfo, int> kvp in aggregates)
			{
				// find the master row aggregates and load that value (the value from the detail row is always null)
				if (kvp.Key.Definition == saleTable && kvp.Value == _persistedSaleId && aggregates.TryGetValue( ((QuoteTableInfo)kvp.Key.Parent).QuoteId, out _persistedQuoteId ))
				{
					break;
				}
			}
		}

		protected override async Task OnPreIdUpdateAsync()
		{
			// Runs for every row except one that is new and unchanged; only zero ids are filled
			// in, so explicit values are kept.
			if (!IsNew || IsDirty)
			{
				if (_currentAssociateId == 0)
				{
					_currentAssociateId = SoContext.CurrentPrincipal.GetAssociateId();
				}

				if (_currentGroupIdx == 0)
				{
					_currentGroupIdx = SoContext.CurrentPrincipal.GetGroupId();
				}

				// The category is always taken from the sale type, so it follows any change of
				// SaleTypeId.
				if (_currentSaleTypeId != 0)
				{
					SaleTypeRow saleType = await SaleTypeRow.GetFromIdxSaleTypeIdAsync( _currentSaleTypeId );
					_currentSaleTypeCatId = saleType.SaleTypeCatId;
				}
			}
			await base.OnPreIdUpdateAsync();
		}

		protected override async Task OnPrimaryKeyRequestAsync( PKContainer pkContainer )
		{
			await base.OnPrimaryKeyRequestAsync( pkContainer );

			// Rows whose _sqlType is IsNoType get no history row, and every other hook skips
			// _saleHist in the same case.
			if (_sqlType != SqlType.IsNoType)
			{
				SaleHistRow saleHist = _saleHist = SaleHistRow.CreateNew();
				saleHist.SaleId = -1;	// can't link up until sale_id is known
				// Shares the sale's PKContainer so the history row's key is handed out in the same
				// request as the sale's.
				await ((INestedPersist)saleHist).OnPrimaryKeyRequestAsync( pkContainer );
			}
		}

		protected override async Task OnPrimaryKeyUpdateAsync( PKContainer pkContainer )
		{
			await base.OnPrimaryKeyUpdateAsync( pkContainer );

			if (_sqlType != SqlType.IsNoType)
			{
				await ((INestedPersist)_saleHist).OnPrimaryKeyUpdateAsync( pkContainer );
			}
		}

		protected override async Task OnIdUpdateAsync()
		{
			await base.OnIdUpdateAsync();

			if (_sqlType != SqlType.IsNoType)
			{
				await ((INestedPersist)_saleHist).OnIdUpdateAsync();
			}
		}

		protected override async Task OnSaveAsync( BatchSave batchSave )
		{
			await base.OnSaveAsync( batchSave );

			if (_sqlType != SqlType.IsNoType)
			{
				// A new or completed sale is due on its own sale date, and any link to an
				// appointment is cleared.
				if (IsNew || Done == SaleDone.Done)
				{
					NextDueDate = Saledate;
					NddAppointmentId = 0;
				}
				else if (Status == SaleStatus.Stalled && _persistedStatus != SaleStatus.Stalled)
				{
					NextDueDate = ReopenDate;
					NddAppointmentId = 0;
				}
				else if ((Status != SaleStatus.Stalled && _persistedStatus == SaleStatus.Stalled) || Saledate != _persistedSaledate)
				{
					NextDateInfo nextDate = await SaleGuideUtility.GetNextDueAppointmentDateAsync( SaleId );
					NextDueDate = nextDate.Date != DateTime.MinValue ? nextDate.Date : Saledate;
					NddAppointmentId = nextDate.AppointmentId;
				}

				// Closing from Open or Stalled keeps the stage held before the close; reopening
				// from Lost or Sold clears it. Lost to Sold matches neither branch and leaves it
				// as it was.
				if ((Status == SaleStatus.Lost || Status == SaleStatus.Sold) && (_persistedStatus == SaleStatus.Stalled || _persistedStatus == SaleStatus.Open))
				{
					StageWhenClosedId = _persistedProbabilityIdx;
				}
				else if ((Status == SaleStatus.Stalled || Status == SaleStatus.Open) && (_persistedStatus == SaleStatus.Lost || _persistedStatus == SaleStatus.Sold))
				{
					StageWhenClosedId = 0;
				}

				// Runs after the status fields are final and before the history row is saved; it
				// may save the linked contact or person.
				await UpdateCategoryOnStatusChangeAsync();

				await ((INestedPersist)_saleHist).OnSaveAsync( batchSave );

				// need to set new primary key
				_saleHist.SaleId = SaleId;

				// make sure SaleHist is always updated before sale so that sale can access the previous data
				_saleHist.AssociateId = AssociateId;
				_saleHist.GroupIdx = GroupIdx;
				_saleHist.ContactId = ContactId;
				_saleHist.PersonId = PersonId;
				_saleHist.Registered = Registered;
				_saleHist.Saledate = Saledate;
				_saleHist.Amount = Amount;
				_saleHist.ProbabilityIdx = ProbabilityIdx;
				_saleHist.AppointmentId = AppointmentId;
				_saleHist.TextId = TextId;
				_saleHist.ProjectId = ProjectId;
				_saleHist.Earning = Earning;
				_saleHist.EarningPercent = EarningPercent;
				_saleHist.UserdefId = UserdefId;
				_saleHist.Userdef2Id = Userdef2Id;
				_saleHist.Heading = Heading;
				_saleHist.CreditedId = CreditedId;
				_saleHist.SourceId = SourceId;
				_saleHist.ReasonId = ReasonId;
				_saleHist.ComptrId = ComptrId;
				_saleHist.CurrencyId = CurrencyId;
				_saleHist.Probability = Probability;
				_saleHist.Status = Status;
				_saleHist.Done = Done;
				_saleHist.Number1 = Number1;
				_saleHist.Visibility = Visibility;
				_saleHist.Source = Source;
				_saleHist.StageWhenClosedId = StageWhenClosedId;
				// Overwrites the Registered value copied above, so the history row's Registered is
				// the time of this save.
				_saleHist.Registered = DateTime.Now;
				_saleHist.RegisteredAssociateId = SoContext.CurrentPrincipal.GetAssociateId();

				if (Registered != DateTime.MinValue && Updated == DateTime.MinValue)
				{
					// assume pre-patch 0335 registered and updated association was done in only one update during creation
					_saleHist.Updated = Registered;
					_saleHist.UpdatedAssociateId = RegisteredAssociateId;
				}
				else
				{
					_saleHist.Updated = Updated;
					_saleHist.UpdatedAssociateId = UpdatedAssociateId;
				}
				_saleHist.UpdatedCount = UpdatedCount;
				_saleHist.ActiveLinks = ActiveLinks;
				_saleHist.SaleTypeId = SaleTypeId;
				_saleHist.PostitTextId = PostitTextId;
				_saleHist.ReasonStalledId = ReasonStalledId;
				_saleHist.ReopenDate = ReopenDate;
				_saleHist.NextDueDate = NextDueDate;
				_saleHist.NddAppointmentId = NddAppointmentId;
				_saleHist.ReasonSoldId = ReasonSoldId;
				_saleHist.SaleTypeCatId = SaleTypeCatId;
			}
		}

		/// <summary>
		/// Only acts when the sale has a contact or person, the leadmgt licence is held, and either
		/// the status has just become Lost or Sold or the sale is new or its contact or person
		/// changed.
		/// </summary>
		private async Task UpdateCategoryOnStatusChangeAsync()
		{
			if (_currentContactId == 0 && _currentPersonId == 0)
			{
				return;
			}
			if (!SoContext.CurrentPrincipal.HasLicense( "zenretix.leadmgt" ))
			{
				return;
			}

			bool statusChanged = _persistedStatus != _currentStatus && (_currentStatus == SaleStatus.Lost || _currentStatus == SaleStatus.Sold);
			// A person change only counts when no contact was stored; a contact change only counts
			// when the new contact is non-zero.
			bool assocChanged = IsNew || (_persistedContactId != _currentContactId && _currentContactId != 0) || (_persistedContactId == 0 && _persistedPersonId != _currentPersonId);
			if (assocChanged || statusChanged)
			{   // Only go here is there is a contact or person and if the status or association changes.
				if (_currentPersonId != 0 || _currentContactId != 0)
				{
					System.Collections.Generic.List<CategoryUpdateTrigger> triggers = new System.Collections.Generic.List<CategoryUpdateTrigger>();

					// Example: a new sale saved as Sold yields SaleSold and SaleRegistered; an
					// existing Open sale with an unchanged contact yields nothing and returns.
					if (_currentStatus == SaleStatus.Sold)
					{
						triggers.Add( CategoryUpdateTrigger.SaleSold );
					}
					else if (_currentStatus == SaleStatus.Lost)
					{
						triggers.Add( CategoryUpdateTrigger.SaleLost );
					}

					if (assocChanged)
					{
						triggers.Add( CategoryUpdateTrigger.SaleRegistered );
					}

					if (triggers.Count == 0)
					{
						return;
					}

					AutomatedCategoryUpdateRows.CustomSearch search = new AutomatedCategoryUpdateRows.CustomSearch();
					search.Restriction = search.TableInfo.TriggerType.In( triggers );
					// Sorted by trigger type descending, so when rules for several triggers match,
					// only the one with the highest trigger value is used.
					search.OrderBy.Add( search.TableInfo.TriggerType, OrderBySortType.Descending );

					AutomatedCategoryUpdateRows customRules = await AutomatedCategoryUpdateRows.GetFromCustomSearchAsync( search );
					// There should only be one trigger for each status change/association change, or multiple triggers of the same type.
					if (customRules.Count > 0)
					{
						AutomatedCategoryUpdateRow autoCatUpdateRow = customRules[0];
						// Rules that ask the user for confirmation are not applied here at all.
						if (autoCatUpdateRow.UserConfirmation == (int)UserConfirmation.AskForConfirmation)
						{
							return;
						}

						int currentCategory = 0;
						ContactRow currentContact = _currentContactId > 0 ? await ContactRow.GetFromIdxContactIdAsync( _currentContactId ) : null;
						PersonRow currentPerson = null;
						// A loaded contact's category wins; else the person's own category is
						// used, or the category of the person's contact when the person has one.
						if (currentContact != null && !currentContact.IsNew)
						{
							currentCategory = currentContact.CategoryIdx;
						}
						else if (_currentPersonId != 0)
						{
							currentPerson = await PersonRow.GetFromIdxPersonIdAsync( _currentPersonId );
							if (!currentPerson.IsNew)
							{
								if (currentPerson.ContactId <= 0)
								{
									currentCategory = currentPerson.CategoryIdx;
								}
								else
								{
									currentContact = await ContactRow.GetFromIdxContactIdAsync( currentPerson.ContactId );
									if (currentContact != null && !currentContact.IsNew)
									{
										currentCategory = currentContact.CategoryIdx;
									}
								}
							}
						}

						if (currentCategory != 0)
						{
							TargetedSelect<CategoryTableInfo> selectTop = S.NewSelect<CategoryTableInfo>( t => t.CategoryId.Equal( currentCategory ) );

							CategoryGroup currentCatGroup = await (from c in selectTop.RecordsAsync( r => r.CategoryGroup ) select c.Table.CategoryGroup[c]).FirstOrDefaultAsync();
							// Only categories in the PotentialCustomer group are replaced; other groups
							// stay as they are.
							if (currentCatGroup == CategoryGroup.PotentialCustomer)
							{
								// apply new category
								int toCategory = autoCatUpdateRow.DefaultCategory;
								// The contact, if loaded and not new, is saved in preference to
								// the person, so a person with a contact leaves the person
								// unchanged.
								if (currentContact != null && !currentContact.IsNew)
								{
									currentContact.CategoryIdx = toCategory;
									await currentContact.SaveAsync();
								}
								else if (currentPerson != null && !currentPerson.IsNew)
								{
									currentPerson.CategoryIdx = toCategory;
									await currentPerson.SaveAsync();
								}
							}
						}
					}
				}
			}
		}

		protected override async Task OnSavedAsync( bool bSucceeded )
		{
			// The history row finishes its save before the sale's own OnSavedAsync.
			if (_sqlType != SqlType.IsNoType)
			{
				await ((INestedPersist)_saleHist).OnSavedAsync( bSucceeded );
			}

			await base.OnSavedAsync( bSucceeded );

			// The result of RunInUserContext is not awaited here.
			TaskHelper.RunInUserContext( async () =>
			{
				// use TimeKeeper class to notify anyone that has offered the service that something has happened
				await UpdateTimeKeepingAsync( SaleId );
			} );
		}
	}
}
