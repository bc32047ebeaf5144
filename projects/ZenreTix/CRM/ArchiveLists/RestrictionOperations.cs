/*
 * Mini-DSL for defining and manipulating archive restrictions
 */
namespace ZenreTix.CRM.ArchiveLists;

using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZenreTix.Data;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;

/// <summary>
/// Static registry and translator for archive restriction operators. The static constructor fills
/// its lookup tables by reflecting over this class's own static members. Parse methods become SQL
/// parsers. Add...Operators methods register operator lists for each restriction type.
/// CalculateValues methods supply values for calculated hints, and CreateDefault...RestrictionInfo
/// methods supply defaults. Callers resolve an operator with GetOperatorInfo, fill or check its
/// values, and turn the restriction into a SQL Restriction through CreateSqlRestriction. A new
/// operator therefore needs a list entry and a matching private static Parse method, or type
/// initialization fails.
/// </summary>
public static class RestrictionOperations
{
    // Core restriction types
    public const string OpEquals = "equals";

    // Additional restriction types
    public const string PhoneBegins = "begins";
    /// <summary>
    /// Each operator name here must equal the suffix of a Parse method, ignoring case
    /// (ParseContains, ParseIs), because CreateSqlRestriction looks the parser up by the operator
    /// name alone.
    /// </summary>
    public const string PhoneContains = "contains";
    /// <summary>
    /// Keys the exact-match entry in the string, stringorPK and positiveString lists. ParseIs
    /// passes the value through untyped, unlike ParseEquals.
    /// </summary>
    public const string PhoneEquals = "is";

    /// <summary>
    /// CreateListAllRestriction compares restriction.Operator with AllOf, NoneOf and OneOf ignoring
    /// case, and chooses a join strategy for each of them.
    /// </summary>
    public const string AllOf = "allOf";
    public const string NoneOf = "noneOf";
    public const string NotOneOf = "notOneOf";
    public const string OneOf = "oneOf";
    /// <summary>
    /// Reaches every restriction type through _genericOperators, which GetOperatorInfo searches
    /// last. ParseIsNull ignores the restriction's values.
    /// </summary>
    public const string IsNull = "isNull";
    public const string IsNotNull = "isNotNull";
    /// <summary>
    /// PopulateDisplayValues compares Operator with this constant using ==, which is
    /// case-sensitive, while the operator and parser tables ignore case. An operator spelled "ispk"
    /// still parses but does not get the list lookup for its display value.
    /// </summary>
    public const string IsPK = "isPK";
    /// <summary>
    /// Operator name for the bool types. ParseSet turns its single value into a typed equality.
    /// </summary>
    public const string Set = "set";

    /// <summary>
    /// Maps a restriction type such as "int" or "staticint" to its operator list, ignoring case.
    /// Several keys share one list instance; for example "decimal" and "staticdecimal" hold the
    /// same object. In the shown code the table is written only by the Add...Operators methods that
    /// the static constructor invokes.
    /// </summary>
    [AllowedMultitenantStatic]
    private static readonly Dictionary<string, List<OperatorInfo>> _knownOperators;
    /// <summary>
    /// Maps an operator name to its Parse method, ignoring case. A key is the method name without
    /// "Parse", or a symbol for the legacy _xx_ methods. Dictionary.Add throws on a duplicate, so
    /// two Parse methods whose names differ only in case would break type initialization.
    /// </summary>
    [AllowedMultitenantStatic]
    private static readonly Dictionary<string, MethodInfo> _knownParsers;
    /// <summary>
    /// Maps an operator name, such as "ThisPeriod" for the operator "thisPeriod", to the method
    /// that produces the values behind its "R" hints. GetExpandedValueHint and
    /// PopulateCalculatedRestrictionValues are the readers.
    /// </summary>
    [AllowedMultitenantStatic]
    private static readonly Dictionary<string, MethodInfo> _knownValueCalculators;
    /// <summary>
    /// Maps a restriction type, such as "Associate" for the type "associate", to the method
    /// SetDefaults invokes. The key is the part of the method name between CreateDefault and
    /// RestrictionInfo.
    /// </summary>
    [AllowedMultitenantStatic]
    private static readonly Dictionary<string, MethodInfo> _knownDefaultCreators;
    /// <summary>
    /// Maps a restriction type to a two-way table between operator names and reporter operator
    /// names. Its field initializer runs before the static constructor body, so the table exists
    /// when the Add methods fill it. It uses the default, case-sensitive comparer. Only types whose
    /// Add method registers a table have a key, and some tables, such as the date one, are shared
    /// by several keys.
    /// </summary>
    [AllowedMultitenantStatic]
    private static readonly Dictionary<string, TwoWayDictionary<string, string>> _reportCriteraMapping =
        new Dictionary<string, TwoWayDictionary<string, string>>();

    /// <summary>
    /// Separates the entries of OperatorInfo._valueHints. ValueHintBuilder joins with a literal
    /// ";", so the two must stay equal. Parts inside one entry are joined with ":" and must not
    /// contain ";", or splitting would cut an entry in two.
    /// </summary>
    public const string ValueHintDelimiter = ";";

    // These operators are applicable for basically any column type
    [AllowedMultitenantStatic]
    private static readonly OperatorInfo[] _genericOperators = new []
    {
        new OperatorInfo(OpEquals, "=", "W"),
        new OperatorInfo("=", "=", "W"), // Alias
        new OperatorInfo(IsNull, "NULL", string.Empty),
        new OperatorInfo(IsNotNull, "NOT NULL", string.Empty),
    };

    /// <summary>
    /// Optional numeric bounds rendered as a JSON-like fragment and embedded in a value hint by
    /// ValueHintPartBuilder.
    /// </summary>
    class RestrictionTypeOptions
    {
        /// <summary>
        /// Written only when non-null. Min = 1 renders as "min":1.
        /// </summary>
        public long? Min;
        public long? Max;

        /// <summary>
        /// Returns an empty string when both bounds are null, and ValueHintPartBuilder then drops
        /// that empty part.
        /// </summary>
        public string ToJSONString()
        {
            List<string> props = new List<string>();
            if(Min != null) {
                props.Add(string.Format("\"min\":{0}", Min));
            }
            if (Max != null) {
                props.Add(string.Format("\"max\":{0}", Max));
            }
            if (props.Count > 0)
            {
                // Joins the parts with ", ". With both bounds set to the int range this gives {
                // "min":-2147483648, "max":2147483647 }, and with only Min = 1 it gives { "min":1
                // }.
                return "{ " + props.Aggregate((p, n) => p + ", " + n) + " }";
            }
            else {
                return "";
            }
        }
    }

