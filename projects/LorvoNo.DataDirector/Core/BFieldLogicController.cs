/*
 * Builds and serves the field model that rule criteria and results are defined against, and
 * evaluates criteria on record values. Initialize creates one empty TableDef per ESentryMask and
 * then calls the subclass's InitializeX. InitializeFieldAddTo registers a field in its table and
 * in AllFields, and the capability lists set there decide which operators and result masks each
 * field offers. LoadAllFields overlays saved descriptions and flags from the fields XML file, and
 * SaveAllFields writes them back, both through the SLC set by SetSLC. EvaluateEquals compares one
 * source value with a target string per operator, and hands C# expressions to EvaluateExpression,
 * which compiles each one once per key and caches the instance.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.IO;

namespace LorvoNo.DataDirector.Core
{
	/// <summary>
	/// Subclasses supply the tables, lists, lookups and special operators, while the base keeps the
	/// shared model and the generic comparisons.
	/// </summary>
	public abstract class BFieldLogicController
	{
		/// <summary>
		/// Set through SetSLC; it must be set before EvaluateExpression can log a failure and
		/// before LoadAllFields or SaveAllFields run.
		/// </summary>
		protected BSessionLogicController SLC;
		/// <summary>
		/// Separates multiple values in a criterion target, e.g. "3|7|12" for a one-of or between
		/// test.
		/// </summary>
		public const string ValueSeparator = "|";

		/// <summary>
		/// One TableDef per ESentryMask value, rebuilt by Initialize; GetCRITFields adds the fields
		/// of the All entry to every table's criteria.
		/// </summary>
		protected readonly Dictionary<ESentryMask, TableDef> AllTables = new Dictionary<ESentryMask, TableDef>();
		/// <summary>
		/// Every registered field keyed by FieldPath; LoadAllFields matches saved fields against
		/// these keys.
		/// </summary>
		protected readonly Dictionary<string, FieldDef> AllFields = new Dictionary<string, FieldDef>();
		protected readonly List<string> RelationsAvailable = new List<string>();
		protected readonly Dictionary<string, ESentryMask> RelationsAllowed = new Dictionary<string, ESentryMask>();

		/// <summary>
		/// Compiled expression instances keyed by the Guid given to CompileExpression. Initialize
		/// does not clear it, so later calls with the same key reuse the first compilation even if
		/// the expression text differs.
		/// </summary>
		private readonly Dictionary<string, IExpressionCriteria> ExpressionCache = new Dictionary<string, IExpressionCriteria>();
		
		public abstract List<ESentryMask> GetSupportedSentryMasks();
		public abstract List<EEqualsType> GetSupportedEqualsTypes();
		public abstract List<NodeDef> GetSupportedSentryMasksUI();
		public abstract List<NodeDef> GetSupportedEqualsTypesUI();
		public abstract void InitializeX();
		public abstract List<NodeDef> GetListItems(string listtable, EEqualsType OverrideEquals);
		public abstract bool GetCRITResult(int AssociateId, int GroupId, int RecordId, ref IBDD3CRIT Target);
		public abstract List<NodeDef> EvaluateEqualsSearch(EEqualsType Equals, string Search);
		/// <summary>
		/// EvaluateEquals calls this for every operator whose numeric value is above 102, before
		/// the new-record check and before any parsing.
		/// </summary>
		public abstract bool EvaluateEqualsSpecial(int AssociateId, int GroupId, int RecordId, EEqualsType Equals, object Source, string Target, EFieldsType SourceFieldsType);
		/// <summary>
		/// File names only; CompileExpression combines each one with the directory of the assembly
		/// that defines IExpressionCriteria.
		/// </summary>
		public abstract string[] GetExpressionReferences();
		/// <summary>
		/// Used by the user group, role and secondary-group operators, with the associate id taken
		/// from the source value.
		/// </summary>
		public abstract int GetAssociateGroupId(int AssociateId);
		public abstract int GetAssociateRoleId(int AssociateId);
		public abstract List<double> GetAssociateSecondaryGroupIds(int AssociateId);
		public abstract void ClearCachesX();

		internal void SetSLC(ref BSessionLogicController SLC)
		{
			this.SLC = SLC;
		}

		public void Initialize()
		{
			// Subscribes on every call; the handler hands back an already loaded assembly whose
			// full name matches the request. A failure to subscribe is ignored.
			try { AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(MyResolveEventHandler); }
			catch { }

			// The admin client initialises anew on each call (and a failed call is retried): the model is built again.
			AllTables.Clear(); AllFields.Clear(); RelationsAvailable.Clear();
			// Every mask gets an empty, parentless table before InitializeX runs; without the
			// Clear above, Add would throw on a repeated call.
			foreach (ESentryMask ST in (ESentryMask[])Enum.GetValues(typeof(ESentryMask)))
			{
				TableDef NoParent = null;
				TableDef td = new TableDef(ref NoParent);
				AllTables.Add(ST, td);
			}

			InitializeX();
		}

		/// <summary>
		/// Returns null when nothing matches, so the load fails as it would without the handler.
		/// </summary>
		static Assembly MyResolveEventHandler(object sender, ResolveEventArgs args)
		{
			foreach (Assembly SA in AppDomain.CurrentDomain.GetAssemblies())
				if (SA.FullName.Equals(args.Name))
					return SA;
			return null;
		}

		/// <summary>
		/// Fields of type Undefined are dropped. Any other field gets its capabilities and copies
		/// of its table's type, id and name plus its own path in the _r_ fields, which
		/// LoadAllFields matches on. It is then added to its table and to AllFields, where a
		/// repeated FieldPath makes Add throw.
		/// </summary>
		protected virtual void InitializeFieldAddTo(ref FieldDef _FieldDef)
		{
			if (_FieldDef.fieldtype != EFieldsType.Undefined)
			{
				InitializeFieldCanDo(ref _FieldDef);
				_FieldDef._r_tabletype = _FieldDef.table.tabletype;
				_FieldDef._r_tableid = _FieldDef.table.tableid;
				_FieldDef._r_tablename = _FieldDef.table.tablename;
				_FieldDef._r_fieldpath = _FieldDef.FieldPath;
				_FieldDef.table.fields.Add(_FieldDef);
				AllFields.Add(_FieldDef.FieldPath, _FieldDef);
			}
		}

		/// <summary>
		/// Result and criteria eligibility come from the table, and the lists are appended to, not
		/// reset. Example: an FTDate field gets Read, Update, UIMandatory and UIReadOnly, and 15
		/// operators: equal, not equal, the six range tests, the six day-count tests and the C#
		/// expression.
		/// </summary>
		protected virtual void InitializeFieldCanDo(ref FieldDef _FieldDef)
		{
			_FieldDef.canberesult = _FieldDef.table.canberesult;
			_FieldDef.canbecriteria = _FieldDef.table.canbecriteria;
			// Record-level fields offer the create/read/update/delete and UI filtering results and
			// the new-record tests; all other types start with value equality.
			if (_FieldDef.fieldtype == EFieldsType.FTRecord)
			{
				_FieldDef.candoresult.Add(EResultMask.Create);
				_FieldDef.candoresult.Add(EResultMask.Read);
				_FieldDef.candoresult.Add(EResultMask.Update);
				_FieldDef.candoresult.Add(EResultMask.Delete);
				_FieldDef.candoresult.Add(EResultMask.UIFiltering);
				_FieldDef.candoresult.Add(EResultMask.UIRestricted);
				_FieldDef.candocriteria.Add(EEqualsType.Is_a_new_record);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_a_new_record);
			}
			else
			{
				_FieldDef.candoresult.Add(EResultMask.Read);
				_FieldDef.candoresult.Add(EResultMask.Update);
				_FieldDef.candoresult.Add(EResultMask.UIMandatory);
				_FieldDef.candoresult.Add(EResultMask.UIReadOnly);
				_FieldDef.candocriteria.Add(EEqualsType.Is_equal_to);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_equal_to);
			}
			if (_FieldDef.fieldtype == EFieldsType.FTDate || _FieldDef.fieldtype == EFieldsType.FTDouble || _FieldDef.fieldtype == EFieldsType.FTInteger)
			{
				_FieldDef.candocriteria.Add(EEqualsType.Is_greater_than);
				_FieldDef.candocriteria.Add(EEqualsType.Is_less_than);
				_FieldDef.candocriteria.Add(EEqualsType.Is_greater_than_or_equal_to);
				_FieldDef.candocriteria.Add(EEqualsType.Is_less_than_or_equal_to);
				_FieldDef.candocriteria.Add(EEqualsType.Lies_between_the_values_and_including);
				_FieldDef.candocriteria.Add(EEqualsType.Lies_not_between_the_values_and_including);
			}
			if (_FieldDef.fieldtype == EFieldsType.FTList || _FieldDef.fieldtype == EFieldsType.FTUser)
			{
				_FieldDef.candocriteria.Add(EEqualsType.Is_one_of_the_values);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_one_of_the_values);
			}
			if (_FieldDef.fieldtype == EFieldsType.FTString)
			{
				_FieldDef.candocriteria.Add(EEqualsType.Starts_with);
				_FieldDef.candocriteria.Add(EEqualsType.Does_not_start_with);
				_FieldDef.candocriteria.Add(EEqualsType.Ends_with);
				_FieldDef.candocriteria.Add(EEqualsType.Does_not_end_with);
				_FieldDef.candocriteria.Add(EEqualsType.Contains);
				_FieldDef.candocriteria.Add(EEqualsType.Does_not_contain);
				_FieldDef.candocriteria.Add(EEqualsType.Matches_the_expression);
				_FieldDef.candocriteria.Add(EEqualsType.Does_not_match_the_expression);
			}
			if (_FieldDef.fieldtype == EFieldsType.FTDate)
			{
				_FieldDef.candocriteria.Add(EEqualsType.Is_more_than_N_days_in_the_future);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_more_than_N_days_in_the_future);
				_FieldDef.candocriteria.Add(EEqualsType.Is_more_than_N_days_in_the_past);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_more_than_N_days_in_the_past);
				_FieldDef.candocriteria.Add(EEqualsType.Is_more_than_N_days_from_now);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_more_than_N_days_from_now);
			}
			if (_FieldDef.fieldtype == EFieldsType.FTBoolean)
			{
				// Booleans drop the equality tests added above and keep only true and false, plus
				// the expression test appended after this.
				_FieldDef.candocriteria.Clear();
				_FieldDef.candocriteria.Add(EEqualsType.Is_true);
				_FieldDef.candocriteria.Add(EEqualsType.Is_false);
			}
			if (_FieldDef.fieldtype == EFieldsType.FTUser)
			{
				_FieldDef.candocriteria.Add(EEqualsType.Is_the_current_user);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_the_current_user);
				_FieldDef.candocriteria.Add(EEqualsType.Is_in_the_current_user_group);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_in_the_current_user_group);
				_FieldDef.candocriteria.Add(EEqualsType.Is_in_the_current_user_role);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_in_the_current_user_role);
				_FieldDef.candocriteria.Add(EEqualsType.Is_linked_to_one_of_the_following_user_groups);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_linked_to_one_of_the_following_user_groups);
				_FieldDef.candocriteria.Add(EEqualsType.Is_linked_to_one_of_the_following_user_roles);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_linked_to_one_of_the_following_user_roles);
				_FieldDef.candocriteria.Add(EEqualsType.Is_in_the_current_user_secondary_groups);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_in_the_current_user_secondary_groups);
				_FieldDef.candocriteria.Add(EEqualsType.Is_linked_to_one_of_the_following_user_secondary_groups);
				_FieldDef.candocriteria.Add(EEqualsType.Is_not_linked_to_one_of_the_following_user_secondary_groups);
			}
			// Every field type, booleans included, ends with the C# expression operator.
			_FieldDef.candocriteria.Add(EEqualsType.C_sharp_expression);
		}

		/// <summary>
		/// Combines the fields of the given table with those of the All table, in both cases only
		/// where canbecriteria holds. _Collected is passed by ref and reset to null before the
		/// second walk. A key present in both sets makes Add throw.
		/// </summary>
		public virtual Dictionary<string, FieldDef> GetCRITFields(ESentryMask SentryType)
		{
			Dictionary<string, FieldDef> _Dictionary = new Dictionary<string, FieldDef>(); ;
			Dictionary<string, FieldDef> _Collected = null;
			foreach (KeyValuePair<string, FieldDef> _FieldDef in AllTables[SentryType].GetAllFields(ref _Collected))
				if (_FieldDef.Value.canbecriteria)
					_Dictionary.Add(_FieldDef.Key, _FieldDef.Value);
			_Collected = null;
			foreach (KeyValuePair<string, FieldDef> _FieldDef in AllTables[ESentryMask.All].GetAllFields(ref _Collected))
				if (_FieldDef.Value.canbecriteria)
					_Dictionary.Add(_FieldDef.Key, _FieldDef.Value);
			return _Dictionary;
		}

		/// <summary>
		/// Unlike GetCRITFields, only the given table's fields are used, filtered on canberesult.
		/// </summary>
		public virtual Dictionary<string, FieldDef> GetRESTFields(ESentryMask SentryType)
		{
			Dictionary<string, FieldDef> _Dictionary = new Dictionary<string, FieldDef>();
			Dictionary<string, FieldDef> _Collected = null;
			foreach (KeyValuePair<string, FieldDef> _FieldDef in AllTables[SentryType].GetAllFields(ref _Collected))
				if (_FieldDef.Value.canberesult)
					_Dictionary.Add(_FieldDef.Key, _FieldDef.Value);
			return _Dictionary;
		}

		/// <summary>
		/// Target carries the comparison value, or the cache key when Equals is C_sharp_expression,
		/// in which case Expression holds the code. The preparation steps swallow their own errors
		/// and leave defaults (empty strings, zero, an empty list). Malformed input therefore ends
		/// in a comparison against those defaults, unless an operator indexes or converts the value
		/// again.
		/// </summary>
		public virtual bool EvaluateEquals(int AssociateId, int GroupId, int RecordId, EEqualsType Equals, object Source, string Target, EFieldsType SourceFieldsType, string Expression)
		{

			switch (Equals)
			{
				case EEqualsType.Is_a_new_record:
					// A record id of zero or below means the record is new.
					return RecordId <= 0;

				case EEqualsType.Is_not_a_new_record:
					return RecordId > 0;

				case EEqualsType.C_sharp_expression:
					return EvaluateExpression(Target, Expression, AssociateId, GroupId, RecordId, Source);

				default:
					// Operator values above 102 are left to the subclass.
					if ((int)Equals > 102)
						return EvaluateEqualsSpecial(AssociateId, GroupId, RecordId, Equals, Source, Target, SourceFieldsType);

					// A new record never matches any of the ordinary value operators below.
					if (RecordId <= 0)
						return false;

					string SourceString = string.Empty;
					string TargetString = string.Empty;
					double SourceDouble = 0;
					double TargetDouble = 0;
					List<double> TargetDoubles = new List<double>();

					try
					{
						// String tests are case-insensitive because both sides are lower-cased
						// here. A null Target leaves TargetString empty.
						SourceString = Conversions.ToString(Source).ToLower();
					}
					catch { }

					try
					{
						TargetString = Target.ToLower();
					}
					catch { }

					try
					{
						// Dates are reduced to the ticks of their midnight, so the time of day
						// never affects a comparison. A DateTime is taken as is, a string must be
						// yyyyMMdd, and anything else is read as seconds added to the start of
						// 1970. SourceString becomes the same ticks, so equality on dates compares
						// whole days.
						if (SourceFieldsType == EFieldsType.FTDate)
						{
							DateTime DT = new DateTime(0);
							if (Source is DateTime)
								DT = Conversions.ToDate(Source);
							else if (Source is string)
								DT = DateTime.ParseExact(Conversions.ToString(Source), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
							else
								DT = new DateTime(1970, 1, 1).AddSeconds(Conversions.ToInteger(Source));
							DT = new DateTime(DT.Year, DT.Month, DT.Day);
							SourceDouble = DT.Ticks;

							DT = new DateTime(DT.Year, DT.Month, DT.Day);
							SourceString = Conversions.ToString(DT.Ticks);
						}
						else
							double.TryParse(Conversions.ToString(Source), out SourceDouble);
					}
					catch { }

					// TryParse leaves 0 when Target is not a number.
					try
					{ double.TryParse(Target, out TargetDouble); }
					catch { }

					try
					{
						// Each |-separated part that parses becomes a number, and the rest are
						// skipped: "3|x|7" gives [3, 7].
						string[] TargetSplit = Target.Split(Conversions.ToChar(ValueSeparator));
						foreach (string BG in TargetSplit)
						{
							double LookUp = 0;
							if (double.TryParse(BG, out LookUp))
								TargetDoubles.Add(LookUp);
						}
					}
					catch { }

					switch (Equals)
					{
						case EEqualsType.Is_equal_to:
							return SourceString.Equals(TargetString);

						case EEqualsType.Is_not_equal_to:
							return !SourceString.Equals(TargetString);

						case EEqualsType.Is_greater_than:
							return SourceDouble > TargetDouble;

						case EEqualsType.Is_less_than:
							return SourceDouble < TargetDouble;

						case EEqualsType.Is_greater_than_or_equal_to:
							return SourceDouble >= TargetDouble;

						case EEqualsType.Is_less_than_or_equal_to:
							return SourceDouble <= TargetDouble;

						case EEqualsType.Lies_between_the_values_and_including:
							// Needs at least two numbers in Target. With "10|20", a source of 15
							// or 20 matches and 21 does not.
							return (SourceDouble >= TargetDoubles[0] & SourceDouble <= TargetDoubles[1]);

						case EEqualsType.Lies_not_between_the_values_and_including:
							return (!(SourceDouble >= TargetDoubles[0] & SourceDouble <= TargetDoubles[1]));

						case EEqualsType.Is_one_of_the_values:
							// Compares numerically: a source of "7" with a target of "3|7|12"
							// matches.
							return TargetDoubles.Contains(SourceDouble);

						case EEqualsType.Is_not_one_of_the_values:
							return !TargetDoubles.Contains(SourceDouble);

						case EEqualsType.Starts_with:
							return SourceString.StartsWith(TargetString);

						case EEqualsType.Does_not_start_with:
							return !SourceString.StartsWith(TargetString);

						case EEqualsType.Ends_with:
							return SourceString.EndsWith(TargetString);

						case EEqualsType.Does_not_end_with:
							return !SourceString.EndsWith(TargetString);

						case EEqualsType.Contains:
							return SourceString.Contains(TargetString);

						case EEqualsType.Does_not_contain:
							return !SourceString.Contains(TargetString);

						case EEqualsType.Matches_the_expression:
							// The regex runs on the source and pattern before lower-casing, so it
							// is case-sensitive unless the pattern says otherwise.
							return Regex.Match(Conversions.ToString(Source), Target).Success;

						case EEqualsType.Does_not_match_the_expression:
							return !Regex.Match(Conversions.ToString(Source), Target).Success;

						case EEqualsType.Is_more_than_N_days_in_the_future:
							// N days is counted from the current moment, time included, and
							// compared with the source's midnight ticks. With N = 0, a date of
							// today is not more than 0 days in the future.
							return SourceDouble > DateTime.Now.AddDays(TargetDouble).Ticks;

						case EEqualsType.Is_not_more_than_N_days_in_the_future:
							return SourceDouble < DateTime.Now.AddDays(TargetDouble).Ticks;

						case EEqualsType.Is_more_than_N_days_in_the_past:
							return SourceDouble < DateTime.Now.AddDays(-TargetDouble).Ticks;

						case EEqualsType.Is_not_more_than_N_days_in_the_past:
							return SourceDouble > DateTime.Now.AddDays(-TargetDouble).Ticks;

						case EEqualsType.Is_more_than_N_days_from_now:
							// True when the date falls outside the window from N days ago to N
							// days ahead; the next case is its exact opposite.
							return !(SourceDouble > DateTime.Now.AddDays(-TargetDouble).Ticks && SourceDouble < DateTime.Now.AddDays(TargetDouble).Ticks);

						case EEqualsType.Is_not_more_than_N_days_from_now:
							return SourceDouble > DateTime.Now.AddDays(-TargetDouble).Ticks && SourceDouble < DateTime.Now.AddDays(TargetDouble).Ticks;

						case EEqualsType.Is_true:
							// Accepts 1 or true under Visual Basic's loose object comparison.
							return (Operators.ConditionalCompareObjectEqual(Source, 1, false) || Operators.ConditionalCompareObjectEqual(Source, true, false));

						case EEqualsType.Is_false:
							return (Operators.ConditionalCompareObjectEqual(Source, 0, false) || Operators.ConditionalCompareObjectEqual(Source, false, false));

						case EEqualsType.Is_the_current_user:
							// Source is the associate id stored in the field.
							return Operators.ConditionalCompareObjectEqual(Source, AssociateId, false);

						case EEqualsType.Is_not_the_current_user:
							return Operators.ConditionalCompareObjectNotEqual(Source, AssociateId, false);

						case EEqualsType.Is_in_the_current_user_group:
							// Compares the source associate's group with the GroupId passed in,
							// not with a lookup of AssociateId; the role cases below look up both
							// sides.
							return GetAssociateGroupId(Conversions.ToInteger(Source)) == GroupId;

						case EEqualsType.Is_not_in_the_current_user_group:
							return !(GetAssociateGroupId(Conversions.ToInteger(Source)) == GroupId);

						case EEqualsType.Is_in_the_current_user_role:
							return GetAssociateRoleId(Conversions.ToInteger(Source)) == GetAssociateRoleId(AssociateId);

						case EEqualsType.Is_not_in_the_current_user_role:
							return !(GetAssociateRoleId(Conversions.ToInteger(Source)) == GetAssociateRoleId(AssociateId));

						case EEqualsType.Is_linked_to_one_of_the_following_user_groups:
							// Target lists group ids, e.g. "4|9", and the looked-up int group id
							// is compared as a double.
							return TargetDoubles.Contains(GetAssociateGroupId(Conversions.ToInteger(Source)));

						case EEqualsType.Is_not_linked_to_one_of_the_following_user_groups:
							return !TargetDoubles.Contains(GetAssociateGroupId(Conversions.ToInteger(Source)));

						case EEqualsType.Is_linked_to_one_of_the_following_user_roles:
							return TargetDoubles.Contains(GetAssociateRoleId(Conversions.ToInteger(Source)));

						case EEqualsType.Is_not_linked_to_one_of_the_following_user_roles:
							return !TargetDoubles.Contains(GetAssociateRoleId(Conversions.ToInteger(Source)));

						case EEqualsType.Is_in_the_current_user_secondary_groups:
							// True when the two associates share at least one secondary group.
							return CrossListMatch(GetAssociateSecondaryGroupIds(Conversions.ToInteger(Source)), GetAssociateSecondaryGroupIds(AssociateId));

						case EEqualsType.Is_not_in_the_current_user_secondary_groups:
							return !CrossListMatch(GetAssociateSecondaryGroupIds(Conversions.ToInteger(Source)), GetAssociateSecondaryGroupIds(AssociateId));

						case EEqualsType.Is_linked_to_one_of_the_following_user_secondary_groups:
							return CrossListMatch(GetAssociateSecondaryGroupIds(Conversions.ToInteger(Source)), TargetDoubles);

						case EEqualsType.Is_not_linked_to_one_of_the_following_user_secondary_groups:
							return !CrossListMatch(GetAssociateSecondaryGroupIds(Conversions.ToInteger(Source)), TargetDoubles);

						default: return false;
					}
			}
		}

		/// <summary>
		/// True on the first element of X found in Y; an empty X always gives false.
		/// </summary>
		private bool CrossListMatch(List<double> X, List<double> Y)
		{
			foreach (double d in X)
				if (Y.Contains(d))
					return true;
			return false;
		}

		/// <summary>
		/// Compiles only when Guid is empty or not yet cached, so a known key costs nothing.
		/// Compiler errors are joined, one per line, into the thrown exception. The instance comes
		/// from the parameterless constructor of a type implementing IExpressionCriteria, where the
		/// last such type found wins. It is cached only under a non-empty Guid.
		/// </summary>
		public virtual void CompileExpression(string Guid, string Expression)
		{
			if (Expression.Length > 2000)
				throw new Exception("Expression length exceeds the 2000 characters limit.");

			if (string.IsNullOrEmpty(Guid) || !ExpressionCache.ContainsKey(Guid))
			{
				CSharpCodeProvider cp = new CSharpCodeProvider();
				CompilerParameters cpars = new CompilerParameters();
				cpars.GenerateExecutable = false;
				cpars.GenerateInMemory = true;
				foreach (string F in GetExpressionReferences())
					cpars.ReferencedAssemblies.Add(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetAssembly(typeof(LorvoNo.DataDirector.Core.IExpressionCriteria)).Location), F));
				CompilerResults c = cp.CompileAssemblyFromSource(cpars, Expression);
				if (c.Errors.HasErrors)
				{
					List<string> sL = new List<string>();
					foreach (CompilerError CE in c.Errors)
						sL.Add(CE.ToString());
					throw new Exception(string.Join(Environment.NewLine, sL.ToArray()));
				}
				IExpressionCriteria _IExpressionCriteria = null;
				foreach (Type type in c.CompiledAssembly.GetTypes())
					if ((type.GetInterface("IExpressionCriteria") != null) && type.GetInterface("IExpressionCriteria").Equals(typeof(LorvoNo.DataDirector.Core.IExpressionCriteria)))
						_IExpressionCriteria = (IExpressionCriteria)type.GetConstructor(Type.EmptyTypes).Invoke(new object[] { });
				if (_IExpressionCriteria == null)
					throw new Exception("IExpressionCriteria interface not implemented.");
				if (!string.IsNullOrEmpty(Guid))
					ExpressionCache[Guid] = _IExpressionCriteria;
			}
		}

		/// <summary>
		/// Any compile or evaluation failure is logged through SLC and counts as a match, because
		/// the method then returns true.
		/// </summary>
		public virtual bool EvaluateExpression(string Guid, string Expression, int AssociateId, int GroupId, int RecordId, object Value)
		{
			try
			{
				CompileExpression(Guid, Expression);
				return ExpressionCache[Guid].EvaluateExpression(AssociateId, GroupId, RecordId, Value);
			}
			catch (Exception ex)
			{
				SLC.WriteLogException(ex);
				return true;
			}
		}

		/// <summary>
		/// With All, every table's fields are listed. When IncludeUdef is false, fields flagged
		/// fieldudef are left out.
		/// </summary>
		public List<FieldDef> ListAllFields(ESentryMask SentryType, bool IncludeUdef)
		{
			List<FieldDef> _List = new List<FieldDef>();
			foreach (FieldDef _FieldDef in AllFields.Values)
				if (SentryType == ESentryMask.All | SentryType == _FieldDef.table.tabletype)
					if (IncludeUdef || !_FieldDef.fieldudef)
						_List.Add(_FieldDef);
			return _List;
		}

		/// <summary>
		/// Must run after Initialize, because a saved entry only updates a field already in
		/// AllFields under its _r_fieldpath, and other entries are ignored. Descriptions and
		/// eligibility flags are copied. candoresult is rebuilt from the eight known masks in fixed
		/// order, while candocriteria keeps what InitializeFieldCanDo set.
		/// </summary>
		public void LoadAllFields()
		{
			List<FieldDef> fieldDefs = SLC.ELC.ImportData<List<FieldDef>>(SLC.GetGlobalFile(EGlobalFile.DataDirectorFields_xml), EGlobalSerializable.SerializableField);
			foreach (FieldDef _Field in fieldDefs)
			{
				if (AllFields.ContainsKey(_Field._r_fieldpath))
				{
					FieldDef _FieldDef = AllFields[_Field._r_fieldpath];
					_FieldDef.fielddescription = _Field.fielddescription;
					_FieldDef.canberesult = _Field.canberesult;
					_FieldDef.canbecriteria = _Field.canbecriteria;
					_FieldDef.candoresult.Clear();
					if (_Field.candoresult.Contains(EResultMask.Create))
						_FieldDef.candoresult.Add(EResultMask.Create);
					if (_Field.candoresult.Contains(EResultMask.Read))
						_FieldDef.candoresult.Add(EResultMask.Read);
					if (_Field.candoresult.Contains(EResultMask.Update))
						_FieldDef.candoresult.Add(EResultMask.Update);
					if (_Field.candoresult.Contains(EResultMask.Delete))
						_FieldDef.candoresult.Add(EResultMask.Delete);
					if (_Field.candoresult.Contains(EResultMask.UIFiltering))
						_FieldDef.candoresult.Add(EResultMask.UIFiltering);
					if (_Field.candoresult.Contains(EResultMask.UIRestricted))
						_FieldDef.candoresult.Add(EResultMask.UIRestricted);
					if (_Field.candoresult.Contains(EResultMask.UIMandatory))
						_FieldDef.candoresult.Add(EResultMask.UIMandatory);
					if (_Field.candoresult.Contains(EResultMask.UIReadOnly))
						_FieldDef.candoresult.Add(EResultMask.UIReadOnly);
				};
			}
		}

		/// <summary>
		/// Writes all non-udef fields of every table, which is the same set LoadAllFields can read
		/// back.
		/// </summary>
		public void SaveAllFields()
		{
			List<FieldDef> fieldDefs = ListAllFields(ESentryMask.All, false);
			SLC.ELC.ExportData<List<FieldDef>>(SLC.GetGlobalFile(EGlobalFile.DataDirectorFields_xml), ref fieldDefs, EGlobalSerializable.SerializableField);
		}
	}
}
