/*
 * Builds SQL date function nodes, DateAdd and DateDiff, that hold two argument nodes and check
 * their data types when constructed. Each node keeps its first argument in the inherited
 * ArgumentObject, exposed as LeftArg, and its second in RightArg. It also sets its own DataType:
 * DateAdd copies it from the datetime argument, while DateDiff always uses Integer. Clone builds
 * the copy through the constructor, and ToString writes the call with a lowercase date part name,
 * such as "DateAdd(month, 3, x)".
 */
using System;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL;

/// <summary>
/// Both validators accept any instance of this type as a datetime argument, whatever its DataType.
/// This is what lets a DateAdd be nested as the datetime argument of another node.
/// </summary>
public abstract class DateTimeArgumentFunction : NonCoercedArgumentFunction
{
  /// <summary>
  /// Initializes a new instance of the DateTimeArgumentFunction class.
  /// </summary>
  public DateTimeArgumentFunction(Argument arg)
      : base(arg) { }
}

public class DateAdd : DateTimeArgumentFunction
{
  public enum DatePart
  {
    Year,
    Quarter,
    Month,
    Day,
    Hour,
    Minute,
    Second
  }

  private readonly DatePart _part;
  public DatePart Part => _part;

  public Argument LeftArg
  {
    get => ArgumentObject;
    private set => ArgumentObject = value;
  }
  public Argument RightArg { get; private set; }

  /// <summary>
  /// Initializes a new instance of the DateAdd class.
  /// </summary>
  public DateAdd(DatePart part, Argument number, Argument datetime)
      : base(number)
  {
    _part = part;
    // The check runs before DataType is read from datetime below. A null datetime therefore throws
    // ArgumentNullException rather than failing on the property access.
    ValidateArguments(number, datetime);
    RightArg = datetime;

    // The result takes the datetime argument's type, so adding to a Now argument yields a node
    // typed Now.
    DataType = datetime.DataType;
  }

  private void ValidateArguments(Argument number, Argument right)
  {
    if (number == null)
      throw new ArgumentNullException("number");
    if (right == null)
      throw new ArgumentNullException("right");

    // Only Integer and VarInteger are accepted for the count. A DateTime count, for example,
    // throws.
    if (number.DataType != FieldDataType.Integer && number.DataType != FieldDataType.VarInteger)
      throw new SoIllegalOperationException("The left argument must be of an integer type. Source: " + GetType().FullName, true);

    if ((right.DataType != FieldDataType.DateTime
            && right.DataType != FieldDataType.CurrentDateTime
            && right.DataType != FieldDataType.Now)
        && !(right is DateTimeArgumentFunction))
      throw new SoIllegalOperationException("The right argument must be of a datetime type. Source: " + GetType().FullName, true);
  }

  public override object Clone()
  {
    // Cloning goes through the constructor, so the copied arguments are validated again.
    return new DateAdd(_part, (Argument)LeftArg.Clone(), (Argument)RightArg.Clone());
  }

  public override string ToString()
  {
    return String.Format("DateAdd({0}, {1}, {2})", DatePartToString(_part), LeftArg.ToString(), RightArg.ToString());
  }

  public static string DatePartToString(DatePart part)
  {
    switch (part)
    {
      case DatePart.Year:
        return "year";
      case DatePart.Quarter:
        return "quarter";
      case DatePart.Month:
        return "month";
      case DatePart.Day:
        return "day";
      case DatePart.Hour:
        return "hour";
      case DatePart.Minute:
        return "minute";
      case DatePart.Second:
        return "second";
      default:
        // This is reached only by a value cast from an integer that names no member of DatePart.
        throw new ArgumentOutOfRangeException("part", part, null);
    }
  }
}

public class DateDiff : DateTimeArgumentFunction
{
  /// <summary>
  /// Day is the only member, so DatePartToString either returns "day" or throws.
  /// </summary>
  public enum DatePart
  {
    Day
  }

  private readonly DatePart _part;
  public DatePart Part => _part;

  public Argument LeftArg
  {
    get => ArgumentObject;
    private set => ArgumentObject = value;
  }
  public Argument RightArg { get; private set; }

  /// <summary>
  /// Initializes a new instance of the DateDiff class.
  /// </summary>
  public DateDiff(DatePart part, Argument start_date, Argument end_date)
      : base(start_date)
  {
    _part = part;
    RightArg = end_date;
    // The type is fixed at Integer whatever the types of the two dates are.
    DataType = FieldDataType.Integer;
    // Unlike DateAdd, this validates the stored properties after they are assigned, not the
    // constructor parameters.
    ValidateArguments(LeftArg, RightArg);
  }

  private void ValidateArguments(Argument left, Argument right)
  {
    if (left == null)
      throw new ArgumentNullException("left");
    if (right == null)
      throw new ArgumentNullException("right");

    // Both sides face the same rule: a DateTime, CurrentDateTime or Now type, or a
    // DateTimeArgumentFunction node.
    if ((left.DataType != FieldDataType.DateTime
            && left.DataType != FieldDataType.CurrentDateTime
            && left.DataType != FieldDataType.Now)
        && !(left is DateTimeArgumentFunction))
      throw new SoIllegalOperationException("The left argument must be of a datetime type. Source: " + GetType().FullName, true);

    if ((right.DataType != FieldDataType.DateTime
            && right.DataType != FieldDataType.CurrentDateTime
            && right.DataType != FieldDataType.Now)
        && !(right is DateTimeArgumentFunction))
      throw new SoIllegalOperationException("The right argument must be of a datetime type. Source: " + GetType().FullName, true);
  }

  public override object Clone()
  {
    return new DateDiff(_part, (Argument)LeftArg.Clone(), (Argument)RightArg.Clone());
  }

  public override string ToString()
  {
    return String.Format("DateDiff({0}, {1}, {2})", DatePartToString(_part), LeftArg.ToString(), RightArg.ToString());
  }

  public static string DatePartToString(DatePart part)
  {
    switch (part)
    {
      case DatePart.Day:
        return "day";
      default:
        throw new ArgumentOutOfRangeException("part", part, null);
    }
  }
}
