/*
 * Builds the catalogue of person fields that a bulk update can change, returning one descriptor
 * per field with its key, display text keys, input controls, allowed operations and an UpdateFunc
 * delegate. The descriptors are only built here; each UpdateFunc runs later, receiving the person
 * record to change and the descriptor holding the chosen operation and entered values. Which
 * fields appear depends on the MandatoryContactOnPerson preference, HasCustomerService,
 * CanUseCustomerLanguages and three function rights, all checked once per call. Column metadata
 * fetched at the start sizes the controls and is captured by the delegates, so the same limits
 * apply when values are written. User-defined and extra fields are appended after the standard
 * ones.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Security;
using ZenreTix.Data;

namespace ZenreTix.CRM.BulkUpdate
{
	public partial class BulkUpdateSystem
	{
		/// <summary>
		/// A new list is built on every call, so the result reflects the preference and rights in
		/// force at that moment. Callers receive their own array, and changing it does not affect
		/// later calls.
		/// </summary>
		public static FieldValueInfo[] GetAvailablePersonFields()
		{
			// The returned order is the order of the Add calls below. An entry skipped by a
			// condition leaves no gap, so the index of every later field depends on the current
			// settings.
			List<FieldValueInfo> fieldValues = new List<FieldValueInfo>();

			// These table metadata objects are fetched once and captured by the UpdateFunc
			// closures. The Size read when a control is declared is therefore the same one passed
			// as the limit when the update runs.
			var personTableInfo = TablesInfo.GetPersonTableInfo();
			var urlTableInfo = TablesInfo.GetURLTableInfo();
			var emailTableInfo = TablesInfo.GetEmailTableInfo();
			var phoneTableInfo = TablesInfo.GetPhoneTableInfo();
			var addressTableInfo = TablesInfo.GetAddressTableInfo();
			// The preference defaults to true when it is not set. While it is true, neither the
			// associateId entry nor the disconnectFromContact entry is added. For example, with no
			// stored value, GetBool returns true and both entries are left out.
			var personsMandatoryContact = SoPreference.GetBool("Functions", "MandatoryContactOnPerson", true);

			// In each UpdateFunc, fieldValue is the record being changed and fieldValueInfo
			// carries CurrentOperationType and the entered Values. Single-select entries like this
			// one read only Values[0], so at least one value must be present, or indexing throws
			// IndexOutOfRangeException.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = true,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "category",
				ValueType = "single",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_CATEGORY]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_CATEGORY_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("dropdownlist", "Category"),
					},
				OperationInfos = new OperationInfo[]
					{
						new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
					},
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// No switch on the operation is needed here because selectOne is the only
						// operation offered. The selected string is stored unchanged, with no
						// numeric parsing.
						fieldValue.Category.Associate = fieldValueInfo.Values[0];
					},
			});
			// This entry follows the same pattern as category: a dropdown bound to the Business
			// list, and the raw Values[0] string assigned to Business.Associate.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = true,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "business",
				ValueType = "single",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_BUSINESS]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_BUSINESS]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("dropdownlist", "Business"),
					},
				OperationInfos = new OperationInfo[]
					{
						new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
					},
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						fieldValue.Business.Associate = fieldValueInfo.Values[0];
					},
			});

			// This entry appears only when a contact is not mandatory on a person, the same
			// condition that guards disconnectFromContact further down.
			if(!personsMandatoryContact)
				fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
				{
					DefaultShowInGui = true,
					DefaultShowInSelector = true,
					IsActive = false,
					Key = "associateId",
					ValueType = "single",
					EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_OURCONTACT]",
					EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_OURCONTACT_TOOLTIP]",
					IconHint = "Person",
					ControlInfos = new ControlInfo[]
						{
							new ControlInfo("dropdownlist", "associate"),
						},
					OperationInfos = new OperationInfo[]
						{
							new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
						},
					UpdateFunc = (fieldValue, fieldValueInfo) =>
						{
							// Int32.Parse requires decimal integer text. For example, "42" sets
							// AssociateId to 42, while an empty or non-numeric value throws
							// FormatException and leaves the property unchanged.
							fieldValue.AssociateId = Int32.Parse(fieldValueInfo.Values[0]);
						},
				});

			// Both support-related entries are added together, and only when HasCustomerService
			// returns true for this call.
			if(HasCustomerService())
			{
				fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
				{
					DefaultShowInGui = true,
					DefaultShowInSelector = true,
					IsActive = false,
						Key = "supportAssociateId",
						ValueType = "single",
						EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_OURSUPPORTCONTACT]",
						EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_OURSUPPORTCONTACT_TOOLTIP]",
						IconHint = "Person",
						ControlInfos = new ControlInfo[]
						{
							new ControlInfo("dropdownlist", "associate"),
						},
					OperationInfos = new OperationInfo[]
						{
							new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
						},
					UpdateFunc = (fieldValue, fieldValueInfo) =>
						{
							// The selected associate id arrives as text and is parsed the same way
							// as associateId above, with the same FormatException on non-numeric
							// input.
							fieldValue.SupportAssociateId = Int32.Parse(fieldValueInfo.Values[0]);
						},
				});

				fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
				{
					DefaultShowInGui = true,
					DefaultShowInSelector = true,
					IsActive = false,
					Key = "supportPriorityId",
					ValueType = "single",
					EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_OURSUPPORTPRIORITY]",
					EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_OURSUPPORTPRIORITY_TOOLTIP]",
					IconHint = "Person",
					ControlInfos = new ControlInfo[]
						{
							new ControlInfo("dropdownlist", "TicketPriority"),
						},
					OperationInfos = new OperationInfo[]
						{
							new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
						},
					UpdateFunc = (fieldValue, fieldValueInfo) =>
						{
							// The dropdown is fed by the TicketPriority list, and the chosen id is
							// parsed from Values[0] into SupportPriorityId.
							fieldValue.SupportPriorityId = Int32.Parse(fieldValueInfo.Values[0]);
						},
				});
			}

			// The preferred-language entry depends on its own check and is independent of the
			// customer-service block above.
			if(CanUseCustomerLanguages())
			{
				fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
				{
					DefaultShowInGui = true,
					DefaultShowInSelector = true,
					IsActive = false,
					Key = "supportLanguageId",
					ValueType = "single",
					EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_OURSUPPORTPREFERREDLANGUAGE]",
					EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_OURSUPPORTPREFERREDLANGUAGE_TOOLTIP]",
					IconHint = "Person",
					ControlInfos = new ControlInfo[]
						{
							new ControlInfo("dropdownlist", "CustomerLanguage"),
						},
					OperationInfos = new OperationInfo[]
						{
							new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
						},
					UpdateFunc = (fieldValue, fieldValueInfo) =>
						{
							// The value is parsed into SupportLanguageId, so the CustomerLanguage
							// list must deliver integer ids as text.
							fieldValue.SupportLanguageId = Int32.Parse(fieldValueInfo.Values[0]);
						},
				});
			}

			// Unlike the other dropdowns, this control type has WithNoSelectionSuffix appended. It
			// is also the only dropdown entry that offers a clear operation next to selectOne.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = true,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "position",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_POSITION]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_POSITION_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "PersPos")
					},
				OperationInfos = new OperationInfo[]
					{
						new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]"),
						new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]")
					},
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// The switch dispatches on the operation name chosen for this field. An
						// operation name matching neither case leaves Position unchanged.
						switch(fieldValueInfo.CurrentOperationType)
						{
							case "selectOne":
								// selectOne parses the chosen id, so "7" sets Position to 7.
								fieldValue.Position = Int32.Parse(fieldValueInfo.Values[0]);
								break;
							case "clear":
								// clear writes 0 directly and does not touch Values, so it works
								// even when no value was entered.
								fieldValue.Position = 0;
								break;
						}
					},
			});

			// Unlike the entries above, DefaultShowInGui is false here while DefaultShowInSelector
			// stays true. The text control is sized by the PersonNumber column.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "number",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_NUMBER]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_NUMBER_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", personTableInfo.PersonNumber.Size)
					},
				OperationInfos = _StdTextOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// TextValueUpdate receives the column size, a setter and a getter. It can
						// therefore read the current value and write a new one without knowing
						// which property is involved. The size passed matches the control's
						// dimension.
						TextValueUpdate(fieldValue, fieldValueInfo,
							personTableInfo.PersonNumber.Size,
							v => fieldValue.PersonNumber = v,
							() => fieldValue.PersonNumber);
					},
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = true,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "title",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_JOBTITLE]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_JOBTITLE_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", personTableInfo.Title.Size)
					},
				OperationInfos = _StdTextOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// The setter writes the same string to both Title and Title2, while the
						// getter reads only Title. Any value read back comes from Title, and after
						// the update both properties hold the same text.
						TextValueUpdate(fieldValue, fieldValueInfo,
							personTableInfo.Title.Size,
							v => fieldValue.Title = fieldValue.Title2 = v,
							() => fieldValue.Title);
					}
			});

			// A bool control paired with a single set operation, so the entered value is the new
			// flag, not a toggle.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = true,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "personNoMail",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_NOMAILINGS]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_NOMAILINGS_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("bool", 0)
					},
				OperationInfos = new OperationInfo[]
					{
						new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]"),
					},
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						switch(fieldValueInfo.CurrentOperationType)
						{
							case "set":
								// Boolean.Parse accepts "True" or "false" in any letter case, with
								// surrounding whitespace. Values such as "1" or "yes" throw
								// FormatException.
								fieldValue.NoMailings = Boolean.Parse(fieldValueInfo.Values[0]);
								break;
						}
					}
			});

			// Both interest entries are added only when the current user holds the
			// allow-bulk-interests right. The cached right set is read twice here, once per
			// condition that needs it.
			if(FunctionRightCache.GetCurrent().HasFunctionRight("allow-bulk-interests"))
			{
				fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
				{
					DefaultShowInGui = true,
					DefaultShowInSelector = true,
					IsActive = false,
					Key = "addInterests",
					EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_ADDINTERESTS]",
					EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_ADDINTERESTS_TOOLTIP]",
					IconHint = "Person",
					ControlInfos = new ControlInfo[]
						{
							new ControlInfo("addInterests", "PersInt"),
						},
					EncodedDataCaption = "[SR_BULKUPDATE_DATACAPTION_ADDINTERESTS]",
					EncodedDataCaptionDescription = "[SR_BULKUPDATE_DATACAPTION_ADDINTERESTS_TOOLTIP]",
					OperationInfos = new OperationInfo[]
						{
							new OperationInfo("addItems", "[SR_BULKUPDATE_OPERATION_ADDITEMS]")
						},
					UpdateFunc = (fieldValue, fieldValueInfo) =>
						{
							switch(fieldValueInfo.CurrentOperationType)
							{
								case "addItems":
									// The selected interest id arrives as text. An empty string
									// means nothing was chosen, and it is skipped before parsing
									// so that Int32.Parse never sees it.
									string intereststr = fieldValueInfo.Values[0];
									if(intereststr != "")
										fieldValue.Interests.AddWithDefaultSuggestion(Int32.Parse(intereststr), 100);
									break;
							}
						}
				});

				fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
				{
					DefaultShowInGui = true,
					DefaultShowInSelector = true,
					IsActive = false,
					Key = "removeInterest",
					EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_REMOVEINTERESTS]",
					EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_REMOVEINTERESTS_TOOLTIP]",
					IconHint = "Person",
					ControlInfos = new ControlInfo[]
						{
							new ControlInfo("removeInterests", "PersInt"),
						},
					EncodedDataCaption = "[SR_BULKUPDATE_DATACAPTION_REMOVEINTERESTS]",
					EncodedDataCaptionDescription = "[SR_BULKUPDATE_DATACAPTION_REMOVEINTERESTS_TOOLTIP]",
					OperationInfos = new OperationInfo[]
						{
							new OperationInfo("removeItems", "[SR_BULKUPDATE_OPERATION_REMOVEITEMS]")
						},
					UpdateFunc = (fieldValue, fieldValueInfo) =>
						{
							switch(fieldValueInfo.CurrentOperationType)
							{
								case "removeItems":
									// Same guard as for adding: an empty selection does nothing,
									// and any other value must be an integer id, or Int32.Parse
									// throws.
									string intereststr = fieldValueInfo.Values[0];
									if(intereststr != "")
										fieldValue.Interests.Remove(Int32.Parse(intereststr));
									break;
							}
						}
				});
			}

			// The subscription entries need no function right and are offered whenever this method
			// runs. Their icon hint is Mailings instead of Person.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "addSubscriptions",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDSUBSCRIPTIONS]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDSUBSCRIPTIONS_TOOLTIP]",
				IconHint = "Mailings",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("addSubscriptions", "ShipmentType"),
					},
				EncodedDataCaption = "[SR_BULKUPDATE_DATACAPTION_ADDSUBSCRIPTIONS]",
				EncodedDataCaptionDescription = "[SR_BULKUPDATE_DATACAPTION_ADDSUBSCRIPTIONS_TOOLTIP]",
				OperationInfos = new OperationInfo[]
					{
						new OperationInfo("addItems", "[SR_BULKUPDATE_OPERATION_ADDITEMS]")
					},
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						switch(fieldValueInfo.CurrentOperationType)
						{
							case "addItems":
								string subscriptionstr = fieldValueInfo.Values[0];
								// An empty selection is ignored. Otherwise the parsed shipment
								// type id is added to ShipmentProposals, together with the
								// constant 100.
								if(subscriptionstr != "")
									fieldValue.ShipmentProposals.Add(Int32.Parse(subscriptionstr), 100);
								break;
						}
					}
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "removeSubscriptions",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_REMOVESUBSCRIPTIONS]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_REMOVESUBSCRIPTIONS_TOOLTIP]",
				IconHint = "Mailings",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("removeSubscriptions", "ShipmentType"),
					},
				EncodedDataCaption = "[SR_BULKUPDATE_DATACAPTION_REMOVESUBSCRIPTIONS]",
				EncodedDataCaptionDescription = "[SR_BULKUPDATE_DATACAPTION_REMOVESUBSCRIPTIONS_TOOLTIP]",
				OperationInfos = new OperationInfo[]
					{
						new OperationInfo("removeItems", "[SR_BULKUPDATE_OPERATION_REMOVEITEMS]")
					},
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						switch(fieldValueInfo.CurrentOperationType)
						{
							case "removeItems":
								string subscriptionstr = fieldValueInfo.Values[0];
								// Removal uses the same empty-string guard and parsing as adding.
								if(subscriptionstr != "")
									fieldValue.ShipmentProposals.Remove(Int32.Parse(subscriptionstr));
								break;
						}
					}
			});

			// The legal basis entry is offered only with the can-manage-person-consent right. It
			// is one of the entries marked CanSupportMultiUse.
			if(FunctionRightCache.GetCurrent().HasFunctionRight("can-manage-person-consent"))
			{
				fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
					{
						DefaultShowInGui = false,
						DefaultShowInSelector = true,
						CanSupportMultiUse = true, // Can you set more than one value of this field,
						IsActive = false,
						Key = "legalBasis",
						EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_LEGALBASIS]",
						EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_LEGALBASIS_TOOLTIP]",
						IconHint = "Privacy",
						ControlInfos = new ControlInfo[]
						{
							new ControlInfo("legalBasis", 0)
						},
						EncodedDataCaption = "[SR_BULKUPDATE_DATACAPTION_SETLEGALBASISFORPURPOSE]",
						EncodedDataCaptionDescription = "[SR_BULKUPDATE_DATACAPTION_SETLEGALBASISFORPURPOSE_TOOLTIP]",
						OperationInfos = new OperationInfo[]
						{
							new OperationInfo("add", "[SR_BULKUPDATE_OPERATION_ADDORUPDATE]"),
							new OperationInfo("remove", "[SR_BULKUPDATE_OPERATION_REMOVEBYCONSENTPURPOSE]"),
						},
						UpdateFunc = (fieldValue, fieldValueInfo) =>
						{
							// The two operations read different numbers of values. add needs
							// Values[0] and Values[1], while remove needs only Values[0].
							switch(fieldValueInfo.CurrentOperationType)
							{
								case "add":
									// Both values are passed through as strings, the first and
									// second entered values in that order, and nothing is parsed
									// at this level.
									fieldValue.AddOrUpdateLegalBasisEntry(fieldValueInfo.Values[0], fieldValueInfo.Values[1]);
									break;

								case "remove":
									// Only the first value is passed to RemoveLegalBasisEntry. A
									// second value, if present, is ignored.
									fieldValue.RemoveLegalBasisEntry(fieldValueInfo.Values[0]);
									break;
							}
						}
					});
			}

			// The field drives two properties together, OnMailList and DefaultMailingAddress,
			// through either an explicit check or a toggle.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "useAsMailingAddress",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_USEASMAILINGADDRESS]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_USEASMAILINGADDRESS_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("check", 0)
					},
				OperationInfos = new OperationInfo[]
					{
						new OperationInfo("check", "[SR_BULKUPDATE_OPERATION_CHECK]"),
						new OperationInfo("toggle", "[SR_BULKUPDATE_OPERATION_TOGGLE]")
					},
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						switch(fieldValueInfo.CurrentOperationType)
						{
							case "check":
								// check parses the entered flag into OnMailList. The next line
								// copies the result into DefaultMailingAddress, so both end up
								// equal.
								fieldValue.OnMailList = Boolean.Parse(fieldValueInfo.Values[0]);
								fieldValue.DefaultMailingAddress = fieldValue.OnMailList;
								break;
							case "toggle":
								{
									// toggle ignores Values and flips OnMailList, then writes the
									// same result to both properties. For example, OnMailList
									// false with DefaultMailingAddress true becomes true for both.
									// Two properties that differed before are made equal.
									bool bVal = !fieldValue.OnMailList;
									fieldValue.OnMailList = bVal;
									fieldValue.DefaultMailingAddress = bVal;
								}
								break;
						}
					},
			});

			// The same bool/set pattern as personNoMail, applied to PersonRetired. A value that is
			// not "true" or "false" throws FormatException.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "retired",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_RETIRED]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_RETIRED_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("bool", 0)
					},
				OperationInfos = new OperationInfo[]
					{
						new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]"),
					},
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						switch(fieldValueInfo.CurrentOperationType)
						{
							case "set":
								fieldValue.PersonRetired = Boolean.Parse(fieldValueInfo.Values[0]);
								break;
						}
					}
			});

			// The control is built with an object initializer, not the two-argument constructor.
			// This lets it name a list provider and lead text as well as a type and dimension.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "mrMrs",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_MRMSS]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_MRMSS_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo
							{
								// stringWithList pairs a text box limited to the Mrmrs column size
								// with suggestions from the MrMrs list. The value written is still
								// free text, passed through TextValueUpdate.
								Type = "stringWithList",
								Dimension = personTableInfo.Mrmrs.Size,
								ListProviderName = "MrMrs",
								ListLeadText = "[SR_BULKUPDATE_LEADTEXT_MRMS]",
							}
					},
				OperationInfos = _StdTextOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// The setter writes only MrMrs, and the same property is read back by the
						// getter.
						TextValueUpdate(fieldValue, fieldValueInfo,
							personTableInfo.Mrmrs.Size,
							v => fieldValue.MrMrs = v,
							() => fieldValue.MrMrs);
					}
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "salutation",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_SALUTATION]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_SALUTATION_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo
							{
								// Same control shape as mrMrs, using the Salutation column size
								// and the Salutation list provider.
								Type = "stringWithList",
								Dimension = personTableInfo.Salutation.Size,
								ListProviderName = "Salutation",
								ListLeadText = "[SR_BULKUPDATE_LEADTEXT_SALUTATION]",
							}
					},
				OperationInfos = _StdTextOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// As with title, the setter fills both Salutation and Salutation2 with one
						// value, and the getter reads only Salutation.
						TextValueUpdate(fieldValue, fieldValueInfo,
							personTableInfo.Salutation.Size,
							v => fieldValue.Salutation = fieldValue.Salutation2 = v,
							() => fieldValue.Salutation);
					}
			});
			
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "firstName",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_FIRSTNAME]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_FIRSTNAME_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", personTableInfo.Firstname.Size)
					},
				OperationInfos = _StdTextOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// First names use the plain string pattern, with a single property for
						// both the setter and the getter.
						TextValueUpdate(fieldValue, fieldValueInfo,
							personTableInfo.Firstname.Size,
							v => fieldValue.FirstName = v,
							() => fieldValue.FirstName);
					}
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "middleName",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_MIDDLENAME]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_MIDDLENAME_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", personTableInfo.MiddleName.Size)
					},
				OperationInfos = _StdTextOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// Middle names follow the same pattern, limited by the MiddleName column
						// size.
						TextValueUpdate(fieldValue, fieldValueInfo,
							personTableInfo.MiddleName.Size,
							v => fieldValue.MiddleName = v,
							() => fieldValue.MiddleName);
					}
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "lastName",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_LASTNAME]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_LASTNAME_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", personTableInfo.Lastname.Size)
					},
				OperationInfos = _StdTextOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// The setter writes LastName and LastName2 together, and the getter reads
						// LastName, the same pairing used for title and salutation.
						TextValueUpdate(fieldValue, fieldValueInfo,
							personTableInfo.Lastname.Size,
							v => fieldValue.LastName = fieldValue.LastName2 = v,
							() => fieldValue.LastName);
					}
			});

			// The unlimitedDate control has dimension 0. Both set and clear update Birthday and
			// Birthday2 together, so the two never diverge through this field.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "birthDate",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_BIRTHDATE]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_BIRTHDATE_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("unlimitedDate", 0)
					},
				OperationInfos = new OperationInfo[]
					{
						new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]"),
						new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]")
					},
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						switch(fieldValueInfo.CurrentOperationType)
						{
							case "set":
								// Convert.ToDateTime parses the text using the current culture, so
								// the same input can give different dates on machines with
								// different regional settings. Both calls receive the same text
								// and produce the same date.
								fieldValue.Birthday = Convert.ToDateTime(fieldValueInfo.Values[0]);
								fieldValue.Birthday2 = Convert.ToDateTime(fieldValueInfo.Values[0]);
								break;
							case "clear":
								// clear assigns null to both properties and reads no values.
								fieldValue.Birthday = null;
								fieldValue.Birthday2 = null;
								break;
						}
					},
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "personCountry",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_COUNTRY]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_COUNTRY_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("dropdownlist", "country")
					},
				OperationInfos = new OperationInfo[]
					{
						new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]")
					},
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// The country code from the dropdown is stored as a string without
						// parsing.
						fieldValue.Country = fieldValueInfo.Values[0];
					},
			});

			// Multi-use field with two string controls: the address sized by UrlAddress and a
			// description sized by the URL Description column.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				CanSupportMultiUse = true, // Can you set more than one value of this field,
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "url",
				ValueType = "double",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_URL]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_URL_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", urlTableInfo.UrlAddress.Size),
						new ControlInfo("string", urlTableInfo.Description.Size)
					},
				OperationInfos = _StdUrlOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// EntityUpdateUrlEmail receives the EwUrls collection, the address column
						// size as the limit, and a setter for Url. This lets it change the
						// collection and the single Url property in one call.
						EntityUpdateUrlEmail(fieldValue.EwUrls, fieldValueInfo,
							urlTableInfo.UrlAddress.Size,
							u => fieldValue.Url = u);
					}
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				CanSupportMultiUse = true, // Can you set more than one value of this field,
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "e-mail",
				ValueType = "double",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_EMAIL]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_EMAIL_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", emailTableInfo.EmailAddress.Size),
						new ControlInfo("string", emailTableInfo.Description.Size)
					},
				OperationInfos = _StdEmailOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// The same helper handles e-mail, receiving EwEmails, the EmailAddress
						// column size and a setter for Email.
						EntityUpdateUrlEmail(fieldValue.EwEmails, fieldValueInfo,
							emailTableInfo.EmailAddress.Size,
							u => fieldValue.Email = u);
					}
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "mobilePhone",
				ValueType = "double",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_MOBILEPHONE]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_MOBILEPHONE_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", phoneTableInfo.Phone.Size),
						new ControlInfo("string", phoneTableInfo.Description.Size)
					},
				OperationInfos = _StdPhoneOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// Phone updates also receive the entity's SharedPhones. GetEntity is
						// called when the update runs, not when this list is built, so it reflects
						// the record being changed.
						EntityUpdatePhone(fieldValue.EwMobilePhones, fieldValueInfo,
							fieldValue.GetEntity().SharedPhones,
							phoneTableInfo.Phone.Size,
							u => fieldValue.MobilePhone = u);
					}
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "directPhone",
				ValueType = "double",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_DIRECTPHONE]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_DIRECTPHONE_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", phoneTableInfo.Phone.Size),
						new ControlInfo("string", phoneTableInfo.Description.Size)
					},
				OperationInfos = _StdPhoneOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// The same phone pattern, applied to EwTelephones, with Telephone as the
						// single property kept in step.
						EntityUpdatePhone(fieldValue.EwTelephones, fieldValueInfo,
							fieldValue.GetEntity().SharedPhones,
							phoneTableInfo.Phone.Size,
							u => fieldValue.Telephone = u);
					}
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "privatePhone",
				ValueType = "double",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_PRIVATEPHONE]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_PRIVATEPHONE_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", phoneTableInfo.Phone.Size),
						new ControlInfo("string", phoneTableInfo.Description.Size)
					},
				OperationInfos = _StdPhoneOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// Private phone numbers go through EwHomePhones, and the single property
						// set is HomePhone.
						EntityUpdatePhone(fieldValue.EwHomePhones, fieldValueInfo,
							fieldValue.GetEntity().SharedPhones,
							phoneTableInfo.Phone.Size,
							u => fieldValue.HomePhone = u);
					}
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "otherPhone",
				ValueType = "double",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_OTHERPHONE]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_OTHERPHONE_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", phoneTableInfo.Phone.Size),
						new ControlInfo("string", phoneTableInfo.Description.Size)
					},
				OperationInfos = _StdPhoneOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// Other phone numbers use EwOtherPhones and OtherTelephone, with the same
						// phone column size limit.
						EntityUpdatePhone(fieldValue.EwOtherPhones, fieldValueInfo,
							fieldValue.GetEntity().SharedPhones,
							phoneTableInfo.Phone.Size,
							u => fieldValue.OtherTelephone = u);
					}
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "directFax",
				ValueType = "double",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_DIRECTFAX]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_DIRECTFAX_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", phoneTableInfo.Phone.Size),
						new ControlInfo("string", phoneTableInfo.Description.Size)
					},
				OperationInfos = _StdPhoneOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// Fax numbers share the phone column sizes and are applied to EwFaxes and
						// Fax.
						EntityUpdatePhone(fieldValue.EwFaxes, fieldValueInfo,
							fieldValue.GetEntity().SharedPhones,
							phoneTableInfo.Phone.Size,
							u => fieldValue.Fax = u);
					}
			});

			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "address/address1",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_ADDRESS1]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_ADDRESS1_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", addressTableInfo.Address1.Size)
					},
				OperationInfos = _StdTextOperations,
				
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// EntityUpdateAddresses receives the whole column info object, not just
						// its Size, as TextValueUpdate does. The getter also comes before the
						// setter here, the reverse of TextValueUpdate's argument order.
						EntityUpdateAddresses(
							fieldValue.EwPostAddresses, fieldValueInfo,
							addressTableInfo.Address1,
							() => fieldValue.Address1,
							v => fieldValue.Address1 = v
							);

					}
			});
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "address/address2",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_ADDRESS2]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_ADDRESS2_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", addressTableInfo.Address2.Size)
					},
				OperationInfos = _StdTextOperations,
				
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// Address2 updates also pass EwPostAddresses, so all address lines act on
						// the same address collection.
						EntityUpdateAddresses(
							fieldValue.EwPostAddresses, fieldValueInfo,
							addressTableInfo.Address2,
							() => fieldValue.Address2,
							v => fieldValue.Address2 = v
							);
					}
			});
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "address/address3",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_ADDRESS3]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_ADDRESS3_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", addressTableInfo.Address3.Size)
					},
				OperationInfos = _StdTextOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// Same call shape, using the Address3 column and properties.
						EntityUpdateAddresses(
							fieldValue.EwPostAddresses, fieldValueInfo,
							addressTableInfo.Address3,
							() => fieldValue.Address3,
							v => fieldValue.Address3 = v
							);
					}
			});
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "address/zipCode",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_ZIPCODE]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_ZIPCODE_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", addressTableInfo.Zipcode.Size)
					},
				OperationInfos = _StdTextOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// The zip code entry is bound to the Zipcode column and the ZipCode
						// property.
						EntityUpdateAddresses(
							fieldValue.EwPostAddresses, fieldValueInfo,
							addressTableInfo.Zipcode,
							() => fieldValue.ZipCode,
							v => fieldValue.ZipCode = v
							);
					}
			});
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "address/zipCity",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_ZIPCITY]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_ZIPCITY_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", addressTableInfo.City.Size)
					},
				OperationInfos = _StdTextOperations,
				
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// The key is zipCity and the property is ZipCity, but the column info
						// passed for sizing and limits is City.
						EntityUpdateAddresses(
							fieldValue.EwPostAddresses, fieldValueInfo,
							addressTableInfo.City,
							() => fieldValue.ZipCity,
							v => fieldValue.ZipCity = v
							);
					}
			});
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "address/state",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_STATE]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_STATE_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", addressTableInfo.State.Size)
					},
				OperationInfos = _StdTextOperations,
				
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// State follows the same address pattern, sized and limited by the State
						// column.
						EntityUpdateAddresses(
							fieldValue.EwPostAddresses, fieldValueInfo,
							addressTableInfo.State,
							() => fieldValue.State,
							v => fieldValue.State = v
							);
					}
			});
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = false,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "address/county",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_COUNTY]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_ADDRESS_COUNTY_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", addressTableInfo.County.Size)
					},
				OperationInfos = _StdTextOperations,
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						// County is the last address line, using the County column and property.
						EntityUpdateAddresses(
							fieldValue.EwPostAddresses, fieldValueInfo,
							addressTableInfo.County,
							() => fieldValue.County,
							v => fieldValue.County = v
							);
					}
			});

			// A string control with dimension 0 and only a clear operation, so no value entered by
			// the user is used.
			fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
			{
				DefaultShowInGui = true,
				DefaultShowInSelector = true,
				IsActive = false,
				Key = "portrait",
				EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_PORTRAIT]",
				EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_PORTRAIT_TOOLTIP]",
				IconHint = "Person",
				ControlInfos = new ControlInfo[]
					{
						new ControlInfo("string", 0)
					},
				OperationInfos = new OperationInfo[]
					{
						new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]"),
					},
				UpdateFunc = (fieldValue, fieldValueInfo) =>
					{
						switch(fieldValueInfo.CurrentOperationType)
						{
							case "clear":
								// clear stores -1 in Portrait and does not read Values.
								fieldValue.Portrait = -1;
								break;
						}
					},
			});

			// Both conditions must hold: a contact is not mandatory on persons, and the user has
			// the allow-manage-entities right. The preference value is the one read at the top,
			// not re-read here.
			if(!personsMandatoryContact)
				if(FunctionRightCache.GetCurrent().HasFunctionRight("allow-manage-entities"))
				{
					fieldValues.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
					{
						DefaultShowInGui = false,
						DefaultShowInSelector = true,
						IsActive = false,
						Key = "disconnectFromContact",
						EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_PERSON_DISCONNECTFROMCONTACT]",
						EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_PERSON_DISCONNECTFROMCONTACT_TOOLTIP]",
						IconHint = "Person",
						ControlInfos = new ControlInfo[]
							{
								new ControlInfo("disconnectFromContact", 0)
							},
						OperationInfos = new OperationInfo[]
							{
								new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]"),
							},
						UpdateFunc = (fieldValue, fieldValueInfo) =>
						{
							switch(fieldValueInfo.CurrentOperationType)
							{
								case "set":
									// The set operation ignores any entered values and just calls
									// Disconnect on the record.
									fieldValue.Disconnect();
									break;
							}
						}
					});
				}

			// User-defined person fields are added to the same list after every standard entry.
			// They are passed by ref, so whatever AddUdefFields adds appears in the returned
			// array.
			AddUdefFields(UDefType.Person, "Person", ref fieldValues);
			// Extra person fields follow the user-defined ones, so they come last in the result.
			AddExtraFields("person", "Person", ref fieldValues);


			// ToArray copies the list into a new array in insertion order, and the list itself is
			// not kept.
			return fieldValues.ToArray();
		}
	}
}
