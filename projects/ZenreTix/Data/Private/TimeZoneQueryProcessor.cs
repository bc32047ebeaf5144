using System;
using System.Collections;
using System.Collections.Generic;

using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Util;

namespace ZenreTix.Data.Private
{
	/// <summary>
	/// I used to be a simple time converter, converting local to base.
	///
	/// But I have expanded to also include a small amount of validation where SqlTypes
	/// are checked and exceptions thrown if inapropriate.
	/// </summary>
	/// <remarks>
	/// SqlCommands may have more than one column/table that need processing.
	/// For example: an OR restriction might have two clauses that check equality to DateTimes.
	///
	/// This class handles these subtleties.
	/// </remarks>
	sealed class TimeZoneQueryProcessor : SimpleQueryUpdaterBase
	{
        private readonly VisitorPatternHelper<bool> _visitorHelper;

        internal TimeZoneQueryProcessor()
            : base(SqlType.IsSelect, SqlType.IsInsert, SqlType.IsUpdate)
        {
            _visitorHelper = new VisitorPatternHelper<bool>("Visit", this);
        }

        /// <summary>
        /// Overrides the base entry point because selects must also be handled, which the save-only
        /// OnBeforeGenerate cannot do.
        /// </summary>
        public override void BeforeGenerate(SqlCommand orgCommand, SqlCommand command)
        {
            SingleCommandExtractor(orgCommand, command, delegate (SqlCommand orgCommandInner, SqlCommand commandInner)
            {
                if (commandInner.SqlType == SqlType.IsSelect)
				{
					// This passes the inner pair, so each extracted select is processed on its own.
					ProcessSelect((PrivateSelect)orgCommandInner, (PrivateSelect)commandInner);
				}
				else
				{
					ProcessSave((PrivateSave)orgCommandInner, (PrivateSave)commandInner);
				}
            });
        }


        /// <summary>
        /// Saves convert every time-zone-enabled field in the field list, not only those compared
        /// in a restriction.
        /// </summary>
        private void ProcessSave(PrivateSave orgSave, PrivateSave singleSave)
        {
            using (singleSave.BeginIgnoreSentryCheck())
            {
                // Get the columns that needs to be converted first
                List<FieldInfo> columnsToConvert = new List<FieldInfo>(5);
                // Targets are gathered first because the loop below replaces dictionary values,
                // which cannot be done while enumerating the same dictionary.
                foreach (DictionaryEntry entry in singleSave.InternalFieldValuePairs)
                {
					FieldInfo fieldInfo = entry.Key as FieldInfo;

					if (fieldInfo != null && fieldInfo.Definition != null &&
					    fieldInfo.Definition.TimeZoneConvert)
					{
						columnsToConvert.Add(fieldInfo);
					}
                }
                foreach (FieldInfo conversionTarget in columnsToConvert)
                {
                    // Fields whose value is not a DateTime parameter, such as a null date, are left as they are.
                    Parameter fieldParameter = singleSave.InternalFieldValuePairs[conversionTarget] as Parameter;
                    if (fieldParameter == null || !(fieldParameter.Value is DateTime))
                    {
                        continue;
                    }
                    DateTime paramValue = (DateTime)fieldParameter.Value;
                    DateTime baseTime = TimeConverter.ConvertLocalToBase(paramValue);
                    // The value is replaced with a new parameter rather than changed in place, so
                    // the original command keeps its local time.
                    singleSave.InternalFieldValuePairs[conversionTarget] = S.Parameter(baseTime);
                }
            }
        }

        private void ProcessSelect(PrivateSelect orgSelect, PrivateSelect select)
		{
			// We try to find DateTime values that need to convert
			// Those can be found in comparison parts. There are some cases where this is true:
			//	1. Left and Right parts are in the simple form of FieldInfo Equal Parameter
			//		where type of parameter is DateTime and it is compared to a FieldInfo with a TimeConvertZoneEnabled
			//	2. Left side is a FieldInfo that has TimeConvertZone enabled and the right side is an array
			//		of parameters. Simple example of this is "Sale_N.beginDate In ( <array of Date >)
            
			ProcessJoinRestrictions(select.InternalJoinRestriction);
			// Join restrictions are processed before the main restriction; each DateTime parameter
			// is converted once, so the same parameter must not appear in both.
			ProcessRestrictions(select.InternalRestriction);
		}

        private void ProcessJoinRestrictions(JoinRestriction joinRestriction)
        {
            foreach (JoinCompare sjc in joinRestriction)
            {
                ProcessRestrictions(sjc.Restriction);
            }
        }

