using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.ArchiveLists;

/// <summary>
/// One filter condition for a list search: a column name, an operator, string-encoded values and
/// display values, plus optional nested sub-filters joined by an inter-operator and parenthesis
/// depth. Values are kept as strings and converted on read through the typed getters. A random
/// per-instance hash gives each restriction an identity that survives renaming.
/// </summary>
[Serializable]
[DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
public sealed class ArchiveRestrictionInfo : ICloneable
{
    public const string MultiDisplayValueSeparator = " - ";
    public const string MultiListDisplayValueSeparator = "; ";
    public const string UniqueKeyElementDelimiter = "|";
    public const string MissingValueMarker = "!novalue!"; // not a GUID and cannot be accidentally added afterwards
    public const string RestrictionOperationEquals = "=";
    public const string RestrictionOperationLike = "like";

    private string _name;

    private string _operator;

    private string[] _values;

    private string[] _displayValues;

    private ArchiveColumnInfo _columnInfo;

    private bool _isActive = true;

    private ArchiveRestrictionInfo[] _subRestrictions;

    private InterRestrictionOperator _interOperator = InterRestrictionOperator.And;

    private int _parenthesis = 0;

    /// <summary>
    /// Every instance starts with its own random key, including those made by the copy constructor
    /// and by Clone, which do not carry this value over. Only an explicit UniqueHash assignment
    /// (for example, deserialization) makes two instances share a key.
    /// </summary>
    private int _uniqueHash = System.Guid.NewGuid().GetHashCode();

    /// <summary>
    /// Creates a new, empty restriction.
    /// </summary>
    public ArchiveRestrictionInfo() { }

    /// <summary>
    /// Creates a new restriction from a string of the form "column=value", "column=value1:value2" or "column>=value". Currently, only a single value can be added that way.
    /// </summary>
    /// <param name="restriction"></param>
    public ArchiveRestrictionInfo(string restriction)
    {
        _isActive = true;
        _interOperator = InterRestrictionOperator.And;
        _uniqueHash = System.Guid.NewGuid().GetHashCode();
        // The capturing group makes Regex.Split keep the operator as its own element. "<=" and
        // ">=" come before "<" and ">" so "age>=18" splits into "age", ">=", "18" and not into
        // "age", ">", "=18".
        string[] splitResult = System.Text.RegularExpressions.Regex.Split(restriction, "(<=|>=|=|<|>)");
        // Exactly three parts are required. "a=b=c" yields five parts, and "a<>b" yields "a", "<",
        // "", ">", "b", so both throw. A string with no operator yields one part and also throws.
        if (splitResult.Length != 3)
            throw new SoException("Invalid restriction provided");
        this._name = splitResult[0];
        this._operator = splitResult[1];
        // The array is still unset at this point, so this leaves exactly one value.
        this._values = CollectionOps.AddToArray(_values, splitResult[2]);

        // An empty name, as in "=5", gives a restriction that is created but inactive.
        _isActive = !_name.IsNullOrEmpty();
    }

    /// <summary>
    /// Creates a new restriction with a single name, operator and value.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="oper"></param>
    /// <param name="value"></param>
    public ArchiveRestrictionInfo(string name, string oper, string value)
    {
        this._name = name;
        this._operator = oper;
        this._values = CollectionOps.AddToArray(_values, value);
    }

    /// <summary>
    /// Creates a new restriction with a name and open operator.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="oper"></param>
    public ArchiveRestrictionInfo(string name, string oper)
    {
        this._name = name;
        this._operator = oper;
    }

    /// <summary>
    /// Creates a new restriction with a given name, operator and a value array.
    /// This constructor is used if you have more than one parameter values.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="oper"></param>
    /// <param name="value"></param>
    public ArchiveRestrictionInfo(string name, string oper, params string[] value)
    {
        this._name = name;
        this._operator = oper;
        this._values = value;
    }

    /// <summary>
    /// Creates a new restriction with a given name, operator and a value array.
    /// This constructor is used if you have more than one parameter values.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="oper"></param>
    /// <param name="values"></param>
    public ArchiveRestrictionInfo(string name, string oper, params int[] values)
    {
        this._name = name;
        this._operator = oper;
        this.SetIntValueArray(values);
    }

    /// <summary>
    /// Creates a new restriction based on a given columnInfo table and a value array
    /// The columnInfo object is used as the column info of the new restriction, and its name as the restriction name.
    /// </summary>
    /// <param name="baseColumn"></param>
    /// <param name="oper"></param>
    /// <param name="value"></param>
    public ArchiveRestrictionInfo(ArchiveColumnInfo baseColumn, string oper, params string[] value)
    {
        this._name = baseColumn.Name;
        this._columnInfo = baseColumn;
        this._operator = oper;
        this._values = value;
    }

    /// <summary>
    /// Like <see cref="ArchiveRestrictionInfo(ArchiveColumnInfo, string, string[])"/> but with a new settable IsActive-value
    /// </summary>
    /// <param name="baseColumn"></param>
    /// <param name="oper"></param>
    /// <param name="isActive"></param>
    /// <param name="value"></param>
    public ArchiveRestrictionInfo(ArchiveColumnInfo baseColumn, string oper, bool isActive, params string[] value)
    {
        this._name = baseColumn.Name;
        this._columnInfo = baseColumn;
        this._operator = oper;
        this._values = value;
        this._isActive = isActive;
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="original"></param>
    public ArchiveRestrictionInfo(ArchiveRestrictionInfo original)
    {
        // This copies the name, column, operator, values and active flag only. Display values,
        // parenthesis depth and inter-operator keep their defaults. The values array and column
        // object are the same references as in the original, so editing an element affects both
        // copies.
        _name = original._name;
        _columnInfo = original._columnInfo;

        _operator = original._operator;
        _values = original._values;
        _isActive = original._isActive;

        // Sub-restrictions are copied one level at a time through this constructor, so the whole
        // tree is duplicated recursively. A null or empty array in the original leaves this copy's
        // array null.
        if (!original._subRestrictions.IsNullOrEmpty())
        {
            _subRestrictions = new ArchiveRestrictionInfo[original._subRestrictions.Length];
            int n = 0;
            foreach (ArchiveRestrictionInfo info in original._subRestrictions)
            {
                // This indexes the source array by position and does not use the loop variable.
                // The copy keeps the same order.
                _subRestrictions[n] = new ArchiveRestrictionInfo(original._subRestrictions[n]);
                n++;
            }
        }
    }

    //Properties are not descibed because they are simple get/set methods

    [DataMember] public string Name { get => this._name; set => this._name = value; }

    [DataMember] public string Operator { get => this._operator; set => this._operator = value; }

    [DataMember] public string[] Values { get => this._values; set => this._values = value; }

    /// <summary>
    /// This never returns null. A missing array reads as an empty one, and it is not stored back.
    /// </summary>
    [DataMember] public string[] DisplayValues { get => this._displayValues != null ? this._displayValues : (new string[0]); set => this._displayValues = value; }

    [DataMember] public ArchiveColumnInfo ColumnInfo { get => this._columnInfo; set => this._columnInfo = value; }

    [DataMember] public bool IsActive { get => this._isActive; set => this._isActive = value; }

    [DataMember] public ArchiveRestrictionInfo[] SubRestrictions { get => this._subRestrictions; set => this._subRestrictions = value; }

    [DataMember] public int InterParenthesis { get => this._parenthesis; set => this._parenthesis = value; }

    [DataMember] public InterRestrictionOperator InterOperator { get => this._interOperator; set => this._interOperator = value; }

    /// <summary>
    /// For internal purposes only.
    /// </summary>
    [DataMember] public int UniqueHash { get => this._uniqueHash; set => this._uniqueHash = value; }

    /// <summary>
    /// Returns the scalar value at index 0 of the value array, or an empty string if there is no value.
    /// If the value is a datetime or a double / decimal, it is encoded as a culture independent string. To convert the
    /// value back into a DateTime or any numeric type, use GetIntValue() / GetDateTimeValue() / GetDoubleValue() to get
    /// the typed value back.
    /// </summary>
    public string ScalarValue => (this._values != null && this._values.Length > 0) ? this._values[0] : string.Empty;

    /// <summary>
    /// Returns the scalar display value at index 0 of the display value array, or an empty string if there is no display value.
    /// If the value is a datetime or a double / decimal, it is encoded as a culture independent string. To convert the
    /// value back into a DateTime or any numeric type, use GetIntValue() / GetDateTimeValue() / GetDoubleValue() to get
    /// the typed value back.
    /// </summary>
    public string ScalarDisplayValue => (this._displayValues != null && this._displayValues.Length > 0) ? this._displayValues[0] : string.Empty;

    /// <summary>
    /// Shortcut to return "this._values.Length", or 0 if the array is null
    /// </summary>
    public int NumValues => (this._values == null) ? 0 : this._values.Length;

    /// <summary>
    /// Returns the subrestriction with the given name, or null, if no such subrestriction is present
    /// </summary>
    public ArchiveRestrictionInfo GetSubRestriction(string name)
    {
        // The name match ignores case and returns the first hit only.
        if (this._subRestrictions != null)
            return Array.Find(this._subRestrictions, (ArchiveRestrictionInfo item) => StringComparer.OrdinalIgnoreCase.Equals(item.Name, name));
        return null;
    }

    /// <summary>
    /// Sets the isActive parameter of the current restriction and all subrestrictions recursively.
    /// </summary>
    public void SetRecursiveActive(bool isActive)
    {
        // This recurses through every level of sub-restrictions, so a whole tree can be switched
        // on or off in one call.
        this._isActive = isActive;
        if (this._subRestrictions != null)
            Array.ForEach(this._subRestrictions, (ArchiveRestrictionInfo item) => item.SetRecursiveActive(isActive));
    }

    /// <summary>
    /// Checks if NumValues equals the required number, and throws an exception otherwise.
    /// If requiredValues is negative, this checks that there are at least -requiredValues.
    /// </summary>
    /// <param name="requiredValues"></param>
    public void EnforceNumValues(int requiredValues)
    {
        // A non-negative argument means "exactly", a negative one means "at least". For example,
        // -2 accepts 2 or more values, and 0 requires no values.
        if (requiredValues >= 0 && NumValues != requiredValues)
            throw new SoIllegalOperationException(string.Format("The restriction {0} requires exactly {1} values, but {2} are present", ToString(), requiredValues, NumValues), true);
        else if (requiredValues < 0 && NumValues < -requiredValues)
            throw new SoIllegalOperationException(string.Format("The restriction {0} requires at least {1} values, but {2} are present", ToString(), -requiredValues, NumValues), true);
    }

    /// <summary>
    /// Returns the given value in the _values[] array interpreted as an int value
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public int GetIntValue(int index) => this._values.IsNullOrEmpty() ? 0 : CRM.Globalization.CultureDataFormatter.ParseEncodedInt(this._values[index]);

    /// <summary>
    /// Returns the given value in the _values[] array interpreted as a DateTime
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public DateTime GetDateTimeValue(int index) => this._values.IsNullOrEmpty() ? DateTime.MinValue : CRM.Globalization.CultureDataFormatter.ParseEncodedDate(this._values[index]);

    /// <summary>
    /// Returns the given value in the _values[] array interpreted as a double value
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public double GetDoubleValue(int index) => this._values.IsNullOrEmpty() ? 0.0 : CRM.Globalization.CultureDataFormatter.ParseEncodedDouble(this._values[index]);

    /// <summary>
    /// Returns the given value in the _values[] array interpreted as a bool value
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public bool GetBoolValue(int index)
    {
        // Null or empty values read as false.
        if (this._values.IsNullOrEmpty()) return false;

        string val = this._values[index];
        // "true" and "false" (in any case) are accepted first. Anything else is read as an encoded
        // int, where "1" gives true and "0" gives false.
        if (bool.TryParse(val, out bool bv)) return bv;
        return CRM.Globalization.CultureDataFormatter.ParseEncodedInt(val) != 0;
    }

    /// <summary>
    /// Returns the value array converted to int[]
    /// </summary>
    /// <returns></returns>
    public int[] GetIntValueArray()
    {
        if (_values.IsNullOrEmpty()) return new int[] { };
        // A single empty string is treated like no values, so a blank entry becomes an empty int
        // array and is not parsed as 0.
        if (_values.Length == 1 && string.IsNullOrEmpty(_values[0])) return new int[] { };
        int[] retVal = new int[_values.Length];
        for (int i = 0; i < _values.Length; i++)
            retVal[i] = GetIntValue(i);
        return retVal;
    }

    /// <summary>
    /// Returns the value array converted to DateTime[]
    /// </summary>
    /// <returns></returns>
    public DateTime[] GetDateTimeValueArray()
    {
        if (_values.IsNullOrEmpty()) return new DateTime[] { };
        // A lone empty string means no dates, not one DateTime.MinValue.
        if (_values.Length == 1 && string.IsNullOrEmpty(_values[0])) return new DateTime[] { };
        DateTime[] retVal = new DateTime[_values.Length];
        for (int i = 0; i < _values.Length; i++)
            retVal[i] = GetDateTimeValue(i);
        return retVal;
    }

    /// <summary>
    /// Returns the value array converted to double[]
    /// </summary>
    /// <returns></returns>
    public double[] GetDoubleValueArray()
    {
        if (_values.IsNullOrEmpty()) return new double[] { };
        // A lone empty string means no numbers.
        if (_values.Length == 1 && string.IsNullOrEmpty(_values[0])) return new double[] { };
        double[] retVal = new double[_values.Length];
        for (int i = 0; i < _values.Length; i++)
            retVal[i] = GetDoubleValue(i);
        return retVal;
    }

    /// <summary>
    /// Returns the value array converted to bool[]
    /// </summary>
    /// <returns></returns>
    public bool[] GetBoolValueArray()
    {
        if (_values.IsNullOrEmpty()) return new bool[] { };
        // A lone empty string means no flags.
        if (_values.Length == 1 && string.IsNullOrEmpty(_values[0])) return new bool[] { };
        bool[] retVal = new bool[_values.Length];
        for (int i = 0; i < _values.Length; i++)
            retVal[i] = GetBoolValue(i);
        return retVal;
    }

    /// <summary>
    /// Adds new values to the restriction.
    /// </summary>
    /// <param name="newValue"></param>
    public void AddValue(params string[] newValue) => this._values = CollectionOps.AddToArray(_values, newValue);

    /// <summary>
    /// Sets a new value to the restriction.
    /// </summary>
    public void SetValue(params string[] newValue) => this._values = newValue;

    /// <summary>
    /// Sets a integer value to the restriction.
    /// </summary>
    public void SetIntValue(int value) => _values = new string[] { CRM.Globalization.CultureDataFormatter.EncodeInt(value) };

    /// <summary>
    /// Sets a new value to the restriction.
    /// </summary>
    public void SetIntValueArray(int[] values) => _values = CollectionOps.ConvertToArray(values, (item) => CRM.Globalization.CultureDataFormatter.EncodeInt(item));

    /// <summary>
    /// Adds a subrestriction.
    /// </summary>
    /// <param name="subRestriction"></param>
    public void AddSubRestriction(ArchiveRestrictionInfo subRestriction) => _subRestrictions = CollectionOps.AddToArray(_subRestrictions, subRestriction);

    /// <summary>
    /// Returns a string representation of this restriction.
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        System.Text.StringBuilder sb = new();

        // "A: " marks an active restriction, "P: " an inactive one.
        sb.Append((_isActive) ? "A: " : "P: ");

        if (_columnInfo != null)
        {
            sb.Append($"({_columnInfo.RestrictionType}");
            // Only list-type restrictions show their list name, and only when one is set.
            if (_columnInfo.RestrictionType == "listAny" || _columnInfo.RestrictionType == "listAll" || _columnInfo.RestrictionType == "listExternal")
            {
                if (_columnInfo.RestrictionListName != null)
                {
                    sb.Append($": {_columnInfo.RestrictionListName}");
                }
            }
            sb.Append(") ");
        }

        // A positive depth is the number of opening parentheses before the name, and a negative
        // one is the number of closing parentheses after the values. For example, 2 prints "(("
        // and -1 prints ")".
        if (InterParenthesis > 0) sb.Append(new string('(', InterParenthesis));
        sb.Append(this.Name);
        sb.Append(" ");
        sb.Append(this._operator);
        sb.Append(" ");

        // A null array and an empty array are printed differently so the two states can be told
        // apart when debugging.
        if (_values == null)
            sb.Append("(null)");
        else if (_values.Length == 0)
            sb.Append("[empty array]");
        else
        {
            ParameterBuilder pb = new ParameterBuilder(", ");
            foreach (string s in _values)
                pb.Add(s);
            sb.Append(pb.ToString());
        }

        if (_subRestrictions != null && _subRestrictions.Length > 0)
        {
            // Each sub-restriction goes on its own tab-indented line, and nested ones prefix their
            // own lines the same way.
            ParameterBuilder pb = new ParameterBuilder("\n\t", "\n\t", string.Empty);
            foreach (ArchiveRestrictionInfo subRestriction in _subRestrictions)
                pb.Add(subRestriction.ToString());
            sb.Append(pb.ToString());
        }
        if (InterParenthesis < 0) sb.Append(new string(')', -InterParenthesis));
        sb.Append(" ");
        sb.Append(InterOperator.ToString());
        sb.Append("...");

        // The unique hash is printed as eight hex digits so individual instances can be matched
        // across log lines.
        sb.Append(string.Format(" [{0:X8}]", UniqueHash));

        return sb.ToString();
    }

    /// <summary>
    /// Returns this restriction in toString() form with a prefix for easy debugging
    /// indentation of multiline strings...
    /// </summary>
    public string ToString(string prefix) => prefix + ToString();

    /// <summary>
    /// Returns the string used by SoListSelect2 methods to transport a given retriction in a compatible way.
    /// Different to the ToString() method, this method will fail if called with restrictions with subrestrictions.
    /// </summary>
    public string ToSoListRestriction()
    {
        // The ampersand-separated text format has no way to carry nesting, so any sub-restriction
        // makes this throw instead of silently dropping it.
        if (!_subRestrictions.IsNullOrEmpty())
            throw new SoIllegalOperationException("Cannot use restrictions with subrestrictions for SoLists, sorry.", true);
        ParameterBuilder pb = new ParameterBuilder("&");
        pb.Add("active=" + _isActive.ToString());
        pb.Add("name=" + _name);
        // The symbolic operator is rewritten to its word form here, for example "=" becomes
        // "equals". FromSoListRestriction does not reverse this, so a round trip returns the word
        // form.
        pb.Add("operator=" + TransformSpecialOperators(this._operator));
        // The count precedes the values so the reader knows how many value pairs follow. For
        // example, "active=True&name=x&operator=equals&numvalues=2&value=1&value=2".
        pb.Add("numvalues=" + (!_values.IsNullOrEmpty() ? _values.Length : 0));
        if (!_values.IsNullOrEmpty())
        {
            foreach (string s in _values)
                pb.Add("value=" + s);
        }
        return pb.ToString();
    }

    /// <summary>
    /// Returns a concatenated string of all display values separated by the default 
    /// delimiter for this restriction (see <see cref="ArchiveRestrictionInfo.GetMultiValueSeparator"/>).
    /// </summary>
    /// <returns></returns>
    public string GetConcatenatedDisplayValue()
    {
        // This never fires on null because the property returns an empty array. An empty array
        // gives an empty string.
        if (this.DisplayValues == null || this.DisplayValues.Length == 0) return string.Empty;
        // Column info must be set whenever display values exist, because the separator depends on
        // its restriction type.
        ParameterBuilder retVal = new ParameterBuilder(GetMultiValueSeparator(this.ColumnInfo.RestrictionType));
        Array.ForEach(this.DisplayValues, (string item) => retVal.Add(item));
        return retVal.ToString();
    }

    /// <summary>
    /// Creates a new restriction from a string in the COM SoListSelect2 format
    /// <para>This is a method that should never be used in the .NET client. It exists so that the DQInterface can transmit restrictions to
    /// SoList via a string, because that would simplify a large number of internal functions. However, at the client we will have a binary interface so
    /// that we can truthfully transmit a bitmask for a list (and not have to invent a changed version of GetArchiveColumnInfos).</para>
    /// </summary>
    public static ArchiveRestrictionInfo FromSoListRestriction(string soListRestriction)
    {
        // At least the four header fields must be present before the pairs are read by position.
        if (soListRestriction.Split('&').Length < 4)
            throw new SoIllegalOperationException("There must be at least 4 elements separated by & in the restriction string; got: " + soListRestriction, true);
        List<KeyValuePair<string, string>> pairs = CollectionOps.GetPairs(soListRestriction);
        // The header order is fixed: active, name, operator, numvalues. Any other order is
        // rejected, not reordered.
        if (pairs[0].Key != "active" || pairs[1].Key != "name" || pairs[2].Key != "operator" || pairs[3].Key != "numvalues")
            throw new SoIllegalOperationException("Required elements: active, name, operator, numvalues in that order. Got: " + soListRestriction, true);
        // The count must be a plain integer, and int.Parse throws on anything else. The total then
        // has to match it exactly, so extra or missing value pairs are rejected.
        int nValues = int.Parse(pairs[3].Value);
        if (pairs.Count != 4 + nValues)
            throw new SoIllegalOperationException("Wrong number of total elements in restriction, should have been " + (4 + nValues) + " but was " + pairs.Count + " from parameter " + soListRestriction, true);
        ArchiveRestrictionInfo retVal = new ArchiveRestrictionInfo();
        // bool.Parse accepts the "True" or "False" text that ToSoListRestriction writes and throws
        // on anything else.
        retVal._isActive = bool.Parse(pairs[0].Value);
        retVal._name = pairs[1].Value;
        retVal._operator = pairs[2].Value;
        // With zero values the array stays null instead of becoming empty.
        if (nValues > 0) retVal._values = new string[nValues];
        for (int n = 0; n < nValues; n++)
        {
            retVal._values[n] = pairs[n + 4].Value;
        }
        return retVal;
    }

    /// <summary>
    /// Returns the default display value separator for a restriction type
    /// like ListAll or ExternalAssociate.
    /// </summary>
    public static string GetMultiValueSeparator(string restrictionType)
    {
        // The comparison ignores case. Only "listAny" and "associate" join with "; ", and every
        // other type, including null, joins with " - ".
        if (StringComparer.OrdinalIgnoreCase.Compare(restrictionType, "listAny") == 0
            || StringComparer.OrdinalIgnoreCase.Compare(restrictionType, "associate") == 0)
        {
            return ArchiveRestrictionInfo.MultiListDisplayValueSeparator;
        }
        return ArchiveRestrictionInfo.MultiDisplayValueSeparator;
    }

    /// <summary>
    /// Returns the value of the id fRestriction with the given name (should be "personId", "companyId" or "projectId") that requires
    /// the given name to be equals <code>restrictionName</code>.
    /// </summary>
    public static int GetUniqueIdRestriction(string restrictionName, ArchiveRestrictionInfo[] restrictions, string exceptionText)
    {
        // This takes the first restriction with that name, ignoring case.
        ArchiveRestrictionInfo pidRestriction = ExtractRestriction(restrictionName, restrictions);
        if (pidRestriction != null)
        {
            // Only an equality operator, written either as "=" or as "equals" in any case, counts
            // as identifying a single id.
            if (StringComparer.OrdinalIgnoreCase.Equals(pidRestriction.Operator, "equals") || pidRestriction.Operator == "=")
            {
                // Only the first value is parsed. Extra values are ignored.
                if (CRM.Globalization.CultureDataFormatter.TryParse(pidRestriction.ScalarValue, out int retVal))
                    return retVal;
            }
        }
        // A null text turns the failure into a return value of 0 instead of an exception.
        if (exceptionText != null) throw new SoIllegalOperationException(exceptionText, true);
        return 0;
    }

    /// <summary>
    /// Checks that an id fRestriction with the given name (should be "personId", "companyId" or "projectId") exists with an equals
    /// operator and a numeric value, and throws an exception with the given text otherwise.
    /// </summary>
    public static void EnforceUniqueIdRestriction(string restrictionName, ArchiveRestrictionInfo[] restrictions, string exceptionText)
    {
        // The same lookup and checks as GetUniqueIdRestriction, but it returns nothing on success.
        ArchiveRestrictionInfo fRestriction = ExtractRestriction(restrictionName, restrictions);
        if (fRestriction != null)
        {
            if (StringComparer.OrdinalIgnoreCase.Equals(fRestriction.Operator, "equals") || fRestriction.Operator == "=")
            {
                if (CRM.Globalization.CultureDataFormatter.TryParse(fRestriction.ScalarValue, out int _)) return;
            }
        }
        // With a null text, a missing or unusable restriction passes silently.
        if (exceptionText != null) throw new SoIllegalOperationException(exceptionText, true);
    }

    /// <summary>
    /// Adds the restriction <code>addIfMissing</code> if no other restriction with the same
    /// name exists in the restriction array.
    /// </summary>
    public static ArchiveRestrictionInfo[] AddRestrictionIfMissing(ArchiveRestrictionInfo[] restrictions, ArchiveRestrictionInfo addIfMissing)
        => ExtractRestriction(addIfMissing.Name, restrictions) == null ? CollectionOps.AddToArray(restrictions, addIfMissing) : restrictions;

    /// <summary>
    /// Returns the restriction whose name equals <code>findRestriction</code>, or null if no such
    /// fRestriction is present in the array.
    /// </summary>
    public static ArchiveRestrictionInfo ExtractRestriction(string findRestriction, ArchiveRestrictionInfo[] restrictions) => Array.Find(restrictions, (ArchiveRestrictionInfo info) => StringComparer.OrdinalIgnoreCase.Compare(findRestriction, info.Name) == 0);

    /// <summary>
    /// Returns the first restriction in its ref parameter whose name equals <code>findRestriction</code>, and null otherwise,
    /// and simultaneously removes that restriction from the input array.
    /// </summary>
    public static ArchiveRestrictionInfo ExtractAndDropRestriction(string findRestriction, ref ArchiveRestrictionInfo[] restrictions)
    {
        // A null or empty input returns null and leaves the reference as it was.
        if (restrictions.IsNullOrEmpty()) return null;
        List<ArchiveRestrictionInfo> newArray = new List<ArchiveRestrictionInfo>(restrictions.Length);
        ArchiveRestrictionInfo retVal = null;
        foreach (ArchiveRestrictionInfo info in restrictions)
        {
            // Every match is removed from the array, but the last match is the one returned.
            if (StringComparer.OrdinalIgnoreCase.Equals(info.Name, findRestriction))
                retVal = info;
            else
                newArray.Add(info);
        }
        // The caller's reference is replaced by a new array, so other holders of the old array
        // still see every entry.
        restrictions = newArray.ToArray();
        return retVal;
    }

    /// <summary>
    /// Replaces the given restrictions - new ones are added at the end of the array, old ones are modified.
    /// Restrictions whose values array is empty are deleted fully if dropIfNoValues is true.
    /// </summary>
    public static ArchiveRestrictionInfo[] PatchRestrictionArray(bool dropIfNoValues, ArchiveRestrictionInfo[] original, params ArchiveRestrictionInfo[] toBeReplaced)
    {
        // Restrictions are matched by complex name, ignoring case. The same column with different
        // sub-restriction values is therefore a different entry and is added, not replaced.
        var dict = ToNameDictionary(original);
        foreach (ArchiveRestrictionInfo newRestriction in toBeReplaced)
        {
            // With dropIfNoValues, a value-less replacement deletes the matching entry. Without
            // it, the value-less restriction is stored as is.
            if (dropIfNoValues && newRestriction.NumValues == 0)
                dict.Remove(newRestriction.GetComplexName());
            else
                dict[newRestriction.GetComplexName()] = newRestriction;
        }
        return dict.DictionaryValuesToArray();
    }

    /// <summary>
    /// Extracts all restrictions that have the same base name (which is the name with the "!" removed).
    /// </summary>
    public static ArchiveRestrictionInfo[] ExtractRestrictionsByBaseName(string restrictionName, ArchiveRestrictionInfo[] restrictions)
    {
        // The base name is used on both sides, so the requested name and each candidate are
        // reduced the same way before the case-insensitive compare.
        string restrictionBaseName = ArchiveColumnInfo.ExtractBaseName(restrictionName);
        return Array.FindAll(restrictions, (restriction) => StringComparer.OrdinalIgnoreCase.Equals(restrictionBaseName, ArchiveColumnInfo.ExtractBaseName(restriction.Name)));
    }

    /// <summary>
    /// Adds the given prefix to each restriction in the given array.
    /// </summary>
    public static void PrefixRestrictions(IEnumerable<ArchiveRestrictionInfo> restrictions, string prefix)
    {
        // Each restriction's Name is changed in place. Column info and sub-restrictions keep their
        // names.
        foreach (ArchiveRestrictionInfo rInfo in restrictions)
            rInfo.Name = ArchiveColumnInfo.AddPrefixToName(rInfo.Name, prefix);
    }

    /// <summary>
    /// Removes all restrictions from the input that have an empty or null valueArray.
    /// </summary>
    public static ArchiveRestrictionInfo[] EliminateEmptyValueRestrictions(ArchiveRestrictionInfo[] restrictions, bool eliminateEmptyString)
    {
        // A null or empty input gives an empty array, never null.
        if (restrictions.IsNullOrEmpty()) return new ArchiveRestrictionInfo[] { };
        List<ArchiveRestrictionInfo> newArray = new List<ArchiveRestrictionInfo>(restrictions.Length);
        foreach (ArchiveRestrictionInfo info in restrictions)
        {
            // Only the first value is inspected. A restriction is kept if it is non-null and, when
            // eliminateEmptyString is set, non-empty, whatever the later values are.
            if (!info.Values.IsNullOrEmpty() && info.Values[0] != null)
                if (!eliminateEmptyString || info.Values[0] != string.Empty)
                    newArray.Add(info);
        }
        return newArray.ToArray();
    }

    /// <summary>
    /// Returns the restriction that causes a query to return absolutely no rows because we know it's empty anyway. Sometimes useful.
    /// </summary>
    public static ArchiveRestrictionInfo GetNoRowsRestrictionInfo() => new ArchiveRestrictionInfo("getNoRows", "=", "1");

    /// <summary>
    /// Returns a restriction that causes the query to return all rows
    /// </summary>
    public static ArchiveRestrictionInfo GetAllRowsRestrictionInfo() => new ArchiveRestrictionInfo("getAllRows", "=", "1");

    /// <summary>
    /// Some DQAPI.ConnectionTypen do not understand symbolic operators as they are used by .NET, but
    /// replace the operator with a text command. This method does that replacement - default is to
    /// return the operator name itself.
    /// </summary>
    public static string TransformSpecialOperators(string operatorName)
    {
        // Both "<>" and "!=" map to "unequals". "<=", ">=" and unknown operators pass through
        // unchanged.
        switch (operatorName)
        {
            case "=": return "equals";
            case "<": return "less";
            case ">": return "greater";
            case "<>": return "unequals";
            case "!=": return "unequals";
            default: return operatorName;
        }
    }

    /// <summary>
    /// Returns an array of the names off the given restrictions.
    /// </summary>
    public static string[] ToNameArray(params ArchiveRestrictionInfo[] restrictionInfos)
    {
        // The result keeps input order and includes duplicate or null names.
        string[] retVal = new string[restrictionInfos.Length];
        for (int i = 0; i < restrictionInfos.Length; i++)
            retVal[i] = restrictionInfos[i].Name;
        return retVal;
    }

    /// <summary>
    /// Returns an array of the names off the given restrictions that match the condition
    /// </summary>
    public static string[] ToNameArray(Predicate<ArchiveRestrictionInfo> condition, params ArchiveRestrictionInfo[] restrictionInfos)
    {
        List<string> retVal = new(restrictionInfos.Length);
        for (int i = 0; i < restrictionInfos.Length; i++)
        {
            if (condition(restrictionInfos[i]))
                retVal.Add(restrictionInfos[i].Name);
        }
        return retVal.ToArray();
    }

    /// <summary>
    /// Returns an array of the names off the given restrictions.
    /// </summary>
    public static string[] ToNameArray(List<ArchiveRestrictionInfo> restrictionInfos)
    {
        string[] retVal = new string[restrictionInfos.Count];
        for (int i = 0; i < restrictionInfos.Count; i++)
            retVal[i] = restrictionInfos[i].Name;
        return retVal;
    }

    /// <summary>
    /// Returns an array of the names off the given restrictions that match the condition
    /// </summary>
    public static string[] ToNameArray(Predicate<ArchiveRestrictionInfo> condition, List<ArchiveRestrictionInfo> restrictionInfos)
    {
        List<string> retVal = new(restrictionInfos.Count);
        for (int i = 0; i < restrictionInfos.Count; i++)
        {
            if (condition(restrictionInfos[i]))
                retVal.Add(restrictionInfos[i].Name);
        }
        return retVal.ToArray();
    }

    /// <summary>
    /// Returns a dictionary of the given restrictions keyed by their name
    /// </summary>
    public static Dictionary<string, ArchiveRestrictionInfo> ToNameDictionary(params ArchiveRestrictionInfo[] restrictionInfos)
        => restrictionInfos.ToDictionaryPermissive(GetComplexName, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Returns a dictionary of the given restrictions keyed by their name that match the condition
    /// </summary>
    public static Dictionary<string, ArchiveRestrictionInfo> ToNameDictionary(Predicate<ArchiveRestrictionInfo> condition, params ArchiveRestrictionInfo[] restrictionInfos)
        => restrictionInfos.Where(x => condition(x)).ToDictionaryPermissive(GetComplexName, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Returns a dictionary of the given restrictions keyed by their name
    /// </summary>
    public static Dictionary<string, ArchiveRestrictionInfo> ToNameDictionary(ICollection<ArchiveRestrictionInfo> restrictionInfos)
        => restrictionInfos.ToDictionaryPermissive(GetComplexName, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Returns a dictionary of the given restrictions keyed by their name that match the condition
    /// </summary>
    public static Dictionary<string, ArchiveRestrictionInfo> ToNameDictionary(Predicate<ArchiveRestrictionInfo> condition, ICollection<ArchiveRestrictionInfo> restrictionInfos)
        => restrictionInfos.Where(x => condition(x)).ToDictionaryPermissive(GetComplexName, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Returns an array of the key hashes off the given restrictions.
    /// </summary>
    public static int[] ToKeyArray(params ArchiveRestrictionInfo[] restrictionInfos)
    {
        int[] retVal = new int[restrictionInfos.Length];
        for (int i = 0; i < restrictionInfos.Length; i++)
            retVal[i] = restrictionInfos[i].GetUniqueRestrictionKey();
        return retVal;
    }

    /// <summary>
    /// Returns an array of the key hashes off the given restrictions that match the condition
    /// </summary>
    public static int[] ToKeyArray(Predicate<ArchiveRestrictionInfo> condition, params ArchiveRestrictionInfo[] restrictionInfos)
    {
        List<int> retVal = new(restrictionInfos.Length);
        for (int i = 0; i < restrictionInfos.Length; i++)
        {
            if (condition(restrictionInfos[i]))
                retVal.Add(restrictionInfos[i].GetUniqueRestrictionKey());
        }
        return retVal.ToArray();
    }

    /// <summary>
    /// Returns an array of the key hashes off the given restrictions.
    /// </summary>
    public static int[] ToKeyArray(List<ArchiveRestrictionInfo> restrictionInfos)
    {
        int[] retVal = new int[restrictionInfos.Count];
        for (int i = 0; i < restrictionInfos.Count; i++)
            retVal[i] = restrictionInfos[i].GetUniqueRestrictionKey();
        return retVal;
    }

    /// <summary>
    /// Returns an array of the key hashes off the given restrictions that match the condition
    /// </summary>
    public static int[] ToKeyArray(Predicate<ArchiveRestrictionInfo> condition, List<ArchiveRestrictionInfo> restrictionInfos)
    {
        List<int> retVal = new(restrictionInfos.Count);
        for (int i = 0; i < restrictionInfos.Count; i++)
        {
            if (condition(restrictionInfos[i]))
                retVal.Add(restrictionInfos[i].GetUniqueRestrictionKey());
        }
        return retVal.ToArray();
    }

    /// <summary>
    /// Returns a dictionary of the given restrictions keyed by their key hash
    /// </summary>
    public static Dictionary<int, ArchiveRestrictionInfo> ToKeyDictionary(params ArchiveRestrictionInfo[] restrictionInfos)
        => restrictionInfos.ToDictionaryPermissive(GetUniqueRestrictionKey);

    /// <summary>
    /// Returns a dictionary of the given restrictions keyed by their key hash that match the condition
    /// </summary>
    public static Dictionary<int, ArchiveRestrictionInfo> ToKeyDictionary(Predicate<ArchiveRestrictionInfo> condition, params ArchiveRestrictionInfo[] restrictionInfos)
        => restrictionInfos.Where(x => condition(x)).ToDictionaryPermissive(GetUniqueRestrictionKey);

    /// <summary>
    /// Returns a dictionary of the given restrictions keyed by their key hash
    /// </summary>
    public static Dictionary<int, ArchiveRestrictionInfo> ToKeyDictionary(ICollection<ArchiveRestrictionInfo> restrictionInfos)
        => restrictionInfos.ToDictionaryPermissive(GetUniqueRestrictionKey);

    /// <summary>
    /// Returns a dictionary of the given restrictions keyed by their key hash that match the condition
    /// </summary>
    public static Dictionary<int, ArchiveRestrictionInfo> ToKeyDictionary(Predicate<ArchiveRestrictionInfo> condition, ICollection<ArchiveRestrictionInfo> restrictionInfos)
        => restrictionInfos.Where(x => condition(x)).ToDictionaryPermissive(GetUniqueRestrictionKey);

    /// <summary>
    /// From the input array, return an array with all restrictions that are inactive removed.
    /// </summary>
    public static ArchiveRestrictionInfo[] FilterInactive(ArchiveRestrictionInfo[] restrictions) => Array.FindAll(restrictions, (item) => item.IsActive);

    /// <summary>
    /// Returns a name that consists of the combination of the restriction name and all subrestriction names
    /// and values. This can be used to distinguish between different restrictions in simple name/value
    /// dictionaries.
    /// </summary>
    /// <returns></returns>
    public string GetComplexName()
    {
        // A null sub-restriction array gives the bare name. Any array, even an empty one, goes
        // through the delimited form.
        if (SubRestrictions == null) return Name;
        ParameterBuilder retVal = new ParameterBuilder(UniqueKeyElementDelimiter);
        retVal.Add(Name);
        // Each sub-restriction adds its name and its first value. For example, "status" with
        // sub-restriction "type"=5 gives "status|type|5". A null first value is written as the
        // marker so it cannot be mistaken for any real value.
        foreach (ArchiveRestrictionInfo subRestriction in SubRestrictions)
        {
            retVal.Add(subRestriction.Name);
            if (subRestriction.ScalarValue != null)
                retVal.Add(subRestriction.ScalarValue);
            else
                retVal.Add(MissingValueMarker);
        }
        return retVal.ToString();
    }

    /// <summary>
    /// Returns a unique key (actually the Guid.GetHashCode() was used to generate the key) for this object. If the UniqueHash property has not
    /// been set, a Guid will be generated, saved in the property and returned.
    /// </summary>
    public int GetUniqueRestrictionKey()
    {
        // A value of 0 counts as unassigned, so a restriction whose stored hash is 0 gets a new
        // random key here, and that key is then kept.
        if (_uniqueHash == 0)
            _uniqueHash = System.Guid.NewGuid().GetHashCode();
        return _uniqueHash;
    }

    /// <summary>
    /// Returns the name portion of a complex name (without the value extensions)
    /// </summary>
    /// <param name="uniqueKey"></param>
    /// <returns></returns>
    public static string GetBaseNameFromComplexName(string uniqueKey) => uniqueKey.Split(new string[] { UniqueKeyElementDelimiter }, StringSplitOptions.None)[0];
    #region Private Methods
    private static int GetUniqueRestrictionKey(ArchiveRestrictionInfo restriction) => restriction.GetUniqueRestrictionKey();

    private static string GetComplexName(ArchiveRestrictionInfo restriction) => restriction.GetComplexName();
    #endregion

    #region ICloneable Members

    /// <summary>
    /// Clones this archive restriction to create a second, independent copy.
    /// </summary>
    /// <returns></returns>
    public object Clone() => new ArchiveRestrictionInfo()
    {
        _name = this._name,
        _operator = this._operator,
        _values = CollectionOps.CloneArray(this._values),
        _displayValues = CollectionOps.CloneArray(this._displayValues),
        _subRestrictions = CollectionOps.CloneArray(this._subRestrictions),
        _isActive = this._isActive,
        _columnInfo = (this._columnInfo != null ? (ArchiveColumnInfo)this._columnInfo.Clone() : null),
        _interOperator = this._interOperator,
        _parenthesis = this._parenthesis,
    };
    #endregion
}