    //Populate the static dictionaries
    static RestrictionOperations()
    {
        // All four tables are created before the reflection loop, because the Add...Operators
        // methods invoked inside that loop write to _knownOperators. Their capacities are only
        // initial sizes, and every table ignores case in its keys.
        _knownOperators = new Dictionary<string, List<OperatorInfo>>(8, StringComparer.OrdinalIgnoreCase);
        _knownParsers = new Dictionary<string, MethodInfo>(_knownOperators.Count, StringComparer.OrdinalIgnoreCase);
        _knownValueCalculators = new Dictionary<string, MethodInfo>(_knownOperators.Count, StringComparer.OrdinalIgnoreCase);
        _knownDefaultCreators = new Dictionary<string, MethodInfo>(8, StringComparer.OrdinalIgnoreCase);

        // Type.GetMembers returns members in no set order. Add methods may therefore run before or
        // after the parsers are found, which is harmless because the completeness check comes
        // after the loop. The if/else chain tests name patterns in turn. A method that starts with
        // "Parse" and returns Restriction enters the first branch even if its parameters do not
        // match, and is then skipped rather than tested against the later patterns.
        foreach (var member in typeof(RestrictionOperations).GetMembers(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        {
            // Find parsers (parse operator name into restriction) 
            if (member is MethodInfo method && method.Name.StartsWith("Parse") && method.ReturnType == typeof(Restriction)) {
                // Only parsers shaped (ArchiveRestrictionInfo, field accepted by IsFieldInfo) are
                // registered. Overloads such as ParseBefore(DateTime, FieldInfo) fail this test,
                // so "Before" maps to the ArchiveRestrictionInfo overload.
                var parameters = method.GetParameters();
                if (parameters.Length == 2 && parameters[0].ParameterType == typeof(ArchiveRestrictionInfo) 
                    && parameters[1].ParameterType.IsFieldInfo()) {
                    
                    // Strips the five letters of "Parse". ParseGreaterEqual yields "GreaterEqual",
                    // which matches the operator "greaterEqual" because the table ignores case.
                    string opName = method.Name.Substring(5);

                    // Map the legacy operator method names to their symbols
                    switch(opName.ToLowerInvariant())
                    {
                        case "_eq_":
                            opName = "=";
                            break;
                        case "_gt_":
                            opName = ">";
                            break;
                        case "_ge_":
                            opName = ">=";
                            break;
                        case "_lt_":
                            opName = "<";
                            break;
                        case "_le_":
                            opName = "<=";
                            break;
                        case "_ne_":
                            opName = "!=";
                            break;
                    }

                    // Throws ArgumentException if another method already claimed this name, which
                    // aborts type initialization.
                    _knownParsers.Add(opName, method);
                }
            }
            // Execute methods like "AddEntityOperators"
            else if (member is MethodInfo && member.Name.StartsWith("Add") && member.Name.EndsWith("Operators")
                && ((MethodInfo)member).GetParameters().IsNullOrEmpty()) {

                ((MethodInfo)member).Invoke(null, null);

            }
            // Find calculators for ValueHints
            else if (member is MethodInfo && member.Name.StartsWith("CalculateValues") && ((MethodInfo)member).ReturnType == typeof(string[])
                && ((MethodInfo)member).GetParameters().Length == 1) {

                // "CalculateValuesThisPeriod" yields "ThisPeriod". Only methods returning string[]
                // with exactly one parameter qualify, so helpers such as CalculateThisPeriod are
                // not registered.
                var opName = member.Name.Substring("CalculateValues".Length);
                _knownValueCalculators.Add(opName, (MethodInfo)member);

            }
            // Find CreateDefault-method
            else if (member is MethodInfo && member.Name.StartsWith("CreateDefault") && member.Name.EndsWith("RestrictionInfo"))
            {
                // Only a single ArchiveRestrictionInfo parameter qualifies. Other methods matching
                // the name pattern are ignored.
                var parameters = ((MethodInfo)member).GetParameters();
                if(parameters.Length == 1 && parameters[0].ParameterType == typeof(ArchiveRestrictionInfo))
                {
                    // Takes the middle of the name. "CreateDefaultAssociateRestrictionInfo" has 37
                    // characters, and 37 - 15 - 13 = 9 characters from index 13 give "Associate".
                    var restrictionType = member.Name.Substring("CreateDefault".Length, member.Name.Length - "RestrictionInfo".Length - "CreateDefault".Length);
                    _knownDefaultCreators.Add(restrictionType, (MethodInfo)member);
                }
                

            }
        }

        // Runs after every registration. Every operator in every list must have a parser under its
        // name, and each missing one is collected as "name: hints". Shared lists are visited once
        // per type key, so one missing operator can appear several times in the message.
        var sb = new ParameterBuilder(", ");
        foreach (var ops in _knownOperators.Values)
        {
            foreach (var op in ops)
            {
                if (!_knownParsers.ContainsKey(op._name))
                {
                    sb.Add(op.ToString());
                }
            }
        }

        if (sb.Count > 0)
        {
            // An exception from a static constructor reaches callers wrapped in
            // TypeInitializationException, and every later use of this class fails the same way.
            throw new SoIllegalOperationException("The following operators have no parsers: " + sb);
        }
    }

    /// <summary>
    /// Appends the entries at positions 2 and 3 of _genericOperators, which are the isNull and
    /// isNotNull instances. Reordering that array changes what is appended. The reflection loop
    /// does not invoke this method, because its name starts with "Append", not "Add".
    /// </summary>
    private static void AppendIsNullNotNull(List<OperatorInfo> operators)
    {
        operators.Add(_genericOperators[2]);
        operators.Add(_genericOperators[3]);
    }

    // These operators give reasonable results for everything in the restriction model
    private static void AddEntityOperators()
    {
        // The reflection loop invokes this method because its name starts with Add, ends with
        // Operators and it takes no parameters. Entity columns get only "equals" with one written
        // value ("W").
        var ops = new List<OperatorInfo>(1)
        {
            new OperatorInfo(OpEquals, "=", "W"),
        };

        // Dictionary.Add throws if another Add method already registered this type key.
        _knownOperators.Add("entity", ops);

        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        reporterOperatorConversionTable.Add(OpEquals, "Is equal");

        // Reporter lookups for entity columns use the key "entity", which ConvertOperatorType
        // produces from "selection".
        _reportCriteraMapping.Add("entity", reporterOperatorConversionTable);
    }
    private static void AddFloatOperators()
    {
        // "between" takes two written values ("W;W"). The rest take one. Decimal values carry no
        // range bounds, unlike the int hints.
        var ops = new List<OperatorInfo>(5)
        {
            new OperatorInfo(OpEquals, "=", "W"),
            new OperatorInfo("greater", ">", "W"),
            new OperatorInfo("less", "<", "W"),
            new OperatorInfo("greaterEqual", ">=", "W"),
            new OperatorInfo("lessEqual", "<=", "W"),
            new OperatorInfo("unequals", "<>", "W"),
            new OperatorInfo("between", "[SR_BETWEEN]", "W;W"),
        };
        // Both decimal keys point to the same list instance, so an operator added to one appears
        // under the other.
        _knownOperators.Add("decimal", ops);
        _knownOperators.Add("staticdecimal", ops);

        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        reporterOperatorConversionTable.Add("less", "<");
        reporterOperatorConversionTable.Add("greater", ">");
        reporterOperatorConversionTable.Add(OpEquals, "=");
        reporterOperatorConversionTable.Add("unequals", "<>");
        reporterOperatorConversionTable.Add("between", "Between");

        // The table is stored only under "decimal". Reporter conversions for static decimal
        // columns must therefore use "decimal", since the mapping dictionary's indexer throws for
        // a missing key.
        _reportCriteraMapping.Add("decimal", reporterOperatorConversionTable);
    }
    private static void AddBoolOperators()
    {
        // A single "set" operator. ParseSet compares the field with the typed value, and
        // PopulateDisplayValues renders that value as a yes or no token.
        var ops = new List<OperatorInfo>(1)
        {
            new OperatorInfo(Set, "[SR_CRITERIA_IS]", "W"),
        };
        _knownOperators.Add("bool", ops);
        _knownOperators.Add("staticbool", ops);

        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        reporterOperatorConversionTable.Add(Set, "Is equal");

        _reportCriteraMapping.Add("bool", reporterOperatorConversionTable);
    }

    private static void AddListAnyOperators()
    {
        // "W+" marks an open-ended list of written values. GetNumRequiredValues turns a lone W+
        // entry into -1, which disables the minimum-count check.
        var ops = new List<OperatorInfo>(2)
        {
            new OperatorInfo(OneOf, "[SR_CRITERIA_IS_ONE_OF]", "W+"),
            new OperatorInfo(NotOneOf, "[SR_CRITERIA_IS_NOT_ONE_OF]", "W+"),
        };

        _knownOperators.Add("listAny", ops);

        // A fresh list, so the static variant offers plain equality and not the list operators
        // above.
        ops = new List<OperatorInfo>(1)
        {
            new OperatorInfo(OpEquals, "=", "W"),
        };

        _knownOperators.Add("staticlistAny", ops);

        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        // Both table entries refer to operators of the non-static list. ConvertOperatorType maps
        // the reporter type "list" to "listAny".
        reporterOperatorConversionTable.Add(OneOf, "Is equal");
        reporterOperatorConversionTable.Add(NotOneOf, "Is not equal");

        _reportCriteraMapping.Add("listAny", reporterOperatorConversionTable);
    }

    private static void AddListAllOperators()
    {
        // allOf and noneOf need join handling when used through CreateListAllRestriction. Through
        // CreateSqlRestriction they reduce to IN and NOT IN.
        var ops = new List<OperatorInfo>(2)
        {
            new OperatorInfo(AllOf, "[SR_CRITERIA_ALL_OF]", "W+"),
            new OperatorInfo(NoneOf, "[SR_CRITERIA_NONE_OF]", "W+"),
        };

        _knownOperators.Add("listAll", ops);

        ops = new List<OperatorInfo>(1)
        {
            new OperatorInfo(OpEquals, "=", "W"),
        };

        // A separate list from the one above, so the two list types keep independent operator
        // sets.
        _knownOperators.Add("staticlistAll", ops);

        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        reporterOperatorConversionTable.Add(AllOf, "Is equal");
        reporterOperatorConversionTable.Add(NoneOf, "Is not equal");

        _reportCriteraMapping.Add("listAll", reporterOperatorConversionTable);
    }

    private static void AddListExternalOperators()
    {
        // Same operators as listAny. PopulateDisplayValues, however, treats listExternal values as
        // string keys instead of int ids.
        var ops = new List<OperatorInfo>(2)
        {
            new OperatorInfo(OneOf, "[SR_CRITERIA_IS_ONE_OF]", "W+"),
            new OperatorInfo(NotOneOf, "[SR_CRITERIA_IS_NOT_ONE_OF]", "W+"),
        };

        _knownOperators.Add("listExternal", ops);

        ops = new List<OperatorInfo>(1)
        {
            new OperatorInfo(OpEquals, "=", "W"),
        };

        _knownOperators.Add("staticlistExternal", ops);

        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        reporterOperatorConversionTable.Add(OneOf, "Is equal");
        reporterOperatorConversionTable.Add(NotOneOf, "Is not equal");

        _reportCriteraMapping.Add("listExternal", reporterOperatorConversionTable);
    }

    private static void AddListInterestOperators()
    {
        // No reporter table is registered for listInterest, so reporter conversions cannot be used
        // with this type.
        var ops = new List<OperatorInfo>(2)
        {
            new OperatorInfo(AllOf, "[SR_CRITERION_IS_EQUAL]", "W+"),
            new OperatorInfo(OneOf, "[SR_CRITERIA_IS_ONE_OF]", "W+"),
        };

        _knownOperators.Add("listInterest", ops);
    }

    private static void AddIntOperators()
    {
        var ops = new List<OperatorInfo>(5);

        // Every int operator hint carries the full int range. With both bounds set, intOpValidity
        // is W:{ "min":-2147483648, "max":2147483647 }.
        var intOpValidity = ValueHintPartBuilder("W", new RestrictionTypeOptions
        {
            Min = int.MinValue,
            Max = int.MaxValue
        }.ToJSONString());

        ops.Add(new OperatorInfo(OpEquals, "=", intOpValidity));
        

        ops.Add(new OperatorInfo("greater", ">", intOpValidity));
       
        ops.Add(new OperatorInfo("less", "<", intOpValidity));

        ops.Add(new OperatorInfo("greaterEqual", ">=", intOpValidity));

        ops.Add(new OperatorInfo("lessEqual", "<=", intOpValidity));

        ops.Add(new OperatorInfo("unequals", "<>", intOpValidity));
        
        // ValueHintBuilder joins two copies of the bounded hint with ";", giving two written
        // values that GetNumRequiredValues counts as 2.
        ops.Add(new OperatorInfo("between", "[SR_BETWEEN]", ValueHintBuilder(intOpValidity, intOpValidity)));

        // "staticint" and "int" share one list. The reporter table below is stored only under
        // "int", which ConvertOperatorType produces from "number".
        _knownOperators.Add("staticint", ops);
        _knownOperators.Add("int", ops);

        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        reporterOperatorConversionTable.Add("less", "<");
        reporterOperatorConversionTable.Add("greater", ">");
        reporterOperatorConversionTable.Add(OpEquals, "=");
        reporterOperatorConversionTable.Add("unequals", "<>");
        reporterOperatorConversionTable.Add("between", "Between");

        _reportCriteraMapping.Add("int", reporterOperatorConversionTable);
    }

    private static void AddAssociateOperators()
    {
        // currentAssociate has one calculated value ("R"), which CalculateValuesCurrentAssociate
        // supplies. associateIsOneOf takes an open list.
        var ops = new List<OperatorInfo>(2)
        {
            new OperatorInfo("currentAssociate", "[SR_CRITERIA_CURRENTASSOC]", "R"),
            new OperatorInfo("associateIsOneOf", "[SR_CRITERIA_IS_ONE_OF]", "W+"),
        };

        _knownOperators.Add("staticassociate", ops);

        // Copies the list before adding the negated operator, so the static variant keeps only the
        // two entries above.
        ops = new List<OperatorInfo>(ops);
        ops.Add(new OperatorInfo("associateIsNotOneOf", "[SR_CRITERIA_IS_NOT_ONE_OF]", "W+"));

        _knownOperators.Add("associate", ops);

        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        reporterOperatorConversionTable.Add("associateIsOneOf", "Is equal");
        reporterOperatorConversionTable.Add("associateIsNotOneOf", "Is not equal");
        // The reporter table covers the non-static type. GetOperatorInfo still finds the static
        // operators for "associate" because the copied list includes them.
        reporterOperatorConversionTable.Add("currentAssociate", "Current associate");

        _reportCriteraMapping.Add("associate", reporterOperatorConversionTable);
    }

    private static void AddEjUserOperators()
    {
        // unassignedEjUser has an empty hint and needs no values. Its parser matches ids of 1 or
        // less, the same rule PopulateDisplayValues uses to show the unassigned token.
        var ops = new List<OperatorInfo>(2)
        {
            new OperatorInfo("currentEjUser", "[SR_CRITERIA_CURRENTASSOC]", "R"),
            new OperatorInfo("unassignedEjUser", "[SR_CRITERION_UNASSIGNED]", ""),
            new OperatorInfo("ejUserIsOneOf", "[SR_CRITERIA_IS_ONE_OF]", "W+"),
        };

        _knownOperators.Add("staticejUser", ops);

        // Copies before appending, so "staticejUser" lacks the NotOneOf operator. No reporter
        // table is registered for ejUser.
        ops = new List<OperatorInfo>(ops);
        ops.Add(new OperatorInfo("ejUserIsNotOneOf", "[SR_CRITERIA_IS_NOT_ONE_OF]", "W+"));

        _knownOperators.Add("ejUser", ops);
    }

    private static void AddUserGroupOperators()
    {
        // myUserGroups is "R+": its calculator returns any number of encoded ints, which
        // GetExpandedValueHint packs into one encoded int array.
        var ops = new List<OperatorInfo>(2)
        {
            new OperatorInfo("myUserGroup", "[SR_CRITERION_MY_GROUP]", "R"),
            new OperatorInfo("myUserGroups", "[SR_CRITERION_MY_GROUPS]", "R+"),
            new OperatorInfo("userGroupIsOneOf", "[SR_CRITERIA_IS_ONE_OF]", "W+"),
        };

        _knownOperators.Add("staticuserGroup", ops);

        // Copy-then-append as for associates, so only "userGroup" gets userGroupIsNotOneOf.
        ops = new List<OperatorInfo>(ops);
        ops.Add(new OperatorInfo("userGroupIsNotOneOf", "[SR_CRITERIA_IS_NOT_ONE_OF]", "W+"));

        _knownOperators.Add("userGroup", ops);

        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();

        reporterOperatorConversionTable.Add("userGroupIsOneOf", "Is equal");
        reporterOperatorConversionTable.Add("userGroupIsNotOneOf", "Is not equal");
        reporterOperatorConversionTable.Add("myUserGroup", "My group");
        reporterOperatorConversionTable.Add("myUserGroups", "My groups");

        _reportCriteraMapping.Add("userGroup", reporterOperatorConversionTable);
    }

    private static void AddSaintStatusOperators()
    {
        // statusSet has no value hint. ParseStatusSet ignores the restriction's values and
        // compares the field with true.
        var ops = new List<OperatorInfo>(1)
        {
            new OperatorInfo("statusSet", "[SR_SAINT_ISSETOPERATOR]", ""),
        };

        _knownOperators.Add("staticsaintStatus", ops);
        _knownOperators.Add("saintStatus", ops);
    }

    private static void AddDateTimeOperators()
    {
        // The four base date operators shared by every date type registered below. Their hints ask
        // for one or two written dates.
        var ops = new List<OperatorInfo>(22)
        {
            new OperatorInfo("before", "[SR_BEFORE]", "W"),
            new OperatorInfo("date", "[SR_FIND_EQUALS]", "W"),
            new OperatorInfo("after", "[SR_AFTER]", "W"),
            new OperatorInfo("dateBetween", "[SR_BETWEEN]", "W;W"),
        };

        _knownOperators.Add("staticdate", ops);

        // staticdatetime gets its own copy of the four base operators, so lists added to "date"
        // later do not appear under it.
        var staticDateTimeOps = new List<OperatorInfo>();
        staticDateTimeOps.AddRange(ops);
        _knownOperators.Add("staticdatetime", staticDateTimeOps);

        // The copy keeps "staticdate" at four entries while the full date list gains the relative
        // and period operators.
        ops = new List<OperatorInfo>(ops);
        // The "R" hint means one calculated value. Its CalculateValues method encodes today's
        // date, while the parser computes the real boundary itself.
        ops.Add(new OperatorInfo("beforeToday", "[SR_CRITERIA_BEFORETODAY]", "R"));
        ops.Add(new OperatorInfo("today", "[SR_TODAY]", "R"));
        ops.Add(new OperatorInfo("afterToday", "[SR_CRITERIA_AFTERTODAY]", "R"));

        // Gives W:int:{ "min":1 }, a written positive integer used as the number of periods.
        var timePeriodValidity = ValueHintPartBuilder("W", "int", new RestrictionTypeOptions
        {
            Min = 1,
        }.ToJSONString());

        // Gives W:listAny:Period;R;R: one written period choice, then the calculated start and end
        // that CalculateValuesThisPeriod returns after the echoed input.
        ops.Add(new OperatorInfo("thisPeriod", "[SR_CRITERION_THIS_PERIOD]",
            ValueHintBuilder(ValueHintList("Period"), "R", "R")));

        // Gives W:int:{ "min":1 };W:listAny:Periods;R;R. The count comes first and the period
        // choice second, the same order ExtractIntInputValues(values, 1, 1) reads them in.
        ops.Add(new OperatorInfo("thisAndNext", "[SR_CRITERION_THISANDNEXT_PERIOD]",
            ValueHintBuilder(timePeriodValidity, ValueHintList("Periods"), "R", "R")));

        ops.Add(new OperatorInfo("nextPeriod", "[SR_CRITERION_NEXT_PERIOD]",
            ValueHintBuilder(timePeriodValidity, ValueHintList("Periods"), "R", "R")));

        ops.Add(new OperatorInfo("thisAndPrevious", "[SR_CRITERION_THISANDPREVIOUS_PERIOD]",
            ValueHintBuilder(timePeriodValidity, ValueHintList("Periods"), "R", "R")));

        ops.Add(new OperatorInfo("previousPeriod", "[SR_CRITERION_PREVIOUS_PERIOD]",
            ValueHintBuilder(timePeriodValidity, ValueHintList("Periods"), "R", "R")));

        ops.Add(new OperatorInfo("thisPreviousAndNext", "[SR_CRITERION_THISPREVIOUSANDNEXT_PERIOD]",
            ValueHintBuilder(ValueHintList("Period"), "R", "R")));

        // "date" and "unlimitedDate" share the full list, while "datetime" below gets its own
        // copy.
        _knownOperators.Add("date", ops);
        _knownOperators.Add("unlimitedDate", ops);

        var dateTimeOps = new List<OperatorInfo>(ops);
        _knownOperators.Add("datetime", dateTimeOps);

        // Besides the date operators, the table maps relative names such as lastWeek that the date
        // lists do not contain. OperatorNameToReporterOperatorName still resolves them for these
        // keys.
        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        reporterOperatorConversionTable.Add("date", "Is equal:61");
        reporterOperatorConversionTable.Add("today", "Is equal:75");
        reporterOperatorConversionTable.Add("before", "All before");
        reporterOperatorConversionTable.Add("after", "All after");
        reporterOperatorConversionTable.Add("beforeToday", "All before today");
        reporterOperatorConversionTable.Add("afterToday", "All after today");
        reporterOperatorConversionTable.Add("lastWeek", "Last week");
        reporterOperatorConversionTable.Add("thisWeek", "This week");
        reporterOperatorConversionTable.Add("nextWeek", "Next week");
        reporterOperatorConversionTable.Add("lastMonth", "Last month");
        reporterOperatorConversionTable.Add("thisMonth", "This month");
        reporterOperatorConversionTable.Add("nextMonth", "Next month");
        reporterOperatorConversionTable.Add("lastQuarter", "Last quarter");
        reporterOperatorConversionTable.Add("thisQuarter", "This quarter");
        reporterOperatorConversionTable.Add("nextQuarter", "Next quarter");
        reporterOperatorConversionTable.Add("thisHalf", "This half-year");
        reporterOperatorConversionTable.Add("thisYear", "This year");
        reporterOperatorConversionTable.Add("dateBetween", "From-to");

        // One table instance is stored under three type keys, so an edit to it shows under all of
        // them.
        _reportCriteraMapping.Add("date", reporterOperatorConversionTable);
        _reportCriteraMapping.Add("datetime", reporterOperatorConversionTable);
        _reportCriteraMapping.Add("unlimitedDate", reporterOperatorConversionTable);
    }

    private static void AddReporterDateOperators()
    {
        // The reporter variant adds beforeOrEqual and afterOrEqual. Their parsers shift the
        // boundary to the next midnight or to one second before midnight.
        var ops = new List<OperatorInfo>(22)
        {
            new OperatorInfo("before", "[SR_BEFORE]", "W"),
            new OperatorInfo("date", "[SR_FIND_EQUALS]", "W"),
            new OperatorInfo("after", "[SR_AFTER]", "W"),
            new OperatorInfo("dateBetween", "[SR_BETWEEN]", "W;W"),
            new OperatorInfo("beforeOrEqual", "[SR_BEFOREOREQUAL]", "W"),
            new OperatorInfo("afterOrEqual", "[SR_AFTEROREQUAL]", "W"),
        };

        _knownOperators.Add("staticreporterDate", ops);

        // The copy keeps the static variant at the six written-value operators. The relative
        // ranges below have two calculated values ("R;R"), a start and an end.
        ops = new List<OperatorInfo>(ops);
        ops.Add(new OperatorInfo("beforeToday", "[SR_CRITERIA_BEFORETODAY]", "R"));
        ops.Add(new OperatorInfo("today", "[SR_TODAY]", "R"));
        ops.Add(new OperatorInfo("afterToday", "[SR_CRITERIA_AFTERTODAY]", "R"));
        ops.Add(new OperatorInfo("lastWeek", "[SR_CRITERIA_LASTWEEK]", "R;R"));
        ops.Add(new OperatorInfo("thisWeek", "[SR_CRITERIA_THISWEEK]", "R;R"));
        ops.Add(new OperatorInfo("nextWeek", "[SR_CRITERIA_NEXTWEEK]", "R;R"));
        ops.Add(new OperatorInfo("lastMonth", "[SR_CRITERIA_LASTMONTH]", "R;R"));
        ops.Add(new OperatorInfo("thisMonth", "[SR_CRITERIA_THISMONTH]", "R;R"));
        ops.Add(new OperatorInfo("nextMonth", "[SR_CRITERIA_NEXTMONTH]", "R;R"));
        ops.Add(new OperatorInfo("lastQuarter", "[SR_CRITERIA_LASTQUARTER]", "R;R"));
        ops.Add(new OperatorInfo("thisQuarter", "[SR_CRITERIA_THISQUARTER]", "R;R"));
        ops.Add(new OperatorInfo("nextQuarter", "[SR_CRITERIA_NEXTQUARTER]", "R;R"));
        ops.Add(new OperatorInfo("thisHalf", "[SR_CRITERIA_THISHALF]", "R;R"));
        ops.Add(new OperatorInfo("thisYear", "[SR_CRITERIA_THISYEAR]", "R;R"));

        _knownOperators.Add("reporterDate", ops);

        // Same content as the date table, but a separate instance. ConvertOperatorType maps the
        // reporter type "date" to this key.
        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        reporterOperatorConversionTable.Add("date", "Is equal:61");
        reporterOperatorConversionTable.Add("today", "Is equal:75");
        reporterOperatorConversionTable.Add("before", "All before");
        reporterOperatorConversionTable.Add("after", "All after");
        reporterOperatorConversionTable.Add("beforeToday", "All before today");
        reporterOperatorConversionTable.Add("afterToday", "All after today");
        reporterOperatorConversionTable.Add("lastWeek", "Last week");
        reporterOperatorConversionTable.Add("thisWeek", "This week");
        reporterOperatorConversionTable.Add("nextWeek", "Next week");
        reporterOperatorConversionTable.Add("lastMonth", "Last month");
        reporterOperatorConversionTable.Add("thisMonth", "This month");
        reporterOperatorConversionTable.Add("nextMonth", "Next month");
        reporterOperatorConversionTable.Add("lastQuarter", "Last quarter");
        reporterOperatorConversionTable.Add("thisQuarter", "This quarter");
        reporterOperatorConversionTable.Add("nextQuarter", "Next quarter");
        reporterOperatorConversionTable.Add("thisHalf", "This half-year");
        reporterOperatorConversionTable.Add("thisYear", "This year");
        reporterOperatorConversionTable.Add("dateBetween", "From-to");

        _reportCriteraMapping.Add("reporterDate", reporterOperatorConversionTable);
    }

    private static void AddReporterUnlimitedDateOperators()
    {
        // Only exact date and range. Both keys share the list, and the reporter table lives under
        // the non-static key.
        var ops = new List<OperatorInfo>(2)
        {
            new OperatorInfo("date", "[SR_FIND_EQUALS]", "W"),
            new OperatorInfo("dateBetween", "[SR_BETWEEN]", "W;W"),
        };

        _knownOperators.Add("staticreporterUnlimitedDate", ops);
        _knownOperators.Add("reporterUnlimitedDate", ops);

        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        reporterOperatorConversionTable.Add("date", "Is equal");
        reporterOperatorConversionTable.Add("dateBetween", "Between");

        _reportCriteraMapping.Add("reporterUnlimitedDate", reporterOperatorConversionTable);
    }

    private static void AddTimeSpanOperators()
    {
        // Same operator names as the numeric types, with different display tokens. No reporter
        // table is registered for timeSpan.
        var ops = new List<OperatorInfo>(5);
        ops.Add(new OperatorInfo(OpEquals, "[SR_EQUALS]", "W"));
        ops.Add(new OperatorInfo("greater", "[SR_CRITERION_IS_GREATER_THAN]", "W"));
        ops.Add(new OperatorInfo("less", "[SR_CRITERION_IS_LESS_THAN]", "W"));
        ops.Add(new OperatorInfo("greaterEqual", "[SR_CRITERION_IS_GREATER_THAN_OR_EQUALS]", "W"));
        ops.Add(new OperatorInfo("lessEqual", "[SR_CRITERION_IS_LESS_THAN_OR_EQUALS]", "W"));
        ops.Add(new OperatorInfo("unequals", "[SR_CRITERION_IS_NOT_EQUAL_TO]", "W"));
        ops.Add(new OperatorInfo("between", "[SR_BETWEEN_LC]", "W;W"));

        _knownOperators.Add("statictimeSpan", ops);
        _knownOperators.Add("timeSpan", ops);
    }

    private static void AddCalendarOperators()
    {
        // "week" takes one written date and one calculated end ("W;R"), which CalculateValuesWeek
        // supplies. The others compute both ends from today.
        var ops = new List<OperatorInfo>(4);
        ops.Add(new OperatorInfo("lastWeek", "[SR_CRITERIA_LASTWEEK]", "R;R"));
        ops.Add(new OperatorInfo("thisWeek", "[SR_CRITERIA_THISWEEK]", "R;R"));
        ops.Add(new OperatorInfo("nextWeek", "[SR_CRITERIA_NEXTWEEK]", "R;R"));
        ops.Add(new OperatorInfo("week", "[SR_CRITERION_WEEK]", "W;R"));

        _knownOperators.Add("calendarWeek", ops);

        // Reporter names for calendarWeek. ConvertOperatorType maps "calendarw" to this key.
        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>(4);
        reporterOperatorConversionTable.Add("week", "Week");
        reporterOperatorConversionTable.Add("lastWeek", "Last week");
        reporterOperatorConversionTable.Add("thisWeek", "This week");
        reporterOperatorConversionTable.Add("nextWeek", "Next week");

        _reportCriteraMapping.Add("calendarWeek", reporterOperatorConversionTable);

        // Same layout for months. CalculateValuesMonth supplies the calculated end of "month".
        ops = new List<OperatorInfo>(4);
        ops.Add(new OperatorInfo("lastMonth", "[SR_CRITERIA_LASTMONTH]", "R;R"));
        ops.Add(new OperatorInfo("thisMonth", "[SR_CRITERIA_THISMONTH]", "R;R"));
        ops.Add(new OperatorInfo("nextMonth", "[SR_CRITERIA_NEXTMONTH]", "R;R"));
        ops.Add(new OperatorInfo("month", "[SR_CRITERION_MONTH]", "W;R"));

        _knownOperators.Add("calendarMonth", ops);

        reporterOperatorConversionTable = new TwoWayDictionary<string, string>(4);
        reporterOperatorConversionTable.Add("month", "Month");
        reporterOperatorConversionTable.Add("lastMonth", "Last month");
        reporterOperatorConversionTable.Add("thisMonth", "This month");
        reporterOperatorConversionTable.Add("nextMonth", "Next month");

        _reportCriteraMapping.Add("calendarMonth", reporterOperatorConversionTable);
    }

    private static void AddStringOperators()
    {
        // The static string list has the five positive matches including between. The full list
        // below adds the negated forms.
        var ops = new List<OperatorInfo>(6);
        ops.Add(new OperatorInfo(PhoneBegins, "[SR_FIND_BEGINSWITH]", "W"));
        ops.Add(new OperatorInfo(PhoneContains, "[SR_FIND_CONTAINS]", "W"));
        ops.Add(new OperatorInfo("ends", "[SR_FIND_ENDS]", "W"));
        ops.Add(new OperatorInfo(PhoneEquals, "[SR_FIND_EQUALS]", "W"));
        ops.Add(new OperatorInfo("between", "[SR_BETWEEN]", "W;W"));

        _knownOperators.Add("staticstring", ops);

        // Copy-then-append, so "staticstring" stays without the negations.
        ops = new List<OperatorInfo>(ops);
        ops.Add(new OperatorInfo("notBegins", "[SR_CRITERIA_NOTBEGINS]", "W"));
        ops.Add(new OperatorInfo("notContains", "[SR_CRITERIA_NOTCONTAINS]", "W"));
        ops.Add(new OperatorInfo("notEnds", "[SR_CRITERIA_NOTENDS]", "W"));
        ops.Add(new OperatorInfo("isNot", "[SR_CRITERIA_ISNOT]", "W"));

        _knownOperators.Add("string", ops);

        // Only six string operators have reporter names, and "ends" and "between" are not among
        // them.
        var reporterOperatorConversionTable = new TwoWayDictionary<string, string>();
        reporterOperatorConversionTable.Add(PhoneBegins, "Begins with");
        reporterOperatorConversionTable.Add("notBegins", "Does not begin with");
        reporterOperatorConversionTable.Add(PhoneEquals, "Is equal");
        reporterOperatorConversionTable.Add("isNot", "Is not equal");
        reporterOperatorConversionTable.Add(PhoneContains, "Contains");
        reporterOperatorConversionTable.Add("notContains", "Does not contain");

        _reportCriteraMapping.Add("string", reporterOperatorConversionTable);
    }

    private static void AddStringOrIdOperators()
    {
        // Like the string operators, plus isPK with hint "F". GetNumRequiredValues counts only
        // entries starting with "W", so without calculated values isPK requires none.
        var ops = new List<OperatorInfo>(6);
        ops.Add(new OperatorInfo(PhoneBegins, "[SR_FIND_BEGINSWITH]", "W"));
        ops.Add(new OperatorInfo(PhoneContains, "[SR_FIND_CONTAINS]", "W"));
        ops.Add(new OperatorInfo("ends", "[SR_FIND_ENDS]", "W"));
        ops.Add(new OperatorInfo(PhoneEquals, "[SR_FIND_EQUALS]", "W"));
        ops.Add(new OperatorInfo(IsPK, "[SR_FIND_ISEXACTLY]", "F"));

        _knownOperators.Add("staticstringorPK", ops);

        ops = new List<OperatorInfo>(ops);
        ops.Add(new OperatorInfo("notBegins", "[SR_CRITERIA_NOTBEGINS]", "W"));
        ops.Add(new OperatorInfo("notContains", "[SR_CRITERIA_NOTCONTAINS]", "W"));
        ops.Add(new OperatorInfo("notEnds", "[SR_CRITERIA_NOTENDS]", "W"));
        ops.Add(new OperatorInfo("isNot", "[SR_CRITERIA_ISNOT]", "W"));

        _knownOperators.Add("stringorPK", ops);
    }

    private static void AddPositiveStringOperators()
    {
        // Only the four positive matches and no static variant. GetOperatorInfo then falls through
        // to the generic operators for anything else.
        var ops = new List<OperatorInfo>(6);
        ops.Add(new OperatorInfo(PhoneBegins, "[SR_FIND_BEGINSWITH]", "W"));
        ops.Add(new OperatorInfo(PhoneContains, "[SR_FIND_CONTAINS]", "W"));
        ops.Add(new OperatorInfo("ends", "[SR_FIND_ENDS]", "W"));
        ops.Add(new OperatorInfo(PhoneEquals, "[SR_FIND_EQUALS]", "W"));

        _knownOperators.Add("positiveString", ops);
    }

    private static void AddIntArrayOperators()
    {
        // Operators for int-array fields, parsed into HasAll, MissingAll, HasAny and MissingAny
        // after list keys are translated.
        var ops = new List<OperatorInfo>(4)
        {
            new OperatorInfo("intArrayAllOf", "[SR_OPERATOR_ALLOF]", "W+"),
            new OperatorInfo("intArrayNotAllOf", "[SR_OPERATOR_NOTALLOF]", "W+"),
            new OperatorInfo("intArrayOneOf", "[SR_OPERATOR_ONEOF]", "W+"),
            new OperatorInfo("intArrayNotAnyOf", "[SR_OPERATOR_NOTANYOF]", "W+"),
        };

        _knownOperators.Add("intArray", ops);
    }

    // Queries

    /// <summary>
    /// Returns an array of all operators for the given restriction type. The array is empty (length 0, not null) if there are no
    /// known operators for the restriction type.
    /// </summary>
    public static OperatorInfo[] GetOperatorsForType(string dataType)
    {
        // Exact lookup, ignoring case. Unlike GetOperatorInfo there is no fallback to the "static"
        // list or to the generic operators, so "int" does not report isNull. A null dataType makes
        // TryGetValue throw ArgumentNullException.
        if (!_knownOperators.TryGetValue(dataType, out var knownOperators)) {
            return Array.Empty<OperatorInfo>();
        }

        // Returns a new array, so callers cannot change the shared registry list through it.
        return knownOperators.ToArray();
    }

    /// <summary>
    /// Returns the expected type of values to pass. This is empty if there are no required values. A missing required
    /// value is signified with an empty string.
    /// </summary>
    public static string GetExpandedValueHint(OperatorInfo operatorInfo)
    {
        if(operatorInfo == null)
        {
            return string.Empty;
        }
        // Only operators with a calculator are expanded. Others return their raw hints, such as
        // "W;W".
        if(_knownValueCalculators.TryGetValue(operatorInfo._name, out var calculator))
        {
            // new object[1] passes one null argument, so calculators run with values == null and
            // use their defaults (period index 1, count 1, today).
            var actuals = (string[])calculator.Invoke(null, new object[1]);
            // Example for thisPeriod: hints W:listAny:Period, R, R. The calculator returns the
            // encoded input 1, today's start and today's end of day, three items in all.
            var hints = operatorInfo._valueHints.Split(new string[] { ValueHintDelimiter }, StringSplitOptions.None);

            //If there are any R+ rules defined, these should be concatenated into a single int[]
            var allOfIndex = Array.IndexOf(hints, "R+");
            if (allOfIndex != -1)
            {   //We have some "R+"-rules, which means that everything from that entry and out is R+ rules, which MUST expand to ints
                // From the first R+ entry onward, every calculated value belongs to it. For
                // myUserGroups the hint index is 0, so all returned group ids are taken.
                var t = actuals.Skip(allOfIndex).ToArray();

                // Every packed value must start with "[I" or the method throws, because the values
                // are parsed back as encoded ints.
                if (t.Any(rp => !rp.StartsWith("[I")))
                {
                    throw new SoIllegalOperationException(operatorInfo._name + ": " + operatorInfo._valueHints +" has at least one R+ hint that expanded to a non-int value; we don't support that");
                }

                var intValues = t.Select(rp => CultureDataFormatter.ParseEncodedInt(rp));
                var concatInts = CultureDataFormatter.EncodeIntArr(intValues.ToArray());
                // Keeps the values before the R+ entry and replaces the rest with one encoded
                // array. Three group ids become one item, matching the single "R+" hint.
                actuals = actuals.Take(allOfIndex).Concat(new string[] { concatInts }).ToArray();
            }

            // After packing, values and hints must pair up one to one. A calculator returning the
            // wrong count throws here.
            if (actuals.Length != hints.Length)
            {
                throw new SoIllegalOperationException(string.Format(
                    "Operator {0} has inconsistent value hints and value calculator. Hints: {1} ({2} items, value calculator {3} returned {4} items",
                    operatorInfo._name, operatorInfo._valueHints, hints.Length, calculator.Name, actuals.Length));
            }

            var sb = new ParameterBuilder(ValueHintDelimiter);
            for (int i = 0; i < actuals.Length; i++)
            {
                // Each pair becomes "hint:value". For thisPeriod the result is
                // W:listAny:Period:<encoded 1>;R:<today>;R:<end of today>.
                sb.Add(hints[i] + ":" + actuals[i]);
            }

            return sb.ToString();
        }
        return operatorInfo._valueHints;
    }

    public static void PopulateCalculatedRestrictionValues(ArchiveRestrictionInfo restriction)
    {
        // Resolves through GetOperatorInfo's type, static and generic fallbacks, so it throws
        // first if Operator or RestrictionType is empty.
        var oi = GetOperatorInfo(restriction.Operator, restriction.ColumnInfo.RestrictionType);
        if (oi == null)
        {
            // On a mismatch the error is logged and the restriction is left untouched rather than
            // throwing, so callers continue with their current values.
            string operators = "";
            if (_knownOperators.TryGetValue(restriction.ColumnInfo.RestrictionType, out var theOps))
            {
                operators = string.Format("{0} has {1} known operators: {2}", restriction.ColumnInfo.RestrictionType, theOps.Count, string.Join(", ", theOps.Select(o => o._name)));
            }
            else
            {
                operators = restriction.ColumnInfo.RestrictionType + " is an unknown RestrictionType?";
            }
            SoLogger.LogError(nameof(RestrictionOperations), "Illegal combination of restriction type and operator", new object[] 
                { String.Format("Restriction {0} has mismatching operator and restriction type, no values will be calculated. {1}", restriction,  operators) } );
            return;
        }

        // Restrictions whose operator has no calculator keep their values unchanged.
        var hints = oi._valueHints.Split(new string[] { ValueHintDelimiter }, StringSplitOptions.None);
        if(_knownValueCalculators.TryGetValue(oi._name, out var calculator))
        {
            // Passes the current Values array as the single object[] argument; a string[] is
            // accepted there through array covariance. Period calculators read only the first one
            // or two entries as inputs, so the stored count and period choice survive while the
            // dates after them are recomputed for today.
            var values = (string[])calculator.Invoke(null, new object[] { restriction.Values });

            var allOfIndex = Array.IndexOf(hints, "R+");


            // Values is allowed to have MORE values than the number of hints, if there are any R+ hints

            bool correctAmount = false;
            if (allOfIndex != -1)
            {
                // With an R+ hint the packing is not done here, so more values than hints is
                // valid. For myUserGroups one hint and three group ids pass.
                correctAmount = values.Length >= hints.Length;
            }
            else
            {
                correctAmount = values.Length == hints.Length;
            }

            if (!correctAmount)
            {
                throw new SoIllegalOperationException(string.Format(
                "Operator {0} has inconsistent value hints and value calculator. Hints: {1} ({2} items, value calculator {3} returned {4} items",
                oi._name, oi._valueHints, hints.Length, calculator.Name, values.Length));
            }

            
            // Replaces the whole array, including the echoed input values, with the calculator's
            // result.
            restriction.Values = values;
        }
    }

    public static void PopulateColumnInfo(string providerName, string context, params ArchiveRestrictionInfo[] restrictions)
    {
        // Builds the name lookup once per call. Recursive calls for sub-restrictions fetch the
        // columns again.
        var lookup = ArchiveColumnInfoExtensions.ToNameDictionary(ArchiveProviderFactory.GetAvailableColumns(providerName, context));
        
        foreach (var r in restrictions)
        {
            // Only restrictions without a column, or with an unnamed one, are resolved. An
            // existing ColumnInfo is kept even if its name differs from r.Name.
            if (r.ColumnInfo == null || string.IsNullOrEmpty(r.ColumnInfo.Name))
            {
                if (!lookup.TryGetValue(r.Name, out var col))
                {
                    // Lists every available column name, one per indented line, in the exception
                    // text.
                    var sb = new ParameterBuilder("\n\t");
                    foreach (var colName in lookup.Keys)
                    {
                        sb.Add(colName);
                    }

                    throw new SoIllegalOperationException(string.Format("Restriction {0} does not match any of the columns of provider {1}. Columns are: {2}", r, providerName, sb));
                }
                else
                {
                    // A column that exists but has CanRestrictBy false is rejected rather than
                    // skipped.
                    if (!col.CanRestrictBy)
                    {
                        throw new SoIllegalOperationException($"Column {col} of archive {providerName} exists, but it is not marked as usable for restrictions");
                    }
                    else
                    {
                        r.ColumnInfo = col;
                    }
                }

            }
            // Sub-restrictions are resolved against the same provider and context, depth first.
            if (!r.SubRestrictions.IsNullOrEmpty())
            {
                PopulateColumnInfo(providerName, context, r.SubRestrictions);
            }
        }
    }

    // Return the number of [W] entries for the restrictions
    public static int GetNumRequiredValues(ArchiveRestrictionInfo restriction, bool includeCalculatedInCount)
    {
        // Uses the expanded hint, so calculated entries become "R:value". If no operator matches,
        // GetExpandedValueHint returns an empty string, which splits into one empty entry.
        var valueHints= GetExpandedValueHint(GetOperatorInfo(restriction.Operator, restriction.ColumnInfo.RestrictionType)).Split(new string[] { ValueHintDelimiter }, StringSplitOptions.None);

        int count = 0;
        // With calculated values every entry counts; otherwise only entries starting with "W".
        // "W;W" gives 2 either way. thisPeriod gives 3 or 1, and isNull's empty hint gives 1 or 0.
        if (includeCalculatedInCount)
        {
            count = valueHints.Length;
        }
        else
        {
            foreach (var value in valueHints)
            {
                if (value.StartsWith("W"))
                {
                    count++;
                }
            }
        }

        // If the first actual value begins with W+ or R+, the rest of the values should be interpreted as an open-ended parameter list
        if (count == 1)
        {
            // A lone open-ended entry means any number of values and is reported as -1. oneOf
            // ("W+") gives -1. myUserGroups gives -1 only when calculated values are counted;
            // otherwise its "R+:..." entry is not a W and the count stays 0.
            var first = valueHints[0];
            if (first.StartsWith("R+") || first.StartsWith("W+"))
            {
                count = -1;
            }
        }
        return count;
    }

    public static int CalculateAndValidateNumberOfValues(ArchiveRestrictionInfo restriction, bool throwException = true)
    {
        // Returns the number of values actually present, not the number required. A null Values
        // counts as zero.
        int reqdCount = GetNumRequiredValues(restriction, false);
        int actualValueCount = restriction.Values != null ? restriction.Values.Length : 0;

        // If ValueHint is R+ or W+, the rest of the values should be interpreted as part of an open-ended parameter list, and that'll explain the more values than required
        if (throwException && reqdCount >= 0 )
        {
            // Checked only when throwing is requested and the requirement is not open-ended;
            // reqdCount is at least 0 here. "between" with one value throws "requires 2 values,
            // but only 1 were supplied". Extra values pass.
            if(Math.Abs(reqdCount) > actualValueCount)
            {
                throw new SoIllegalOperationException(string.Format("Restriction {0} requires {1} values, but only {2} were supplied",
                    restriction, reqdCount, actualValueCount));
            }
        }
        return actualValueCount;
    }

    /// <summary>
    /// DisplayValues holds one readable string per value. List ids, user ids and flags are resolved
    /// through lookup caches, and other types copy the raw value.
    /// </summary>
    public static void PopulateDisplayValues(params ArchiveRestrictionInfo[] restrictions)
    {
        foreach (var restriction in restrictions)
        {
            // DisplayValues represents the actual values of the restrictions, and may for example be a string description 
            // of values that are internally stored as IntList keys.

            if (!restriction.Values.IsNullOrEmpty())
            {
                // Counts the values without validating them, so DisplayValues always has one slot
                // per stored value, including echoed period inputs and calculated dates.
                var num = CalculateAndValidateNumberOfValues(restriction, false);

                restriction.DisplayValues = new string[num];

                for (int i = 0; i < num; i++) {

                    string res = restriction.Values[i];
                    string val = string.Empty;

                    // An empty raw value shows as an empty string. The switch on RestrictionType
                    // compares exactly, with case.
                    if (!string.IsNullOrEmpty(res))
                    {
                        switch (restriction.ColumnInfo.RestrictionType)
                        {
                            case "entity":
                            case "listExternal":
                                // External lists and entity types use a string key into the list, which is not a number
                                val = ListItemLookupHelper.GetCurrent().LookupItem(restriction.ColumnInfo.RestrictionListName, "", res).Name;
                                break;
                            case "listAny":
                            case "listAll":
                            case "listInterest":
                                // Numeric list types store encoded int ids, which are parsed
                                // before the lookup.
                                val = ListItemLookupHelper.GetCurrent().LookupItem(
                                    restriction.ColumnInfo.RestrictionListName, CultureDataFormatter.ParseEncodedInt(res)).Name;
                                break;
                            case "associate":
                                val = Cache.AssociateCache.GetCurrent().GetAssociateFullName(CultureDataFormatter.ParseEncodedInt(res));
                                break;
                            case "ejUser":
                                var ejId = CultureDataFormatter.ParseEncodedInt(res);
                                // Ids of 1 or less, including 0, show the unassigned token.
                                // ParseUnassignedEjUser uses the same boundary.
                                if (ejId <= 1)
                                {
                                    val = "[SR_CRITERION_UNASSIGNED]";
                                }
                                else
                                {
                                    // Otherwise the ejUser id is mapped to its associate and the
                                    // associate's full name is shown.
                                    var associateId = Cache.AssociateCache.GetCurrent().GetEjUserAssociateId(ejId);
                                    val = Cache.AssociateCache.GetCurrent().GetAssociateFullName(associateId);
                                }
                                break;
                            case "userGroup":
                                var userGroup = Security.UserGroupCache.GetCurrent().GetUserGroup(CultureDataFormatter.ParseEncodedInt(res));
                                // An unknown group shows "?? " followed by the raw value instead
                                // of failing.
                                val = userGroup?.Name ?? "?? " + res;
                                break;
                            case "bool":
                                // Values may arrive either as "true"/"false" or as encoded ints; try the bool form first
                                // and fall back to the int form
                                bool parsed;
                                // Accepts "true"/"false" text first and falls back to an encoded
                                // int, where any nonzero value is yes. TypedParameter's Bool case
                                // treats only 1 as true, so the display and the query can differ
                                // for values such as 2.
                                if(!bool.TryParse(res, out parsed)) {
                                    parsed = CultureDataFormatter.ParseEncodedInt(res) != 0;
                                }
                                val = parsed ? "[SR_YES]" : "[SR_NO]";
                                break;
                            case "stringorPK":
                                // Only the isPK operator resolves through the column's list, and
                                // only when a list name is set; without a list name the display is
                                // empty. Other operators show the typed text.
                                if (restriction.Operator == IsPK)
                                {
                                    if (!string.IsNullOrEmpty(restriction.ColumnInfo.RestrictionListName))
                                    {
                                        val = ListItemLookupHelper.GetCurrent().LookupItem(
                                            restriction.ColumnInfo.RestrictionListName, CultureDataFormatter.ParseEncodedInt(res)).Name;
                                    }
                                    else
                                    {
                                        val = string.Empty;
                                    }
                                }
                                else
                                {
                                    val = res;
                                }
                                break;
                            case "timeSpan":
                                // Parses and re-encodes the time span so the stored text is shown
                                // in its normalized form.
                                val = CultureDataFormatter.EncodeTimeSpan(CultureDataFormatter.ParseEncodedTimeSpan(res, false), true);
                                break;
                            default:
                                val = res;
                                break;
                        }
                    }

                    restriction.DisplayValues[i] = val;

                }
            }

            // Sub-restrictions are processed even when this restriction has no values of its own.
            if (!restriction.SubRestrictions.IsNullOrEmpty())
            {
                PopulateDisplayValues(restriction.SubRestrictions);
            }
        }
    }

    /// <param name="operatorName">Name of the operator, like "oneOf" or "allOf"</param>
    /// <param name="restrictionType">Type of the restriction operator - internal for instance string, but external for instance float or date</param>
    public static OperatorInfo GetOperatorInfo(string operatorName, string restrictionType)
    {
        // Both names are required. Null or empty throws instead of returning null.
        if (string.IsNullOrEmpty(restrictionType) || string.IsNullOrEmpty(operatorName))
        {
            throw new SoIllegalOperationException("Operator name and restriction type must be non-empty");
        }

        var iic = StringComparer.OrdinalIgnoreCase;
        OperatorInfo op = null;
        // Searches in three steps and returns the first match, ignoring case. ("currentAssociate",
        // "associate") is found in the type's own list. ("isNull", "int") misses in "int" and
        // "staticint" and is found among the generic operators. Null is returned when all three
        // miss.
        if (_knownOperators.TryGetValue(restrictionType, out var typeOperators))
        {
            op = typeOperators.Find(item => iic.Equals(item._name, operatorName));
        }

        // The fallback prepends "static", so for a type that already starts with "static" it looks
        // up keys such as "staticstaticint", which are not registered.
        if (op == null && _knownOperators.ContainsKey("static" + restrictionType))
        {
            op = _knownOperators["static" + restrictionType].Find(item => iic.Equals(item._name, operatorName));
        }

        if (op == null)
        {
            op = Array.Find(_genericOperators, oper => iic.Equals(oper._name, operatorName));
        }
        return op;
    }

    /// <summary>
    /// Uses reflection to invoke a method matching the operator name. For instance, the operator "equals" translates
    /// to a  method named "ParseEquals" that takes a ArchiveRestrictionInfo and a SoSQLDSL.FieldInfo as arguments.
    /// </summary>
    public static Restriction CreateSqlRestriction(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // The parser is chosen from the operator name alone, ignoring case, and is not checked
        // against the restriction type. Exceptions thrown inside the parser arrive wrapped in
        // TargetInvocationException by MethodInfo.Invoke.
        if (_knownParsers.TryGetValue(restriction.Operator, out var parser))
        {
            return parser.Invoke(null, new object[] { restriction, targetField }) as Restriction;
        }

        // Unknown operators throw with every registered parser name listed, one per indented line.
        throw new SoIllegalOperationException("Operator " + restriction.Operator + " has no parser. Known parsers are: \n\t"
            + ParameterBuilder.Format("\n\t", CollectionOps.DictionaryKeysToArray(_knownParsers)));
    }

    /// <summary>
    /// Changes targetQuery in place to express list membership through the join between leftField
    /// and rightField. The code dereferences the join it finds, so for allOf and noneOf that join
    /// must already exist in JoinRestriction.
    /// </summary>
    public static void CreateListAllRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery,
        FieldInfo leftField, FieldInfo rightField, FieldInfo valueField)
    {
        // Nothing is added for null or empty values, so the restriction has no effect.
        if (restriction.Values.IsNullOrEmpty())
        {
            return;
        }
        JoinCompare ji = null;
        foreach (var ji2 in targetQuery.Query.JoinRestriction)
        {
            // Picks the first join whose compare sides are leftField and rightField, as compared
            // by ==.
            if (ji2.Compare.Left == leftField && ji2.Compare.Right == rightField)
            {
                ji = ji2;
                break;
            }
        }
        var ic = StringComparer.OrdinalIgnoreCase;

        // allOf and equals require a related row for every value, which an outer join cannot
        // enforce, so the join is made inner first.
        if (ic.Equals(restriction.Operator, AllOf) || ic.Equals(restriction.Operator, OpEquals))   // EQUAL is a confusing syntax for AND
        {
            if (ji is LeftOuterJoin)   // AND needs inner join
            {
                targetQuery.Query.JoinRestriction.Joins.Remove(ji);

                // The replacement keeps the join's compare and any restriction already on it, then
                // takes the old join's place at the end of the list.
                var ij = ji.Restriction != null ? new InnerJoin(ji.Compare, ji.Restriction) : new InnerJoin(ji.Compare);

                targetQuery.Query.JoinRestriction.Joins.Add(ij);
                ji = ij;
            }

            for (int i = 0; i < restriction.Values.Length; i++)
            {
                if (i == 0)
                {
                    // The first value is ANDed onto the existing join's restriction. Values [a, b,
                    // c] give one condition on that join and two extra inner joins, so a row
                    // survives only if related rows exist for all three values.
                    var value = valueField.Equal(TypedParameter(valueField.Definition, restriction.Values[i], IsUdefUnlimitedDate(valueField)));
                    ji.Restriction = ji.Restriction == null ? value : ji.Restriction.And(value);
                }
                else
                {
                    // Each extra value uses fields looked up again from the table info for the
                    // right field's table definition, and adds its own inner join with its own
                    // value condition.
                    var ti = TablesInfo.GetTableInfo(rightField.Parent.Definition);
                    var rf = ti.FindField(rightField.Name);
                    var valF = ti.FindField(valueField.Name);

                    targetQuery.Query.JoinRestriction.InnerJoin(leftField.Equal(rf),
                        valF.Equal(TypedParameter(valF.Definition, restriction.Values[i], IsUdefUnlimitedDate(valF))));
                }
            }
        }
        else if (ic.Equals(restriction.Operator, NoneOf))   // NONE is pretty much a NOT IN
        {
            // noneOf works as an anti-join. The left join is limited to rows whose value is IN the
            // list, and the WHERE clause requires the first field of the value table to be NULL.
            // Only rows with no related row holding any listed value remain.
            var lj = ji as LeftOuterJoin;

            // An inner join would drop the rows noneOf keeps, so it is replaced by a left outer
            // join that keeps its compare and restriction.
            if (ji is InnerJoin)   // NoneOf needs left join, so replace inner with left
            {
                targetQuery.Query.JoinRestriction.Joins.Remove(ji);
                lj = ji.Restriction != null ? new LeftOuterJoin(ji.Compare, ji.Restriction) : new LeftOuterJoin(ji.Compare);
                targetQuery.Query.JoinRestriction.Joins.Add(lj);
            }

            // GetIntValueArray is used here, so noneOf values must be int-encoded.
            var ints = restriction.GetIntValueArray();
            var values = valueField.In(Argument.ToArgumentArray(ints));

            lj.Restriction = lj.Restriction == null ? values : lj.Restriction.And(values);
            targetQuery.Query.RestrictionAnd(valueField.Parent.All[0].IsNull());
        }
        else if (ic.Equals(restriction.Operator, OneOf))
        {
            // oneOf needs no join changes; a plain WHERE IN on the value field is enough.
            targetQuery.Query.RestrictionAnd(ParseOneOf(restriction, valueField));
        }
        else
        {
            // Any other operator is logged and ignored, and the query is left unchanged.
            SoLogger.LogWarning(nameof(RestrictionOperations), "The restriction {restriction} has an operator that is neither AllOf, NoneOf nor equals, and will be ignored. Target field is {valueField}",
                new object[] { restriction, valueField.ToString() });
        }
    }
    #region SetDefaults
    public static void SetDefaults(ArchiveRestrictionInfo restriction)
    {
        // Looks up the creator by RestrictionType, ignoring case, so "associate", "ejUser" and
        // "userGroup" get their current-user defaults. Other types are left unchanged.
        if (_knownDefaultCreators.TryGetValue(restriction.ColumnInfo.RestrictionType, out var defaultCreator))
        {
            defaultCreator.Invoke(null, new object[] { restriction });
        }
    }
    #endregion

    #region Parsers

    // Determines whether the field is a UDEF unlimited date
    private static bool IsUdefUnlimitedDate(FieldInfo fieldInfo)
    {
        // True only when the field cache finds an entry for the field and its FieldType equals 5.
        // A null entry gives false. TypedParameter then turns date text into a yyyyMMdd string for
        // string fields.
        return global::ZenreTix.Data.Cache.UDefFieldCache.GetCurrent().GetFromField(fieldInfo)?.FieldType == 5;
    }

    private static Restriction ParseIs(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Passes the raw text as the parameter without TypedParameter conversion, unlike
        // ParseEquals.
        return targetField.Equal(S.Parameter(restriction.ScalarValue));
    }

    private static Restriction ParseIsNot(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.UnEqual(S.Parameter(restriction.ScalarValue));
    }

    private static Restriction ParseBegins(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Appends the wildcard, so "abc" becomes LIKE 'abc%'.
        return targetField.Like(S.Parameter(restriction.ScalarValue + "%"));
    }

    private static Restriction ParseNotBegins(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.NotLike(S.Parameter(restriction.ScalarValue + "%"));
    }

    private static Restriction ParseContains(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Wraps the value, so "abc" becomes LIKE '%abc%'.
        return targetField.Like(S.Parameter("%" + restriction.ScalarValue + "%"));
    }

    private static Restriction ParseNotContains(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.NotLike(S.Parameter("%" + restriction.ScalarValue + "%"));
    }

    private static Restriction ParseEnds(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Prepends the wildcard, so "abc" becomes LIKE '%abc'.
        return targetField.Like(S.Parameter("%" + restriction.ScalarValue));
    }

    private static Restriction ParseNotEnds(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.NotLike(S.Parameter("%" + restriction.ScalarValue));
    }

    private static Restriction ParseStatusSet(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Ignores the restriction's values. true.ToString() yields "True", which TypedParameter
        // turns into true for Bool fields and 1 for the short-like types.
        return targetField.Equal(TypedParameter(targetField.Definition, true.ToString(), false));
    }

    private static Restriction ParseSet(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Typed equality, with the unlimited-date check so string-stored dates compare in yyyyMMdd
        // form.
        return targetField.Equal(TypedParameter(targetField.Definition, restriction.ScalarValue, IsUdefUnlimitedDate(targetField)));
    }

    private static Restriction ParseIsNull(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.IsNull();
    }

    private static Restriction ParseIsNotNull(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.IsNotNull();
    }


    private static Restriction ParseEquals(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Typed equality. The value is converted by the field's conceptual type, for example to an
        // int or to DateTime.MinValue for an empty date.
        return targetField.Equal(TypedParameter(targetField.Definition, restriction.ScalarValue, IsUdefUnlimitedDate(targetField)));
    }

    private static Restriction ParseUnEquals(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.UnEqual(TypedParameter(targetField.Definition, restriction.ScalarValue, IsUdefUnlimitedDate(targetField)));
    }

    private static Restriction ParseGreater(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.GreaterThan(TypedParameter(targetField.Definition, restriction.ScalarValue, IsUdefUnlimitedDate(targetField)));
    }

    private static Restriction ParseGreaterEqual(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.GreaterThanOrEqual(TypedParameter(targetField.Definition, restriction.ScalarValue, IsUdefUnlimitedDate(targetField)));
    }

    private static Restriction ParseBetween(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Reads Values[0] and Values[1] directly, so fewer than two values throws
        // IndexOutOfRangeException.
        return targetField.Between(TypedParameter(targetField.Definition, restriction.Values[0], IsUdefUnlimitedDate(targetField)),
                                   TypedParameter(targetField.Definition, restriction.Values[1], IsUdefUnlimitedDate(targetField)));
    }

    private static Restriction ParseLess(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.LessThan(TypedParameter(targetField.Definition, restriction.ScalarValue, IsUdefUnlimitedDate(targetField)));
    }

    private static Restriction ParseLessEqual(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.LessThanOrEqual(TypedParameter(targetField.Definition, restriction.ScalarValue, IsUdefUnlimitedDate(targetField)));
    }

    private static Restriction ParseIn(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // With no values the IN list holds a single typed empty value (0 for int-like fields).
        // Otherwise values are used as they are, without list-key translation.
        if (restriction.NumValues == 0)
        {
            return targetField.In(TypedParameter(targetField.Definition, string.Empty, IsUdefUnlimitedDate(targetField)));
        }
        else
        {
            return targetField.In(TypedParameterArray(targetField.Definition, restriction.Values));
        }
    }

    private static Restriction ParseOneOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Like ParseIn, but list ids are first translated by LookupListKeysAsStrings.
        if (restriction.NumValues == 0)
        {
            return targetField.In(TypedParameter(targetField.Definition, string.Empty, IsUdefUnlimitedDate(targetField)));
        }
        else
        {
            return targetField.In(TypedParameterArray(targetField.Definition, LookupListKeysAsStrings(restriction, targetField)));
        }
    }
    