		private void ProcessRestrictions(Restriction restriction)
		{
            // The tolerant visitor skips node types with no matching Visit method, so unlisted
            // comparison types pass through unconverted.
            _visitorHelper.InvokeTolerantVisitor(restriction);
        }

        /// <summary>
        /// Converts a DateTime parameter that is compared to a time zone converted field
        /// from local time to base time.
        /// </summary>
        private void ConvertLeftRightToBaseTime(Argument left, Argument right)
        {
            FieldInfo convertTarget = null;
            DateTime paramValue = default(DateTime);
            Argument parameterArgument = null;
            if (left != null && left is FieldInfo)
            {
                convertTarget = (FieldInfo)left;
                if (right != null && right is Parameter)
                {
                    Parameter parameter = (Parameter)right;
                    if (parameter.Value != null && parameter.Value is DateTime)
                    {
                        paramValue = (DateTime)parameter.Value;
                        parameterArgument = right;
                    }
                }
            }
            if (parameterArgument == null && right != null && right is FieldInfo)
            {
                convertTarget = (FieldInfo)right;
                if (left != null && left is Parameter)
                {
                    Parameter parameter = (Parameter)left;
                    if (parameter.Value != null && parameter.Value is DateTime)
                    {
                        paramValue = (DateTime)parameter.Value;
                        parameterArgument = left;
                    }
                }
            }
            // Only parameters compared against a field whose definition has TimeZoneConvert set
            // are converted; comparisons between two fields or two parameters are left alone.
            if (parameterArgument != null && convertTarget != null && (convertTarget.Definition != null && convertTarget.Definition.TimeZoneConvert))
            {
                DateTime baseTime = TimeConverter.ConvertLocalToBase(paramValue);
                ((Parameter)parameterArgument).Value = baseTime;
            }
        }

        /// <summary>
        /// Attempts to find the fieldinfo on the left side
        /// and if found converts the DateTime parameters on the right side.
        /// </summary>
        private void ConvertLeftRightToBaseTime(Argument left, Argument[] right)
		{
			// Non-parameter elements and non-DateTime values in the list are skipped, so a mixed
			// list is only partly converted.
			if (left != null && left is FieldInfo && right != null && right.Length > 0)
			{
				FieldInfo fieldArgument = left as FieldInfo;

				if (fieldArgument.Definition != null && fieldArgument.Definition.TimeZoneConvert)
				{
					// We have a field to convert
					for (int i = 0; i < right.Length; i++)
					{
						if (right[i] is Parameter)
						{
							Parameter parameter = (Parameter)right[i];
							if (parameter.Value != null && parameter.Value is DateTime)
							{
								DateTime baseTime = TimeConverter.ConvertLocalToBase((DateTime)parameter.Value);
								parameter.Value = baseTime;
							}
						}
					}
				}
			}
		}


        // Visitor section
		#region visitor methods
        private bool VisitAnd(And and)
        {
            // Returns from every visitor are false, so the short-circuit never skips the
            // right-hand side and both branches are always visited.
            return _visitorHelper.InvokeTolerantVisitor(and.Left) || _visitorHelper.InvokeTolerantVisitor(and.Right);
        }
        private bool VisitOr(Or or)
        {
            return _visitorHelper.InvokeTolerantVisitor(or.Left) || _visitorHelper.InvokeTolerantVisitor(or.Right);

        }
        private bool VisitEqual(Equal node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
        private bool VisitGreaterThan(GreaterThan node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
        private bool VisitGreaterThanOrEqual(GreaterThanOrEqual node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
        private bool VisitLessThan(LessThan node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
        private bool VisitLessThanOrEqual(LessThanOrEqual node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
        private bool VisitUnEqual(UnEqual node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
        private bool VisitBetween(Between node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
        private bool VisitNotBetween(NotBetween node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
        private bool VisitIn(In node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
        private bool VisitNotIn(NotIn node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
        private bool VisitInAll(InAll node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
        private bool VisitNotInAll(NotInAll node)
        {
            ConvertLeftRightToBaseTime(node.Left, node.Right);
            return false;
        }
		#endregion

        /// <summary>
        /// All processing goes through the BeforeGenerate override, so reaching this method means
        /// the dispatch is broken; it throws instead of silently doing nothing.
        /// </summary>
        protected override void OnBeforeGenerate(PrivateSave orgSave, PrivateSave singleSave)
        {
            throw new Exceptions.SoIllegalOperationException(string.Format("This method should not have been called for {0} {1}", singleSave.SqlType, singleSave), true);
        }
    }
}
