using System;
using System.Linq;

namespace ZenreTix.ErpSync
{
    /// <summary>
    /// Defines the comparison operators available for a string comparison.
    /// </summary>
    public static class StringOperators
    {
        /// <summary>
        /// Comparison has to be exact
        /// </summary>
        public const string EQUALS = "=";

        /// <summary>
        /// Comparison should be that the start of value is equal to the pattern
        /// </summary>
        public const string BEGINS_WITH = "begins";

        /// <summary>
        /// Comparison should be that the value contains the pattern
        /// </summary>
        public const string CONTAINS = "contains";

        /// <summary>
        /// certified - Comparison should be that the end of value is equal to the pattern
        /// </summary>
        public const string ENDS_WITH = "ends";

        /// <summary>
        /// certified - Comparison should be that the start of value is NOT equal to the pattern
        /// </summary>
        public const string NOT_BEGINS_WITH = "notbegins";

        /// <summary>
        /// certified -  Comparison should be that the value does nnot contain the pattern
        /// </summary>
        public const string NOT_CONTAINS = "notcontains";

        /// <summary>
        /// certified -  Comparison should be that the end of value is ot equal to the pattern
        /// </summary>
        public const string NOT_ENDS_WITH = "notends";

        /// <summary>
        /// certified -  Comparison should be that the value is different thant the pattern
        /// </summary>
        public const string NOT_EQUALS = "isnot";

        /// <summary>
        /// Comparison should be that the value is between the pattern
        /// </summary>
        public const string BETWEEN = "between";
    }

    /// <summary>
    /// Defines the comparison operators available for doublevalue comparisons.
    /// </summary>
    public static class DoubleOperators
    {
        /// <summary>
        /// Comparison has to be exact
        /// </summary>
        public const string EQUALS = "=";

        /// <summary>
        /// Comparison should be that the value is greather than the pattern
        /// </summary>
        public const string GREATER_THAN = ">";

        /// <summary>
        /// Comparison should be that the value is less than the pattern
        /// </summary>
        public const string LESS_THAN = "<";

        /// <summary>
        /// Comparison should be that the value is greather than or equals the pattern
        /// </summary>
        public const string GREATER_OR_EQUAL = ">=";

        /// <summary>
        /// Comparison should be that the value is less than or equals the pattern
        /// </summary>
        public const string LESS_OR_EQUAL = "<=";

        /// <summary>
        /// Comparison should be that the value is different than the pattern
        /// </summary>
        public const string NOT_EQUALS = "!=";

        /// <summary>
        /// Comparison should be that the value is between the pattern
        /// </summary>
        public const string BETWEEN = "between";
    }


    /// <summary>
    /// Defines the comparison operators available for intvalue comparisons.
    /// </summary>
    public static class IntOperators
    {
        /// <summary>
        /// Comparison has to be exact
        /// </summary>
        public const string EQUALS = "=";

        /// <summary>
        /// Comparison should be that the value is greather than the pattern
        /// </summary>
        public const string GREATER_THAN = ">";

        /// <summary>
        /// Comparison should be that the value is less than the pattern
        /// </summary>
        public const string LESS_THAN = "<";

        /// <summary>
        /// Comparison should be that the value is greather than or equals the pattern
        /// </summary>
        public const string GREATER_OR_EQUAL = ">=";

        /// <summary>
        /// Comparison should be that the value is less than or equals the pattern
        /// </summary>
        public const string LESS_OR_EQUAL = "<=";

        /// <summary>
        /// Comparison should be that the value is different from the pattern
        /// </summary>
        public const string NOT_EQUALS = "!=";

        /// <summary>
        /// Comparison should be that the value is between the pattern
        /// </summary>
        public const string BETWEEN = "between";
    }


    /// <summary>
    /// Defines the comparison operators available for comparing dates.
    /// In most every case, the MatchType defines exactly how the comparison should be done, and how much
    /// of the compared objects that should be included when doing the comparison.
    /// For some special cases, look at the type in argument, and the known implementations of an integrated plugin that can use this operator.
    /// </summary>
    public static class DateTimeOperators
    {

        /// <summary>
        /// Picks which parts of two date-time values are compared, for example DateOnly ignores the
        /// time of day.
        /// </summary>
        public enum MatchType { DateOnly, TimeOnly, TimeOnly_IgnoreSeconds, DateAndTime, DateAndTime_IgnoreSeconds };

        /// <summary>
        /// Comparison has to be exact
        /// </summary>
        public const string EQUALS = "="; 

        /// <summary>
        /// Comparison should be that the value is before the pattern
        /// </summary>
        public const string BEFORE = "before"; 

        /// <summary>
        /// Comparison should be that the value is after the pattern
        /// </summary>
        public const string AFTER = "after"; 

        /// <summary>
        /// Comparison should be that the value is before or equals the pattern
        /// </summary>
        public const string BEFORE_OR_EQUAL = "beforeOrEqual"; 

        /// <summary>
        /// Comparison should be that the value is after or equals the pattern
        /// </summary>
        public const string AFTER_OR_EQUAL = "afterOrEqual"; 

        /// <summary>
        /// Comparison should be that the value is between the pattern
        /// </summary>
        public const string BETWEEN = "between";
    }

    /// <summary>
    /// Defines the comparison operators available for comparing list values.
    /// </summary>
    public static class ListOperators
    {
        /// <summary>
        /// Values for list fields are tested for membership in a set of list items rather than
        /// compared by order.
        /// </summary>
        public const string ONE_OF = "oneof";
        public const string NOT_ONE_OF = "notoneof";
    }
}
