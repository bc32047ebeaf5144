/*
 * Converts field descriptions between the server and contract hierarchies while keeping each
 * object's concrete type. The one-argument and array entry points send every non-null item into a
 * chain of type tests, which hands it to the matching subtype converter. The subtype converters
 * shown, such as the date and integer ones, set their own members and then call the two-argument
 * overload here to copy the shared base members onto the same target. Only objects that match none
 * of the fifteen listed subtypes are built here directly, as plain base objects.
 */
using ZenreTix.Data;

// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Converts field descriptions while keeping their concrete subtype. The single-item entry
	/// points always dispatch through the subclass switch.
	/// </summary>
	public static class FieldInfoBaseConverter
	{
		/// <summary>
		/// Extension methods are resolved by static type, so a variable declared as FieldInfoBase
		/// lands here even when it holds a subtype, and the dispatch then recovers that subtype. A
		/// variable typed as FieldInfoDate would instead pick the FieldInfoDate overload directly.
		/// </summary>
		public static FieldInfoBase ToServices87(this ZenreTix.CRM.Services.FieldInfoBase source)
		{
			if (source == null) return null;
			// The dispatch repeats the null test, so the result does not depend on the check
			// above; the subtype is chosen there.
			return source.ToServices87SubClass();
		}

		/// <summary>
		/// The same static-type rule applies to contract variables declared as the base type.
		/// </summary>
		public static ZenreTix.CRM.Services.FieldInfoBase FromServices87(this ZenreTix.Services87.FieldInfoBase source)
		{
			if (source == null) return null;
			// Incoming objects take the same route, through the mirror dispatch below.
			return source.FromServices87SubClass();
		}

		/// <summary>
		/// Copies only the shared base members onto a target that already exists. Subtype
		/// converters call this after setting their own members. The target must not be null.
		/// </summary>
		public static void ToServices87(this ZenreTix.CRM.Services.FieldInfoBase source, ZenreTix.Services87.FieldInfoBase target)
		{
			// Neither argument is checked, so a null source or target throws
			// NullReferenceException here before any member is set. FieldType is the only member
			// passed through a converter; the rest are copied as they are.
			target.FieldType     	   = source.FieldType.ToServices87();
			target.FieldName     	   = source.FieldName;
			target.DisplayName     	   = source.DisplayName;
			target.Description     	   = source.Description;
			target.ShortLabel     	   = source.ShortLabel;
			target.HideLabel     	   = source.HideLabel;
			target.HideField     	   = source.HideField;
			target.IsIndexed     	   = source.IsIndexed;
			target.IsMandatory     	   = source.IsMandatory;
			target.IsReadOnly     	   = source.IsReadOnly;
			target.IsExternal     	   = source.IsExternal;
			target.Rank     	   = source.Rank;
			target.TemplateVariableName     	   = source.TemplateVariableName;
		}

		/// <summary>
		/// This is the reverse of the shared-member copy. The two lists of assignments must stay
		/// identical.
		/// </summary>
		public static void FromServices87(this ZenreTix.Services87.FieldInfoBase source, ZenreTix.CRM.Services.FieldInfoBase target)
		{
			// Throws the same way on a null source or target, and FieldType again is the only
			// converted member.
			target.FieldType     	   = source.FieldType.FromServices87();
			target.FieldName     	   = source.FieldName;
			target.DisplayName     	   = source.DisplayName;
			target.Description     	   = source.Description;
			target.ShortLabel     	   = source.ShortLabel;
			target.HideLabel     	   = source.HideLabel;
			target.HideField     	   = source.HideField;
			target.IsIndexed     	   = source.IsIndexed;
			target.IsMandatory     	   = source.IsMandatory;
			target.IsReadOnly     	   = source.IsReadOnly;
			target.IsExternal     	   = source.IsExternal;
			target.Rank     	   = source.Rank;
			target.TemplateVariableName     	   = source.TemplateVariableName;
		}

		/// <summary>
		/// Picks the converter by runtime type. Because `as` also matches derived types, a more
		/// derived type must be tested before its base. Moving a branch can send a subtype to the
		/// wrong converter.
		/// </summary>
		public static ZenreTix.Services87.FieldInfoBase ToServices87SubClass(this ZenreTix.CRM.Services.FieldInfoBase source)
		{
			if (source == null) return null;
			// Every branch below, including the fallback, assigns this exactly once, so it stays
			// null only if the chosen converter itself returns null.
			ZenreTix.Services87.FieldInfoBase target = null;
			
			// Each type test is tried in turn, and the first match wins.
			ZenreTix.CRM.Services.FieldInfoBool source_FieldInfoBool = source as ZenreTix.CRM.Services.FieldInfoBool;
			// For a date field, the first six tests (Bool, Int, Decimal, ShortText, LongText,
			// ListText) each get null from as, and the seventh matches. FieldInfoDateConverter
			// then sets DefaultValue and IsDefaultNow before copying the base members. A plain
			// base object fails all fifteen tests and reaches the fallback.
			if (source_FieldInfoBool != null)
			{
				target = FieldInfoBoolConverter.ToServices87(source_FieldInfoBool);
			}
			else
			{
				ZenreTix.CRM.Services.FieldInfoInt source_FieldInfoInt = source as ZenreTix.CRM.Services.FieldInfoInt;
				if (source_FieldInfoInt != null)
				{
					target = FieldInfoIntConverter.ToServices87(source_FieldInfoInt);
				}
				else
				{
					ZenreTix.CRM.Services.FieldInfoDecimal source_FieldInfoDecimal = source as ZenreTix.CRM.Services.FieldInfoDecimal;
					if (source_FieldInfoDecimal != null)
					{
						target = FieldInfoDecimalConverter.ToServices87(source_FieldInfoDecimal);
					}
					else
					{
						ZenreTix.CRM.Services.FieldInfoShortText source_FieldInfoShortText = source as ZenreTix.CRM.Services.FieldInfoShortText;
						if (source_FieldInfoShortText != null)
						{
							target = FieldInfoShortTextConverter.ToServices87(source_FieldInfoShortText);
						}
						else
						{
							ZenreTix.CRM.Services.FieldInfoLongText source_FieldInfoLongText = source as ZenreTix.CRM.Services.FieldInfoLongText;
							if (source_FieldInfoLongText != null)
							{
								target = FieldInfoLongTextConverter.ToServices87(source_FieldInfoLongText);
							}
							else
							{
								ZenreTix.CRM.Services.FieldInfoListText source_FieldInfoListText = source as ZenreTix.CRM.Services.FieldInfoListText;
								if (source_FieldInfoListText != null)
								{
									target = FieldInfoListTextConverter.ToServices87(source_FieldInfoListText);
								}
								else
								{
									ZenreTix.CRM.Services.FieldInfoDate source_FieldInfoDate = source as ZenreTix.CRM.Services.FieldInfoDate;
									if (source_FieldInfoDate != null)
									{
										target = FieldInfoDateConverter.ToServices87(source_FieldInfoDate);
									}
									else
									{
										ZenreTix.CRM.Services.FieldInfoDateTime source_FieldInfoDateTime = source as ZenreTix.CRM.Services.FieldInfoDateTime;
										if (source_FieldInfoDateTime != null)
										{
											target = FieldInfoDateTimeConverter.ToServices87(source_FieldInfoDateTime);
										}
										else
										{
											ZenreTix.CRM.Services.FieldInfoTime source_FieldInfoTime = source as ZenreTix.CRM.Services.FieldInfoTime;
											if (source_FieldInfoTime != null)
											{
												target = FieldInfoTimeConverter.ToServices87(source_FieldInfoTime);
											}
											else
											{
												ZenreTix.CRM.Services.FieldInfoBlob source_FieldInfoBlob = source as ZenreTix.CRM.Services.FieldInfoBlob;
												if (source_FieldInfoBlob != null)
												{
													target = FieldInfoBlobConverter.ToServices87(source_FieldInfoBlob);
												}
												else
												{
													ZenreTix.CRM.Services.FieldInfoTimeSpan source_FieldInfoTimeSpan = source as ZenreTix.CRM.Services.FieldInfoTimeSpan;
													if (source_FieldInfoTimeSpan != null)
													{
														target = FieldInfoTimeSpanConverter.ToServices87(source_FieldInfoTimeSpan);
													}
													else
													{
														ZenreTix.CRM.Services.FieldInfoRelation source_FieldInfoRelation = source as ZenreTix.CRM.Services.FieldInfoRelation;
														if (source_FieldInfoRelation != null)
														{
															target = FieldInfoRelationConverter.ToServices87(source_FieldInfoRelation);
														}
														else
														{
															ZenreTix.CRM.Services.FieldInfoAttachment source_FieldInfoAttachment = source as ZenreTix.CRM.Services.FieldInfoAttachment;
															if (source_FieldInfoAttachment != null)
															{
																target = FieldInfoAttachmentConverter.ToServices87(source_FieldInfoAttachment);
															}
															else
															{
																ZenreTix.CRM.Services.FieldInfoDynamicLink source_FieldInfoDynamicLink = source as ZenreTix.CRM.Services.FieldInfoDynamicLink;
																if (source_FieldInfoDynamicLink != null)
																{
																	target = FieldInfoDynamicLinkConverter.ToServices87(source_FieldInfoDynamicLink);
																}
																else
																{
																	// MdoList is the last of the fifteen tests, so an
																	// MdoList field is recognised only after fourteen
																	// failed casts.
																	ZenreTix.CRM.Services.FieldInfoMdoList source_FieldInfoMdoList = source as ZenreTix.CRM.Services.FieldInfoMdoList;
																	if (source_FieldInfoMdoList != null)
																	{
																		target = FieldInfoMdoListConverter.ToServices87(source_FieldInfoMdoList);
																	}
																	else
																	{
																		// This is the fallback for a plain base object or
																		// any unlisted subtype. Only the base members are
																		// copied, so any extra data of an unlisted subtype
																		// is dropped.
																		target = new ZenreTix.Services87.FieldInfoBase();
																		// The base object is created first and then filled
																		// in place by the two-argument overload, the same
																		// step the subtype converters use after setting
																		// their own members.
																		source.ToServices87(target);
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// The reference is typed as the base, but at runtime it is the instance built by
			// whichever branch matched.
			return target;
		}

		/// <summary>
		/// Mirror dispatch for the incoming direction. The branch order must match the outgoing
		/// switch for each subtype.
		/// </summary>
		public static ZenreTix.CRM.Services.FieldInfoBase FromServices87SubClass(this ZenreTix.Services87.FieldInfoBase source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.FieldInfoBase target = null;
			
			// Unqualified names here, such as FieldInfoBool, resolve to the ZenreTix.Services87
			// types, because the enclosing namespace is searched before the using directive for
			// ZenreTix.Data.
			FieldInfoBool source_FieldInfoBool = source as FieldInfoBool;
			if (source_FieldInfoBool != null)
			{
				target = FieldInfoBoolConverter.FromServices87(source_FieldInfoBool);
			}
			else
			{
				FieldInfoInt source_FieldInfoInt = source as FieldInfoInt;
				if (source_FieldInfoInt != null)
				{
					target = FieldInfoIntConverter.FromServices87(source_FieldInfoInt);
				}
				else
				{
					FieldInfoDecimal source_FieldInfoDecimal = source as FieldInfoDecimal;
					if (source_FieldInfoDecimal != null)
					{
						target = FieldInfoDecimalConverter.FromServices87(source_FieldInfoDecimal);
					}
					else
					{
						FieldInfoShortText source_FieldInfoShortText = source as FieldInfoShortText;
						if (source_FieldInfoShortText != null)
						{
							target = FieldInfoShortTextConverter.FromServices87(source_FieldInfoShortText);
						}
						else
						{
							FieldInfoLongText source_FieldInfoLongText = source as FieldInfoLongText;
							if (source_FieldInfoLongText != null)
							{
								target = FieldInfoLongTextConverter.FromServices87(source_FieldInfoLongText);
							}
							else
							{
								FieldInfoListText source_FieldInfoListText = source as FieldInfoListText;
								if (source_FieldInfoListText != null)
								{
									target = FieldInfoListTextConverter.FromServices87(source_FieldInfoListText);
								}
								else
								{
									FieldInfoDate source_FieldInfoDate = source as FieldInfoDate;
									if (source_FieldInfoDate != null)
									{
										target = FieldInfoDateConverter.FromServices87(source_FieldInfoDate);
									}
									else
									{
										FieldInfoDateTime source_FieldInfoDateTime = source as FieldInfoDateTime;
										if (source_FieldInfoDateTime != null)
										{
											target = FieldInfoDateTimeConverter.FromServices87(source_FieldInfoDateTime);
										}
										else
										{
											FieldInfoTime source_FieldInfoTime = source as FieldInfoTime;
											if (source_FieldInfoTime != null)
											{
												target = FieldInfoTimeConverter.FromServices87(source_FieldInfoTime);
											}
											else
											{
												FieldInfoBlob source_FieldInfoBlob = source as FieldInfoBlob;
												if (source_FieldInfoBlob != null)
												{
													target = FieldInfoBlobConverter.FromServices87(source_FieldInfoBlob);
												}
												else
												{
													FieldInfoTimeSpan source_FieldInfoTimeSpan = source as FieldInfoTimeSpan;
													if (source_FieldInfoTimeSpan != null)
													{
														target = FieldInfoTimeSpanConverter.FromServices87(source_FieldInfoTimeSpan);
													}
													else
													{
														FieldInfoRelation source_FieldInfoRelation = source as FieldInfoRelation;
														if (source_FieldInfoRelation != null)
														{
															target = FieldInfoRelationConverter.FromServices87(source_FieldInfoRelation);
														}
														else
														{
															FieldInfoAttachment source_FieldInfoAttachment = source as FieldInfoAttachment;
															if (source_FieldInfoAttachment != null)
															{
																target = FieldInfoAttachmentConverter.FromServices87(source_FieldInfoAttachment);
															}
															else
															{
																FieldInfoDynamicLink source_FieldInfoDynamicLink = source as FieldInfoDynamicLink;
																if (source_FieldInfoDynamicLink != null)
																{
																	target = FieldInfoDynamicLinkConverter.FromServices87(source_FieldInfoDynamicLink);
																}
																else
																{
																	FieldInfoMdoList source_FieldInfoMdoList = source as FieldInfoMdoList;
																	if (source_FieldInfoMdoList != null)
																	{
																		target = FieldInfoMdoListConverter.FromServices87(source_FieldInfoMdoList);
																	}
																	else
																	{
																		// An unknown contract subtype becomes a plain server
																		// base object with only the shared members.
																		target = new ZenreTix.CRM.Services.FieldInfoBase();
																		// Copies the shared members onto the new server
																		// object; without this call it would hold only
																		// default values.
																		source.FromServices87(target);
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// A contract FieldInfoInt comes back as a server FieldInfoInt built by
			// FieldInfoIntConverter, which sets DefaultValue and then the base members.
			return target;
		}

		/// <summary>
		/// Elements go through the subclass dispatch, so a mixed array keeps each item's concrete
		/// type. Null elements stay null.
		/// </summary>
		public static ZenreTix.Services87.FieldInfoBase[] ToServices87(this ZenreTix.CRM.Services.FieldInfoBase[] source)
		{
			// Returns null rather than an empty array for a null input, so callers that iterate
			// the result need their own null test.
			if (source == null) return null;
			ZenreTix.Services87.FieldInfoBase[] array = new Services87.FieldInfoBase[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				ZenreTix.CRM.Services.FieldInfoBase item = source[i];
				// This test skips the dispatch for empty slots. The dispatch would also return
				// null for them, so the result is the same either way.
				if (item == null)
				{
					array[i]=null;
				}
				else
				{
					// Calls the dispatch directly rather than the one-argument overload, which
					// would only add another null test before reaching the same place.
					array[i] = item.ToServices87SubClass();
				}
			}
			return array;
		}

		/// <summary>
		/// Incoming arrays keep length, order and the subtype of each element.
		/// </summary>
		public static ZenreTix.CRM.Services.FieldInfoBase[] FromServices87(this ZenreTix.Services87.FieldInfoBase[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.FieldInfoBase[] array = new CRM.Services.FieldInfoBase[source.Length];
			// An empty source array gives an empty result, not null.
			for (int i = 0; i < source.Length; i++)
			{
				ZenreTix.Services87.FieldInfoBase item = source[i];
				if (item == null)
				{
					array[i]=null;
				}
				else
				{
					// Each element is dispatched on its own, so a date field at index 0 and an
					// integer field at index 1 come back as a server date field and a server
					// integer field.
					array[i] = item.FromServices87SubClass();
				}
			}
			return array;
		}
	}
}