    private static Restriction ParseNotOneOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Same handling as ParseOneOf, producing NOT IN.
        if (restriction.NumValues == 0)
        {
            return targetField.NotIn(TypedParameter(targetField.Definition, string.Empty, IsUdefUnlimitedDate(targetField)));
        }
        else
        {
            return targetField.NotIn(TypedParameterArray(targetField.Definition, LookupListKeysAsStrings(restriction, targetField)));
        }
    }

    private static Restriction ParseAllOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // At SQL-parser level allOf is the same IN as oneOf. Requiring every value is done only by
        // CreateListAllRestriction's joins.
        return ParseOneOf(restriction, targetField);
    }

    /// <summary>
    /// For int list extra fields, translates list item ids into the list items' ExtraInfo values. Values that are
    /// not list item ids are returned as they are.
    /// </summary>
    private static string[] LookupListKeysAsStrings(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Translation applies only to ejournal extra fields of type IntList whose column has a
        // list name. Otherwise the values are returned unchanged.
        if(!targetField.Definition.IsEjournalExtraField || targetField.DataType != ZenreTix.Data.FieldDataType.IntList ||
           restriction.ColumnInfo == null || restriction.ColumnInfo.RestrictionListName == null) {
            return restriction.Values;
        }

        // All or nothing: ids whose list items have ExtraInfo "x" and "y" become ["x", "y"], but
        // any value that fails either test returns the whole original array, discarding what was
        // already translated.
        var actualValues = new string[restriction.Values.Length];
        for(int i=0; i<actualValues.Length; i++) {
            var key = CultureDataFormatter.ParseEncodedInt(restriction.Values[i]);
            // An encoded value that parses to 0 is taken as "not a list id".
            if(key == 0) {
                return restriction.Values; // Not a list item id
            }

            var item = ListItemLookupHelper.GetCurrent().LookupItem(restriction.ColumnInfo?.RestrictionListName, key);
            // A lookup that returns an item with Id 0 means no such list item, so the original
            // values are used.
            if(item.Id == 0) {
                return restriction.Values; // It's an integer?
            }

            // The translated value is the item's ExtraInfo, which is what the field stores for
            // that list entry.
            actualValues[i] = item.ExtraInfo;
        }
        
        return actualValues;
    }

    private static Restriction ParseNoneOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // noneOf at SQL-parser level is NOT IN, after the same list-key translation as notOneOf.
        return ParseNotOneOf(restriction, targetField);
    }



    // Compability with SR5 parser

    // Operator: [_eq_]
    private static Restriction Parse_eq_(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Registered under "=" by the constructor's switch. The other _xx_ methods map to "!=",
        // ">", "<", "<=" and ">=".
        return targetField.Equal(TypedParameter(targetField.Definition, restriction.ScalarValue, IsUdefUnlimitedDate(targetField)));
    }
    private static Restriction Parse_ne_(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.UnEqual(TypedParameter(targetField.Definition, restriction.ScalarValue, IsUdefUnlimitedDate(targetField)));
    }
    private static Restriction Parse_gt_(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.GreaterThan(TypedParameter(targetField.Definition, restriction.ScalarValue, IsUdefUnlimitedDate(targetField)));
    }
    private static Restriction Parse_lt_(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return targetField.LessThan(TypedParameter(targetField.Definition, restriction.ScalarValue, IsUdefUnlimitedDate(targetField)));
    }

    private static Restriction Parse_le_(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Delegates, so the legacy "<=" and ">=" behave exactly like lessEqual and greaterEqual.
        return ParseLessEqual(restriction, targetField);
    }

    private static Restriction Parse_ge_(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return ParseGreaterEqual(restriction, targetField);
    }

    /// <summary>
    /// Same as setting "Equal" to the parent table's single PK field.
    ///</summary>
    private static Restriction ParseIsPK(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Uses only the target field's parent: the value is compared with that table's first
        // field, without the unlimited-date conversion.
        var field = targetField.Parent.All[0];
        return field.Equal(TypedParameter(field.Definition, restriction.ScalarValue, false));
    }

    #region: associate/user-related operators

    private static Restriction ParseCurrentAssociate(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Evaluated when the SQL is built, from the current principal, not from the stored values.
        return targetField.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId));
    }

    private static Restriction ParseAssociateIsOneOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return ParseOneOf(restriction, targetField);
    }

    private static Restriction ParseAssociateIsNotOneOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return ParseNoneOf(restriction, targetField);
    }

    // Calculated restriction values
    private static string[] CalculateValuesCurrentAssociate(object[] values)
    {
        // Produces the same id the parser uses, so expanded hints and stored values show the
        // associate the query will match.
        return new string[] { CultureDataFormatter.EncodeInt(SoContext.CurrentPrincipal.AssociateId) };
    }

    private static Restriction ParseCurrentEjUser(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Maps the current associate to its ejUser id through the associate cache.
        var ejUserId = Cache.AssociateCache.GetCurrent().GetAssociateEjUserId(SoContext.CurrentPrincipal.AssociateId);
        return targetField.Equal(S.Parameter(ejUserId));
    }

    private static string[] CalculateValuesCurrentEjUser(object[] values)
    {
        var ejUserId = Cache.AssociateCache.GetCurrent().GetAssociateEjUserId(SoContext.CurrentPrincipal.AssociateId);
        return new string[] { CultureDataFormatter.EncodeInt(ejUserId) };
    }

    private static Restriction ParseUnassignedEjUser(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Matches ids of 1 or less, the same boundary PopulateDisplayValues uses for the
        // unassigned token.
        return targetField.LessThanOrEqual(S.Parameter(1));
    }

    private static Restriction ParseEjUserIsOneOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return ParseOneOf(restriction, targetField);
    }

    private static Restriction ParseEjUserIsNotOneOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return ParseNoneOf(restriction, targetField);
    }

    #endregion

    #region: user group-related operators

    private static Restriction ParseMyUserGroup(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Uses the default user group at query time, ignoring stored values.
        var userGroupId = Security.UserGroupCache.GetCurrent().GetDefaultUserGroup();
        return targetField.Equal(S.Parameter(userGroupId));
    }

    private static string[] CalculateValuesMyUserGroup(object[] values)
    {
        return new string[] { CultureDataFormatter.EncodeInt(Security.UserGroupCache.GetCurrent().GetDefaultUserGroup()) };
    }

    private static Restriction ParseMyUserGroups(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        var userGroupIds = Security.UserGroupCache.GetCurrent().GetAllGroupsForAssociate();
        // Matches any group the associate belongs to.
        return targetField.In(Argument.ToArgumentArray(userGroupIds.ToArray()));
    }

    private static string[] CalculateValuesMyUserGroups(object[] values)
    {
        var defaultUserGroup = Security.UserGroupCache.GetCurrent().GetDefaultUserGroup();

        // Sorts the default group first by giving it int.MinValue as its key, then the rest by id.
        // Groups {7, 3, 5} with default 5 give [5, 3, 7]. OrderBy is stable, so ties keep their
        // order.
        return Security.UserGroupCache.GetCurrent().GetAllGroupsForAssociate()
            .OrderBy(g=> g == defaultUserGroup ? int.MinValue: g )
            .Select(g => CultureDataFormatter.EncodeInt(g)).ToArray();
    }

    private static Restriction ParseUserGroupIsOneOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return ParseOneOf(restriction, targetField);
    }

    private static Restriction ParseUserGroupIsNotOneOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return ParseNoneOf(restriction, targetField);
    }

    #endregion

    #region: downs

    /// <summary>
    /// Converts a DateTime to the parameter form the field stores: yyyyMMdd text for string fields,
    /// a local time_t int from DateTime2TimeTLocal for int dates, and the DateTime itself for date
    /// types. Other types throw.
    /// </summary>
    private static Argument IntDateOrUnlimitedDate(DateTime date, FieldInfo targetField)
    {
        if (targetField.Definition.ConceptualType == DictFieldType.String)
        {
            return S.Parameter(date.ToString("yyyyMMdd"));
        }
        if (targetField.Definition.ConceptualType == DictFieldType.IntDate
            || targetField.Definition.ConceptualType == DictFieldType.IntDateTime)
        {
            return S.Parameter(TimeConverter.DateTime2TimeTLocal(date));
        }

        if (targetField.Definition.ConceptualType == DictFieldType.DateTimeLocal
            || targetField.Definition.ConceptualType == DictFieldType.Date
            || targetField.Definition.ConceptualType == DictFieldType.DateTime
            || targetField.Definition.ConceptualType == DictFieldType.DateTimeOffset)
        {
            return S.Parameter(date);
        }

        throw new SoIllegalOperationException("Field " + targetField + " has unsupported type " + targetField.Definition.ConceptualType);
    }


    /// <summary>
    /// Keeps the time part, so the bound is the exact instant given.
    /// </summary>
    private static Restriction ParseBeforeTime(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return ParseBefore(CultureDataFormatter.ParseEncodedDate(restriction.ScalarValue), targetField);
    }

    private static Restriction ParseBefore(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        DateTime d = CultureDataFormatter.ParseEncodedDate(restriction.ScalarValue);
        // Truncates to midnight, so a value at 14:30 matches only rows before 00:00 of that day.
        return ParseBefore(new DateTime(d.Year, d.Month, d.Day), targetField);
    }

    private static Restriction ParseBeforeOrEqual(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        DateTime d = CultureDataFormatter.ParseEncodedDate(restriction.ScalarValue);
        // Moving to the next midnight makes the whole given day count as "before or equal".
        DateTime endOfDate = new DateTime(d.Year, d.Month, d.Day);
        // One day has passed!
        endOfDate = endOfDate.AddDays(1);

        return ParseBefore(endOfDate, targetField);
    }

    private static Restriction ParseBeforeToday(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Strictly before today's midnight.
        return ParseBefore(DateTime.Today, targetField);
    }

    private static Restriction ParseBefore(DateTime dateTime, FieldInfo targetField)
    {
        // Besides the less-than test, the code below excludes each storage type's empty value, so
        // unset dates do not count as before.
        Restriction r = targetField.LessThan(IntDateOrUnlimitedDate(dateTime, targetField));
        if (targetField.Definition.ConceptualType == DictFieldType.String)
        {
            // String-stored dates use an empty string as their empty value.
            r = r.And(targetField.UnEqual(S.Parameter(string.Empty)));
        }
        else if (targetField.Definition.ConceptualType == DictFieldType.IntDate
            || targetField.Definition.ConceptualType == DictFieldType.IntDateTime)
        {
            // Int-stored dates use the time_t value of DateTime.MinValue as their empty value.
            r = r.And(targetField.UnEqual(S.Parameter(TimeConverter.DateTime2TimeTLocal(DateTime.MinValue))));
        }
        else if (targetField.Definition.ConceptualType == DictFieldType.DateTimeLocal
            || targetField.Definition.ConceptualType == DictFieldType.Date
            || targetField.Definition.ConceptualType == DictFieldType.DateTime
            || targetField.Definition.ConceptualType == DictFieldType.DateTimeOffset)
        {
            // Native date types use DateTime.MinValue as their empty value, which TypedParameter
            // also produces for an empty date.
            r = r.And(targetField.UnEqual(S.Parameter(DateTime.MinValue)));
        }

        return r;
    }
    #endregion
    #region: sames

    private static Restriction ParseDate(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        DateTime d = CultureDataFormatter.ParseEncodedDate(restriction.ScalarValue);
        var start = new DateTime(d.Year, d.Month, d.Day);
        // The range runs from 00:00:00 to 23:59:59 of the given day, both ends inclusive.
        var end = new DateTime(start.Ticks).AddDays(1).AddSeconds(-1); // last second of the day
        return targetField.Between(IntDateOrUnlimitedDate(start, targetField), IntDateOrUnlimitedDate(end, targetField));
    }

    private static Restriction ParseDateTime(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        DateTime dt = CultureDataFormatter.ParseEncodedDate(restriction.ScalarValue);
        // Both ends are the same instant, so only an exact match of the stored value passes.
        return targetField.Between(IntDateOrUnlimitedDate(dt, targetField), IntDateOrUnlimitedDate(dt, targetField));
    }

    #endregion
    #region: ups

    private static Restriction ParseAfterTime(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        DateTime d = CultureDataFormatter.ParseEncodedDate(restriction.ScalarValue);
        // Inclusive of the exact instant given.
        return targetField.GreaterThanOrEqual(IntDateOrUnlimitedDate(d, targetField));
    }

    private static Restriction ParseAfter(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        DateTime d = CultureDataFormatter.ParseEncodedDate(restriction.ScalarValue);
        DateTime startOfDate = new DateTime(d.Year, d.Month, d.Day);
        // One day has passed!
        startOfDate = startOfDate.AddDays(1);

        return targetField.GreaterThanOrEqual(IntDateOrUnlimitedDate(startOfDate, targetField));
    }


    private static Restriction ParseAfterOrEqual(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        DateTime d = CultureDataFormatter.ParseEncodedDate(restriction.ScalarValue);
        DateTime startOfDate = new DateTime(d.Year, d.Month, d.Day);
        // One second earlier so we catch everything from (eg) 00:00:00 and onwards...
        if (startOfDate != DateTime.MinValue)
        {
            // The guard is needed because DateTime.MinValue.AddSeconds(-1) throws
            // ArgumentOutOfRangeException.
            startOfDate = startOfDate.AddSeconds(-1);
        }


        // One second before midnight with >=, so every time on the given day passes.
        return targetField.GreaterThanOrEqual(IntDateOrUnlimitedDate(startOfDate, targetField));
    }
    #endregion

    private static Restriction ParseDateBetween(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // AddValue is called with two empty strings when there are no values, before Values[0] and
        // Values[1] are read.
        if (restriction.Values.Length == 0)
            restriction.AddValue(new string[] { "", "" });

        var dateFrom = CultureDataFormatter.ParseEncodedDate(restriction.Values[0]);
        var dateTo = CultureDataFormatter.ParseEncodedDate(restriction.Values[1]);

        DateTime start = new DateTime(dateFrom.Year, dateFrom.Month, dateFrom.Day);
        // The end moves to 23:59:59 of the to-date, so from and to on the same day cover that
        // whole day.
        DateTime end = new DateTime(dateTo.Year, dateTo.Month, dateTo.Day).AddDays(1).AddSeconds(-1);

        return targetField.Between(IntDateOrUnlimitedDate(start, targetField), IntDateOrUnlimitedDate(end, targetField));
    }

    /// <summary>
    /// Encodes today only. The beforeToday parser computes its own boundary.
    /// </summary>
    private static string[] CalculateValuesBeforeToday(object[] values)
    {
        DateTime d = DateTime.Today;
        return new string[] { CultureDataFormatter.EncodeDate(d) };
    }

    private static Restriction ParseToday(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        DateTime d = DateTime.Today;
        // The range runs from today 00:00:00 to 23:59:59.
        DateTime end = d.AddDays(1).AddSeconds(-1);

        return targetField.Between(IntDateOrUnlimitedDate(d, targetField), IntDateOrUnlimitedDate(end, targetField));
    }

    private static string[] CalculateValuesToday(object[] values)
    {
        // Encodes today for hint expansion and stored values. ParseToday builds the range itself.
        DateTime d = DateTime.Today;
        return new string[] { CultureDataFormatter.EncodeDate(d) };
    }
    
    private static Restriction ParseAfterToday(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Starts at tomorrow's midnight, so nothing on today's date matches.
        return targetField.GreaterThanOrEqual(IntDateOrUnlimitedDate(DateTime.Today.AddDays(1), targetField));
    }

    private static string[] CalculateValuesAfterToday(object[] values)
    {
        // Returns today as well. ParseAfterToday computes tomorrow itself.
        DateTime d = DateTime.Today;
        return new string[] { CultureDataFormatter.EncodeDate(d) };
    }

    // Helper functions for calculating new values

    // Start of the week, honouring the "Sunday is first day" preference of the diary view
    private static DateTime GetStartOfWeekWithFirstDayPreference(DateTime date)
    {
        // Reads the "SundayFirstDay" preference of "DiaryView" (default false) and passes it to
        // DateUtility.GetStartOfWeek.
        bool reporterSunday = ZenreTix.Data.SoPreference.GetBool("DiaryView", "SundayFirstDay", false);
        return DateUtility.GetStartOfWeek(date, reporterSunday);
    }

    // Returns the date pair that results from converting the unlimited dates if required
    public static Restriction DatePair(string[] values, FieldInfo targetField)
    {
        var theDef = targetField.Definition;

        // Both ends use the same unlimited-date flag, so string-stored dates get yyyyMMdd text on
        // both sides.
        bool thisCouldBeUnlimitedDate = IsUdefUnlimitedDate(targetField);
        var t = TypedParameter(theDef, values[0], thisCouldBeUnlimitedDate);
        var t1 = TypedParameter(theDef, values[1], thisCouldBeUnlimitedDate);

        // We want to extend restrictions to the last second of the day.
        var endParameter = (Parameter)t1;
        // The cast requires TypedParameter to return a Parameter. Ends that are not a DateTime,
        // such as int dates or text, are used as typed.
        if (!endParameter.Value.GetType().Equals(typeof(DateTime)))
            return targetField.Between(t, t1);

        DateTime t2 = (DateTime)endParameter.Value;
        DateTime endOfDay = new DateTime(t2.Year, t2.Month, t2.Day, 23, 59, 59);

        // Changes the end parameter in place to 23:59:59 of its day, so an end at 00:00:00 still
        // covers that whole last day.
        endParameter.Value = endOfDay;
        return targetField.Between(t, t1);
    }

    public static Restriction DatePair(ValueCalculator calculator, FieldInfo targetField)
    {
        // Calls the calculator with an empty array, so period inputs fall back to their defaults.
        return DatePair(calculator(new object[0]), targetField);
    }

    /// <summary>
    /// Matches the CalculateValues signature, so those methods can be passed as method groups to
    /// DatePair.
    /// </summary>
    public delegate string[] ValueCalculator(object[] values);

    #region: days

    private static Restriction ParseLastWeek(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // The range is computed when the SQL is built, relative to today, not from the stored
        // values.
        return DatePair(CalculateValuesLastWeek, targetField);
    }

    private static string[] CalculateValuesLastWeek(object[] values)
    {
        // Today is a Wednesday and weeks start on Monday: start is the Monday of the previous week
        // and end is 7 days later minus one second, that Sunday at 23:59:59.
        DateTime startOfCurrentWeek = GetStartOfWeekWithFirstDayPreference(DateTime.Today);
        DateTime start = startOfCurrentWeek.AddDays(-7);
        DateTime end = start.AddDays(7).AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    private static Restriction ParseThisWeek(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesThisWeek, targetField);
    }

    private static string[] CalculateValuesThisWeek(object[] values)
    {
        // From the configured start of the current week through the last second of its seventh
        // day.
        DateTime startOfWeek = GetStartOfWeekWithFirstDayPreference(DateTime.Today);
        DateTime end = startOfWeek.AddDays(7).AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(startOfWeek),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    private static Restriction ParseNextWeek(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesNextWeek, targetField);
    }

    private static string[] CalculateValuesNextWeek(object[] values)
    {
        DateTime startOfFollowingWeek = GetStartOfWeekWithFirstDayPreference(DateTime.Today);
        // One week after the current week's start. The end again comes 7 days later minus a
        // second.
        startOfFollowingWeek = startOfFollowingWeek.AddDays(7);
        DateTime end = startOfFollowingWeek.AddDays(7).AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(startOfFollowingWeek),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    // W:[int], R:[date], R:[int]
    private static string[] CalculateValuesWeek(object[] values)
    {
        DateTime calcDate;
        if (values.IsNullOrEmpty())
        {
            calcDate = DateTime.Today;
        }
        else
        {
            // The stored first value is read as an encoded date; with no values today is used.
            calcDate = CultureDataFormatter.ParseEncodedDate(values[0].ToString());
        }

        DateTime endDate = DateUtility.AddReporterWeek(calcDate);

        // The end is tagged ":w", and ParseWeek passes that text to the query as stored. The two
        // items match the "W;R" hint.
        return new string[] {
            CultureDataFormatter.EncodeDate(calcDate),
            CultureDataFormatter.EncodeDate(endDate) + ":w"
        };
    }

    #endregion

    #region: months

    private static Restriction ParseLastMonth(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesLastMonth, targetField);
    }

    private static string[] CalculateValuesLastMonth(object[] values)
    {
        // Moves back to the 1st of the month: on the 17th, AddDays(-16) gives the 1st.
        DateTime date = DateTime.Today.AddDays(-DateTime.Today.Day + 1);

        // Start is the 1st of the previous month. The end is one second before the 1st of the
        // current month.
        DateTime start = date.AddMonths(-1);
        date = start.AddMonths(1);
        DateTime end = date.AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    private static Restriction ParseThisMonth(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesThisMonth, targetField);
    }

    private static string[] CalculateValuesThisMonth(object[] values)
    {
        // Start is the 1st of the current month. The end is one second before the 1st of the next
        // month.
        DateTime date = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
        DateTime start = date;
        date = start.AddMonths(1);
        DateTime end = date.AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    private static Restriction ParseNextMonth(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesNextMonth, targetField);
    }

    private static string[] CalculateValuesNextMonth(object[] values)
    {
        DateTime date = DateTime.Today.AddDays(-DateTime.Today.Day + 1);

        // Start is the 1st of the next month. The end is one second before the month after it.
        DateTime start = date.AddMonths(1);
        date = start.AddMonths(1);
        DateTime end = date.AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    // W:[int], R:[date], R:[int]
    private static string[] CalculateValuesMonth(object[] values)
    {
        DateTime calcDate;
        if (values.IsNullOrEmpty())
        {
            calcDate = DateTime.Today;
        }
        else
        {
            // Like CalculateValuesWeek, but the end comes from AddReporterMonth and is tagged
            // ":m".
            calcDate = CultureDataFormatter.ParseEncodedDate(values[0].ToString());
        }

        DateTime endDate = DateUtility.AddReporterMonth(calcDate);

        return new string[] {
            CultureDataFormatter.EncodeDate(calcDate),
            CultureDataFormatter.EncodeDate(endDate) + ":m"
        };
    }

    #endregion

    #region: quarters

    private static Restriction ParseLastQuarter(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesLastQuarter, targetField);
    }

    private static string[] CalculateValuesLastQuarter(object[] values)
    {
        // Zero-based quarter: month 8 gives (8 - 1) / 3 = 2, so the quarter starts in month 2 * 3
        // + 1 = 7.
        int quarter = (DateTime.Today.Month - 1) / 3;
        DateTime date = new DateTime(DateTime.Today.Year, quarter * 3 + 1, 1);

        // Three months back from the current quarter's start. In month 2 this gives the 1st of
        // month 10 of the previous year.
        DateTime start = date.AddMonths(-3);
        date = start.AddMonths(3);
        DateTime end = date.AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    private static Restriction ParseThisQuarter(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesThisQuarter, targetField);
    }

    private static string[] CalculateValuesThisQuarter(object[] values)
    {
        int quarter = (DateTime.Today.Month - 1) / 3;
        // From the current quarter's start through one second before the next quarter.
        DateTime start = new DateTime(DateTime.Today.Year, quarter * 3 + 1, 1);
        DateTime end = start.AddMonths(3).AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    private static Restriction ParseNextQuarter(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesNextQuarter, targetField);
    }

    private static string[] CalculateValuesNextQuarter(object[] values)
    {
        int quarter = (DateTime.Today.Month - 1) / 3;
        DateTime date = new DateTime(DateTime.Today.Year, quarter * 3 + 1, 1);

        // Three months after the current quarter's start. AddMonths carries into the next year
        // from the last quarter.
        DateTime start = date.AddMonths(3);
        date = start.AddMonths(3);
        DateTime end = date.AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    #endregion

    #region: halfyear

    private static Restriction ParseLastHalf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesLastHalf, targetField);
    }

    private static string[] CalculateValuesLastHalf(object[] values)
    {
        // Zero-based half-year: month 6 gives 5 / 6 = 0, so the half starts in month 1; month 8
        // gives 1, so it starts in month 7.
        int halfYear = (DateTime.Today.Month - 1) / 6;
        DateTime date = new DateTime(DateTime.Today.Year, halfYear * 6 + 1, 1);

        DateTime start = date.AddMonths(-6);
        date = start.AddMonths(6);
        DateTime end = date.AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    private static Restriction ParseThisHalf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesThisHalf, targetField);
    }

    private static string[] CalculateValuesThisHalf(object[] values)
    {
        int halfYear = (DateTime.Today.Month - 1) / 6;
        // From the current half-year's start through one second before the next half.
        DateTime start = new DateTime(DateTime.Today.Year, halfYear * 6 + 1, 1);
        DateTime end = start.AddMonths(6).AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    private static Restriction ParseNextHalf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesNextHalf, targetField);
    }

    private static string[] CalculateValuesNextHalf(object[] values)
    {
        int halfYear = (DateTime.Today.Month - 1) / 6;
        DateTime date = new DateTime(DateTime.Today.Year, halfYear * 6 + 1, 1);

        // Six months after the current half's start, so from the second half it rolls into the
        // next year.
        DateTime start = date.AddMonths(6);
        date = start.AddMonths(6);
        DateTime end = date.AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    #endregion

    #region :years

    private static Restriction ParseLastYear(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesLastYear, targetField);
    }

    private static string[] CalculateValuesLastYear(object[] values)
    {
        // January 1 of the current year, and the range covers the whole previous year.
        DateTime date = new DateTime(DateTime.Today.Year, 1, 1);

        DateTime start = date.AddYears(-1);
        date = start.AddYears(1);
        DateTime end = date.AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    private static Restriction ParseThisYear(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesThisYear, targetField);
    }

    private static string[] CalculateValuesThisYear(object[] values)
    {
        // From January 1 through one second before the next January 1.
        DateTime start = new DateTime(DateTime.Today.Year, 1, 1);
        DateTime end = start.AddYears(1).AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    private static Restriction ParseNextYear(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        return DatePair(CalculateValuesNextYear, targetField);
    }

    private static string[] CalculateValuesNextYear(object[] values)
    {
        DateTime date = new DateTime(DateTime.Today.Year, 1, 1);

        DateTime start = date.AddYears(1);
        date = start.AddYears(1);
        DateTime end = date.AddSeconds(-1);

        return new string[] {
            CultureDataFormatter.EncodeDate(start),
            CultureDataFormatter.EncodeDate(end)
        };
    }

    #endregion

    // Restriction type: calendar

    private static Restriction ParseWeek(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Uses the stored strings as plain parameters without typed conversion. After value
        // calculation the second one carries the ":w" suffix.
        return targetField.Between(
            S.Parameter(restriction.Values[0]),
            S.Parameter(restriction.Values[1]));
    }

    private static Restriction ParseMonth(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // Same as ParseWeek. Values[1] is the ":m"-tagged end after value calculation.
        return targetField.Between(
            S.Parameter(restriction.Values[0]),
            S.Parameter(restriction.Values[1]));
    }

    /// <summary>
    /// Overwrites the defaults with the leading values that parse to positive ints. Zero or
    /// negative entries keep their default, and values beyond the defaults' length are ignored.
    /// With values [3] and defaults (1, 1) the result is [3, 1].
    /// </summary>
    private static int[] ExtractIntInputValues(object[] values, params int[] defaults)
    {
        if (!values.IsNullOrEmpty())
        {
            for(int i=0; i<defaults.Length; i++)
            {
                if (values.Length <= i)
                {
                    break;
                }
                int t = CultureDataFormatter.ParseEncodedInt(values[i].ToString());
                if (t > 0)
                {
                    defaults[i] = t;
                }
            }
            return defaults;
        }
        return defaults;
    }

    /// <summary>
    /// Returns a concatenation of the <paramref name="inputValues"/> and <paramref name="calculatedValues"/> arrays.
    /// The input values are produced as encoded integers, the calculated values as encoded dates.
    /// </summary>
    /// <param name="calculatedValues"></param>
    /// <param name="inputValues"></param>
    /// <returns></returns>
    public static string[] BuildPeriodReturnValues(DateTime[] calculatedValues, params int[] inputValues)
    {
        // Inputs first as encoded ints, then dates as encoded dates. Inputs [2, 3] and dates [s,
        // e] give [int 2, int 3, date s, date e].
        string[] values = new string[inputValues.Length + calculatedValues.Length];

        int valIdx = 0;
        for (int j = 0; j < inputValues.Length; j++)
        {
            values[valIdx++] = CultureDataFormatter.EncodeInt(inputValues[j]);
        }

        for (int j = 0; j < calculatedValues.Length; j++)
        {
            values[valIdx++] = CultureDataFormatter.EncodeDate(calculatedValues[j]);
        }

        return values;
    }

    #region Period This/Next/Previous
    private static Restriction ParseThisPeriod(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        var o = restriction.Values;
        string[] strs = CalculateValuesThisPeriod(o);

        // With one input the dates sit at indexes 1 and 2. The range is recomputed for today from
        // the stored period choice.
        return DatePair(new string[] { strs[1], strs[2] }, targetField);
    }

    private static string[] CalculateValuesThisPeriod(object[] values)
    {

        // Default 1 selects a single day when no period choice is stored.
        int[] inputs = ExtractIntInputValues(values, 1);

        return BuildPeriodReturnValues(CalculateThisPeriod(inputs[0]), inputs);
    }

    private static DateTime[] CalculateThisPeriod(int periodListIndex)
    {
        DateTime endDate = DateTime.Today;
        DateTime startDate = DateTime.Today;

        // An index outside 1 to 6 matches no case, so start and end both stay today and the range
        // is today.
        switch (periodListIndex)
        {
            // periodListIndex. 1 = day, 2 = week, 3 = month, 4 = quarter, 5 = halfyear, 6 = year            
            case 1:
                // The day case ends at the end of today.
                endDate = DateUtility.SetToEndOfDay(startDate);
                break;
            case 2:
                // The week case starts at the configured first day of the current week.
                startDate = GetStartOfWeekWithFirstDayPreference(startDate);
                endDate = DateUtility.AddReporterWeek(startDate);
                break;
            case 3:
                startDate = DateUtility.GetStartOfMonth(startDate);
                endDate = DateUtility.AddReporterMonth(startDate);
                break;
            case 4:
                startDate = DateUtility.GetStartOfQuarter(startDate);
                endDate = DateUtility.AddReporterQuarter(startDate);
                break;
            case 5:
                startDate = DateUtility.GetStartOfHalfYear(startDate);
                endDate = DateUtility.AddReporterHalfYears(startDate, 1);
                break;
            case 6:
                startDate = DateUtility.GetStartOfYear(startDate);
                endDate = DateUtility.AddReporterYear(startDate);
                break;
        }

        // last second of the date is used.
        endDate = DateUtility.SetToEndOfDay(endDate);

        // The end is moved to the end of its day before returning.
        return new DateTime[] { startDate, endDate };
    }




    private static Restriction ParseNextPeriod(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        var o = restriction.Values;
        string[] strs = CalculateValuesNextPeriod(o);

        // With two inputs (count, period) the dates sit at indexes 2 and 3.
        return DatePair(new string[] { strs[2], strs[3] }, targetField);
    }

    private static string[] CalculateValuesNextPeriod(object[] values)
    {

        // Defaults are count 1 and period 1 (day), in that order, matching the hint's
        // count-then-period layout.
        int[] inputs = ExtractIntInputValues(values, 1, 1);

        return BuildPeriodReturnValues(CalculateNextPeriod(inputs[0], inputs[1]), inputs);
    }

    private static DateTime[] CalculateNextPeriod(int count, int periodListIndex)
    {
        // A count below 1 becomes 1. ExtractIntInputValues already keeps only positive inputs.
        count = count > 0 ? count : 1;

        DateTime endDate = DateTime.Today;
        DateTime startDate = DateTime.Today;

        switch (periodListIndex)
        {
            // periodListIndex. 1 = day, 2 = week, 3 = month, 4 = quarter, 5 = halfyear, 6 = year
            case 1:
                // Day case with count 3: from tomorrow 00:00 through the end of the third day
                // after today.
                startDate = startDate.AddDays(1);
                endDate = DateUtility.SetToEndOfDay(endDate.AddDays(count));
                break;
            case 2:
                //Start of week makes sure that it always starts a weeks start. Then the first week ahead is added.
                startDate = GetStartOfWeekWithFirstDayPreference(startDate).AddDays(7);
                // Starts at next week's first day. The end comes from DateUtility.AddReporterWeeks
                // for the given count.
                endDate = DateUtility.AddReporterWeeks(startDate, count);
                break;
            case 3:
                // Starts at the 1st of next month.
                startDate = DateUtility.GetStartOfMonth(startDate).AddMonths(1);
                endDate = DateUtility.AddReporterMonths(startDate, count);
                break;
            case 4:
                // Starts at the beginning of the next quarter.
                startDate = DateUtility.GetStartOfQuarter(startDate).AddMonths(3);
                endDate = DateUtility.AddReporterQuarters(startDate, count);
                break;
            case 5:
                // Starts at the beginning of the next half-year.
                startDate = DateUtility.GetStartOfHalfYear(startDate).AddMonths(6);
                endDate = DateUtility.AddReporterHalfYears(startDate, count);
                break;
            case 6:
                // Starts at January 1 of next year.
                startDate = DateUtility.GetStartOfYear(startDate).AddYears(1);
                endDate = DateUtility.AddReporterYears(startDate, count);
                break;
        }

        // last second of the date is used.
        endDate = DateUtility.SetToEndOfDay(endDate);

        return new DateTime[] { startDate, endDate };
    }




    private static Restriction ParsePreviousPeriod(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        var o = restriction.Values;
        string[] strs = CalculateValuesPreviousPeriod(o);

        // Dates at indexes 2 and 3 after the count and period inputs.
        return DatePair(new string[] { strs[2], strs[3] }, targetField);
    }

    private static string[] CalculateValuesPreviousPeriod(object[] values)
    {
        int[] inputs = ExtractIntInputValues(values, 1, 1);

        return BuildPeriodReturnValues(CalculatePreviousPeriod(inputs[0], inputs[1]), inputs);
    }

    private static DateTime[] CalculatePreviousPeriod(int count, int periodListIndex)
    {
        count = count > 0 ? count : 1;

        DateTime endDate = DateTime.Today;
        DateTime startDate = DateTime.Today;

        switch (periodListIndex)
        {
            // periodListIndex. 1 = day, 2 = week, 3 = month, 4 = quarter, 5 = halfyear, 6 = year
            // "Previous x days" should exclude the current day.
            // "Previous x week/month/quarter/halfyear/year" should only include whole periods, and not count the current one. 
            case 1:
                // Day case: the end is yesterday's last second, so today is excluded, and the
                // start is count days back through DateUtility.CalculateEndDate.
                endDate = DateUtility.SetToEndOfDay(endDate.AddDays(-1));
                startDate = DateUtility.CalculateEndDate(startDate, -count, DurationUnit.Day);
                break;
            case 2:
                // Week case with count 2: the end comes from the week before the current one, and
                // the start moves back 14 days from this week's start, covering two whole weeks.
                startDate = GetStartOfWeekWithFirstDayPreference(startDate);
                endDate = DateUtility.AddReporterWeek(startDate.AddDays(-7));
                startDate = startDate.AddDays(-7 * count);
                break;
            case 3:
                // Month case: the end comes from the month before the current one, and the start
                // moves back count months from the 1st of this month.
                startDate = DateUtility.GetStartOfMonth(startDate);
                endDate = DateUtility.AddReporterMonth(startDate.AddMonths(-1));
                startDate = startDate.AddMonths(-count);
                break;
            case 4:
                // Quarter case: the start moves back 3 × count months from the current quarter's
                // start.
                startDate = DateUtility.GetStartOfQuarter(startDate);
                endDate = DateUtility.AddReporterQuarter(startDate.AddMonths(-3));
                startDate = startDate.AddMonths(-3 * count);
                break;
            case 5:
                startDate = DateUtility.GetStartOfHalfYear(startDate);
                endDate = DateUtility.AddReporterMonth(startDate.AddMonths(-1));
                startDate = startDate.AddMonths(6 * -count);
                break;
            case 6:
                // Year case: the end comes from the year before the current one, and the start
                // moves back count years from January 1.
                startDate = DateUtility.GetStartOfYear(startDate);
                endDate = DateUtility.AddReporterYear(startDate.AddYears(-1));
                startDate = startDate.AddYears(-count);
                break;
        }

        // last second of the date is used.
        endDate = DateUtility.SetToEndOfDay(endDate);

        return new DateTime[] { startDate, endDate };
    }


    private static Restriction ParseThisAndPrevious(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        var o = restriction.Values;
        string[] strs = CalculateValuesThisAndPrevious(o);
        // Dates at indexes 2 and 3, as for the other count-based periods.
        return DatePair(new string[] { strs[2], strs[3] }, targetField);
    }

    private static string[] CalculateValuesThisAndPrevious(object[] values)
    {
        int[] inputs = ExtractIntInputValues(values, 1, 1);

        return BuildPeriodReturnValues(CalculateThisAndPrevious(inputs[0], inputs[1]), inputs);
    }

    private static DateTime[] CalculateThisAndPrevious(int count, int periodListIndex)
    {
        // Start of the previous range through the end of the current period. Count 2 with months
        // spans the two previous months plus the current month.
        DateTime[] theseVals = CalculateThisPeriod(periodListIndex);
        DateTime[] prevVals = CalculatePreviousPeriod(count, periodListIndex);

        return new DateTime[] { prevVals[0], theseVals[1] };
    }

    private static Restriction ParseThisAndNext(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        var o = restriction.Values;
        string[] strs = CalculateValuesThisAndNext(o);

        // The same layout with dates at indexes 2 and 3.
        return DatePair(new string[] { strs[2], strs[3] }, targetField);
    }

    private static string[] CalculateValuesThisAndNext(object[] values)
    {

        int[] inputs = ExtractIntInputValues(values, 1, 1);

        return BuildPeriodReturnValues(CalculateThisAndNext(inputs[0], inputs[1]), inputs);
    }

    private static DateTime[] CalculateThisAndNext(int count, int periodListIndex)
    {
        DateTime[] theseVals = CalculateThisPeriod(periodListIndex);
        // From the current period's start through the end of the next count periods.
        DateTime[] nextVals = CalculateNextPeriod(count, periodListIndex);

        return new DateTime[] { theseVals[0], nextVals[1] };
    }


    private static Restriction ParseThisPreviousAndNext(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        var o = restriction.Values;
        string[] strs = CalculateValuesThisPreviousAndNext(o);

        // One period input, so the dates sit at indexes 1 and 2.
        return DatePair(new string[] { strs[1], strs[2] }, targetField);
    }

    private static string[] CalculateValuesThisPreviousAndNext(object[] values)
    {
        int[] inputs = ExtractIntInputValues(values, 1);

        return BuildPeriodReturnValues(CalculateThisPreviousAndNext(inputs[0]), inputs);
    }

    private static DateTime[] CalculateThisPreviousAndNext(int periodListIndex)
    {
        // Fixed at one period on each side: from the previous period's start through the next
        // period's end.
        DateTime[] prevVals = CalculatePreviousPeriod(1, periodListIndex);
        DateTime[] nextVals = CalculateNextPeriod(1, periodListIndex);

        return new DateTime[] { prevVals[0], nextVals[1] };
    }

    #endregion

    private static Restriction ParseThisPeriodPreviousYear(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        var o = restriction.Values;
        string[] strs = CalculateValuesThisPeriodPreviousYear(o);

        // One period input, so the dates sit at indexes 1 and 2.
        return DatePair(new string[] { strs[1], strs[2] }, targetField);
    }

    private static string[] CalculateValuesThisPeriodPreviousYear(object[] values)
    {
        int[] inputs = ExtractIntInputValues(values, 1);

        return BuildPeriodReturnValues(CalculateThisPeriodPreviousYear(inputs[0]), inputs);
    }

    private static DateTime[] CalculateThisPeriodPreviousYear(int periodListIndex)
    {
        DateTime[] currPeriod = CalculateThisPeriod(periodListIndex);

        for (int i = 0; i < currPeriod.Length; i++)
        {
            // Shifts both ends of the current period back one year, keeping the same position
            // within the year.
            currPeriod[i] = currPeriod[i].AddYears(-1);
        }

        return currPeriod;
    }


    private static Restriction ParseIntArrayAllOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        // With no values a single typed empty value is used. Otherwise list ids are translated
        // first, as for the other int-array operators.
        if (restriction.NumValues == 0)
        {
            return targetField.HasAll(TypedParameter(targetField.Definition, string.Empty, false));
        }
        else
        {
            // Like the other int-array operators, allOf translates list keys before matching.
            return targetField.HasAll(TypedParameterArray(targetField.Definition, LookupListKeysAsStrings(restriction, targetField)));
        }
    }

    private static Restriction ParseIntArrayNotAllOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        if (restriction.NumValues == 0)
        {
            // MissingAll with the translated values. An empty value list becomes one typed empty
            // value.
            return targetField.MissingAll(TypedParameter(targetField.Definition, string.Empty, false));
        }
        else
        {
            return targetField.MissingAll(TypedParameterArray(targetField.Definition, LookupListKeysAsStrings(restriction, targetField)));
        }
    }

    private static Restriction ParseIntArrayOneOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        if (restriction.NumValues == 0)
        {
            // HasAny with the translated values, using the same empty handling.
            return targetField.HasAny(TypedParameter(targetField.Definition, string.Empty, false));
        }
        else
        {
            return targetField.HasAny(TypedParameterArray(targetField.Definition, LookupListKeysAsStrings(restriction, targetField)));
        }
    }

    private static Restriction ParseIntArrayNotAnyOf(ArchiveRestrictionInfo restriction, FieldInfo targetField)
    {
        if (restriction.NumValues == 0)
        {
            // MissingAny with the translated values, using the same empty handling.
            return targetField.MissingAny(TypedParameter(targetField.Definition, string.Empty, false));
        }
        else
        {
            return targetField.MissingAny(TypedParameterArray(targetField.Definition, LookupListKeysAsStrings(restriction, targetField)));
        }
    }
    #endregion

    #region CreateDefault

    private static void CreateDefaultAssociateRestrictionInfo(ArchiveRestrictionInfo restriction)
    {
        restriction.Operator = "currentAssociate";
        // Calculator invoked with null values. It needs none and encodes the current associate id.
        restriction.Values   = CalculateValuesCurrentAssociate(null);
    }

    private static void CreateDefaultEjUserRestrictionInfo(ArchiveRestrictionInfo restriction)
    {
        restriction.Operator = "currentEjUser";
        // Uses the current associate's ejUser id as the default value.
        restriction.Values    = CalculateValuesCurrentEjUser(null);
    }

    private static void CreateDefaultUserGroupRestrictionInfo(ArchiveRestrictionInfo restriction)
    {
        restriction.Operator = "myUserGroup";
        // Uses the default user group as the single default value.
        restriction.Values    = CalculateValuesMyUserGroup(null);
    }
    #endregion

    /// <summary>
    /// If the restriction has less than <paramref name="numValues"/> values, and exception is thrown.
    /// </summary>
    /// <param name="restriction"></param>
    /// <param name="numValues"></param>
    private static void RequireValues(ArchiveRestrictionInfo restriction, int numValues)
    {
        // A positive numValues demands at least that many values, and a negative one demands at
        // least its absolute value. Zero accepts anything, including null, which only passes the
        // first check.
        if(restriction.Values == null && numValues != 0)
        {
            throw new SoIllegalOperationException(string.Format("The restriction '{0}' with operator '{1}' requires {2} values, but null was passed in",
                restriction.Name, restriction.Operator, numValues));
        }
        if (restriction.Values.Length < numValues)
        {
            throw new SoIllegalOperationException(string.Format("The restriction '{0}' with operator '{1}' requires {2} values, but only {3} were passed in",
                restriction.Name, restriction.Operator, numValues, restriction.Values.Length));
        }
        // For a negative numValues the check above never fires, so this one applies the "at least
        // -numValues" rule.
        if (numValues < 0 && restriction.Values.Length < (-numValues) )
        {
            throw new SoIllegalOperationException(string.Format("The restriction '{0}' with operator '{1}' requires at least {2} values, but only {3} were passed in",
                restriction.Name, restriction.Operator, -numValues, restriction.Values.Length));
        }
    }

    private static Argument[] TypedParameterArray(SoField field, string[] values)
    {
        var args = new Argument[values.Length];
        for (int j = 0; j < values.Length; j++)
        {
            // Each element is converted without the unlimited-date flag, so string fields get the
            // text as given.
            args[j] = TypedParameter(field, values[j], false);
        }

        return args;
    }

    /// <summary>
    /// Converts a string value to the SQL argument that matches the conceptual type of <paramref name="field"/>.
    /// </summary>
    /// <param name="field"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    private static Argument TypedParameter(SoField field, string value, bool couldBeUnlimitedDate)
    {
        // Converts by the field's conceptual type. Empty text maps to the type's zero value (0,
        // false, 0.0 or DateTime.MinValue) except for string, IntList and HandledReference, which
        // handle it their own way.
        switch (field.ConceptualType)
        {
            case DictFieldType.String:
                // For string fields value must not be null, because Length is read. Quoted text
                // loses its quotes: "abc" in double or single quotes becomes abc, and a lone quote
                // character is kept as is.
                if (value.Length > 1)
                {
                    if ((value.StartsWith("\"") && value.EndsWith("\"")) ||
                        (value.StartsWith("'") && value.EndsWith("'")))
                    {
                        // allow the user to pass quoted strings in order to get an explicit string parameter rather than field

                        return S.Parameter(value.Substring(1, value.Length - 2));
                    }
                }

                // Date text for a string-stored unlimited date becomes yyyyMMdd, the same form
                // IntDateOrUnlimitedDate produces.
                if (couldBeUnlimitedDate && CultureDataFormatter.TryParse(value, out DateTime dt))
                {
                    return S.Parameter(dt.ToString("yyyyMMdd"));
                }
                return S.Parameter(value);
            case DictFieldType.Date:
            case DictFieldType.DateTime:
            case DictFieldType.DateTimeLocal:
            case DictFieldType.DateTimeOffset:
                // An empty date becomes DateTime.MinValue, the value ParseBefore excludes as
                // unset.
                if (string.IsNullOrEmpty(value))
                {
                    return S.Parameter(DateTime.MinValue);
                }
                else
                {
                    return S.Parameter(CultureDataFormatter.ParseEncodedDate(value)); // may throw an exception, can't deal with that.
                }
            case DictFieldType.HandledReference:
                return S.Parameter(value);
            case DictFieldType.Short:
            case DictFieldType.UShort:
            case DictFieldType.Flags16:
            case DictFieldType.Enum:
            case DictFieldType.ListItem:
                if (string.IsNullOrEmpty(value))
                {
                    return S.Parameter((int)0);
                }
                // "True" or "false" text, compared after lowercasing, becomes 1 or 0.
                if (bool.TryParse(value.ToLowerInvariant(), out bool bl))
                {
                    return S.Parameter((int)(bl ? 1 : 0));
                }
                else
                {
                    // Narrowing to short wraps in the default unchecked context: an encoded 70000
                    // becomes 70000 - 65536 = 4464.
                    return S.Parameter((int)(short)CultureDataFormatter.ParseEncodedInt(value));
                }
            case DictFieldType.TableReference:
                // We may support table names for convenience
                if (string.IsNullOrEmpty(value))
                {
                    return S.Parameter((int)0);
                }
                // A table name is accepted in place of its number. Only text that is not a known
                // table name is parsed as an encoded int.
                SoTable tableDef = QuadaDor.GetCurrent().Dictionary.GetFromTableName(value);
                if (tableDef != null)
                {
                    return S.Parameter((int)(short)tableDef.TableNumber);
                }
                else
                {
                    return S.Parameter((int)(short)CultureDataFormatter.ParseEncodedInt(value));
                }
            case DictFieldType.Key:
            case DictFieldType.ForeignKey:
            case DictFieldType.Int:
            case DictFieldType.Long:
            case DictFieldType.Flags32:
            case DictFieldType.IntDateTime:
            case DictFieldType.IntDate:
            case DictFieldType.UnlimitedTime:
                if (string.IsNullOrEmpty(value))
                {
                    return S.Parameter((int)0);
                }
                int intRep;
                // Date text becomes a local time_t int, so int-stored dates compare against the
                // same representation. Other text is parsed as an encoded int.
                if (CultureDataFormatter.TryParse(value, out DateTime dtRep))
                {
                    intRep = TimeConverter.DateTime2TimeTLocal(dtRep);
                }
                else
                {
                    intRep = CultureDataFormatter.ParseEncodedInt(value);
                }

                return S.Parameter(intRep);
            case DictFieldType.IntList:
                // A single encoded int is tried first, then an encoded int array. Anything else
                // throws.
                if (CultureDataFormatter.TryParse(value, out int intListKey))
                {
                    return S.Parameter(intListKey);
                }

                if (CultureDataFormatter.TryParse(value, out int[] intListIds))
                {
                    return S.Parameter(intListIds);
                }

                throw new SoIllegalOperationException($"Argument {value} is unacceptable for type {field.ConceptualType}; only encoded representations of int and int[] can be used");

            case DictFieldType.UInt:
                if (string.IsNullOrEmpty(value))
                {
                    return S.Parameter((uint)0);
                }
                // Casts from int, so in the default unchecked context an encoded -1 becomes
                // 4294967295.
                return S.Parameter((uint)CultureDataFormatter.ParseEncodedInt(value));
            case DictFieldType.Decimal:
                if (string.IsNullOrEmpty(value))
                {
                    return S.Parameter((double)0);
                }
                return S.Parameter((double)CultureDataFormatter.ParseEncodedDouble(value));
            case DictFieldType.Bool:
                if (string.IsNullOrEmpty(value))
                {
                    return S.Parameter(false);
                }
                // Text is tried as a bool first. Otherwise only an encoded 1 is true; 2 or -1 give
                // false.
                if (bool.TryParse(value.ToLowerInvariant(), out bool cBl))
                {
                    return S.Parameter(cBl);
                }
                else
                {
                    return S.Parameter((CultureDataFormatter.ParseEncodedInt(value) == 1));
                }
            case DictFieldType.Blob:
                throw new SoIllegalOperationException("The data type [blob] is not supported as an archive restriction; few databases like it as well");
            default:
                throw new SoIllegalOperationException("The data type " + field.ConceptualType + " is not supported??");
        }
    }
    
    /// <summary>
    ///     Converts operator names to reporter operator names
    /// </summary>
    public static string OperatorNameToReporterOperatorName(string operatorName, string operatorType)
    {
        var reporterName = string.Empty;
        // The type key must match exactly, with case, or the indexer throws KeyNotFoundException.
        // LeftTryGetValue must assign its out argument, so the initial empty string is always
        // replaced by what that call returns.
        _reportCriteraMapping[operatorType].LeftTryGetValue(operatorName, out reporterName);
        return reporterName;
    }

    /// <summary>
    ///     Converts reporter operator names to operator names
    /// </summary>
    public static string ReporterOperatorNameToOperatorName(string reporterOperatorName, string restrictionType)
    {
        // The reporter type is converted first: "date" becomes "reporterDate", so "All before"
        // resolves to "before". The same rules as above apply to the converted key.
        restrictionType = ConvertOperatorType(restrictionType);
        string operatorName = string.Empty;
        _reportCriteraMapping[restrictionType].RightTryGetValue(reporterOperatorName, out operatorName);
        return operatorName;
    }

    public static string ConvertOperatorType(string operatorType)
    {
        // Case-sensitive mapping from reporter types to restriction types. Unknown names throw.
        // "number" maps to "int", "list" to "listAny", "tree" to "associate", "selection" to
        // "entity" and "date" to "reporterDate".
        switch (operatorType)
        {
            case "boolean":
                return "bool";
            case "calendarm":
                return "calendarMonth";
            case "calendarw":
                return "calendarWeek";
            case "date":
                return "reporterDate";
            case "number":
                return "int";
            case "list":
                return "listAny";
            case "string":
                return "string";
            case "tree":
                return "associate";
            case "selection":
                return "entity";
            case "reporterUnlimitedDate":
                return "reporterUnlimitedDate";
            default:
                throw new SoException("Invalid operatorType", true);
        }
    }

    public static string RestrictionTypeToOperatorType(string restrictionType)
    {
        // Not an exact inverse of ConvertOperatorType. "date" gives "date", which converts back to
        // "reporterDate". "decimal" and "listAll" come back as "int" and "listAny". "stringorPK"
        // and "reporterUnlimitedDate" both come back as "string".
        switch (restrictionType)
        {
            case "associate":
                return "tree";
            case "bool":
                return "boolean";
            case "date":
            case "datetime":
            case "reporterDate":
                return "date";
            case "decimal":
            case "int":
                return "number";
            case "listExternal":
            case "listAll":
            case "listAny":
                return "list";
            case "entity":
                return "selection";
            case "calendarMonth":
                return "calendarm";
            case "calendarWeek":
                return "calendarw";
            case "reporterUnlimitedDate":
                return "string";
            case "string":
            case "stringorPK":
                return "string";
            case "unlimitedDate":
                return "date";
            default:
                throw new SoException("Invalid restrictionType", true);
        }
    }

    static string ValueHintBuilder(params string[] valueHints)
    {
        // Drops blank parts and joins the rest with ";". ValueHintList("Period"), "R", "R" gives
        // W:listAny:Period;R;R. If every part is blank, Aggregate throws
        // InvalidOperationException.
        return valueHints.Where(p => !string.IsNullOrWhiteSpace(p)).Aggregate((accumulator, current) => accumulator + ";" + current);
    }

    static string ValueHintList(string listName)
    {
        // "Period" gives W:listAny:Period, a written value chosen from that list.
        return "W:listAny:" + listName;
    }

    static string ValueHintPartBuilder(params string[] valueHintParts)
    {
        // Joins non-blank parts with ":". ("W", "int", "{ "min":1 }") gives W:int:{ "min":1 }, and
        // the empty JSON from RestrictionTypeOptions is dropped.
        return valueHintParts.Where(p => !string.IsNullOrWhiteSpace(p))
            .Aggregate((accumulator, current) => accumulator + ":" + current);
    }

    /// <summary>
    /// One operator entry. Instances are shared across several type lists, so changing a field on
    /// one instance changes it for every type that holds it.
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Case-insensitive key for parsers, calculators and GetOperatorInfo lookups.
        /// </summary>
        public string _name;
        /// <summary>
        /// Display name or bracketed token shown for the operator. The code here never resolves it.
        /// </summary>
        public string _displayName;
        /// <summary>
        /// ";"-separated value hints. A "W" entry is a written value, "R" a calculated one, and a
        /// trailing "+" means open-ended. An empty string means no values.
        /// </summary>
        public string _valueHints;

        public OperatorInfo(string name, string displayName, string valueHints)
        {
            _name = name;
            _displayName = displayName;
            _valueHints = valueHints;
        }

        public override string ToString()
        {
            // The "name: hints" form appears in the static constructor's missing-parser message.
            return _name + ": " + _valueHints;
        }
    }
}
