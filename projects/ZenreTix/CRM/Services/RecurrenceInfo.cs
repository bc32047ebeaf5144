/*
 * Defines serializable data contracts for a recurring item and a small credential record.
 * RecurrenceInfo holds start and end dates, an end rule, a counter, a selected pattern value, a
 * dates array and one pattern object per frequency: day, week, month and year. The pattern classes
 * keep their shared cycle value in RecurrencePatternBase. Each concrete Clone creates a new
 * instance of its own type, runs the CopyTo chain to copy inherited fields base level first, and
 * then sets its own pattern field. Equality is provided through typed IEquatable overloads; none
 * of these classes overrides object.Equals.
 */
using System;
using System.Runtime.Serialization;

using BraviVan.Shared.CRM.Services;

using ZenreTix.Data;

namespace ZenreTix.CRM.Services;

/// <summary>
/// Record describing a credential by type, search name, display name and numeric id, with no
/// behavior; its public fields are serialized directly as data members.
/// </summary>
[DataContract(Namespace = "http://www.vendor.example/ws/crm/NetServer/11.13.0.0")]
[Serializable]
public class ProvidedCredential
{
    [DataMember]
    public string Type;

    [DataMember]
    public string SearchName;

    [DataMember]
    public string DisplayName;

    [DataMember]
    public int CredentialId;
}

/// <summary>
/// Root of the pattern hierarchy; it stores the repeat cycle and defines the cloning contract that
/// every concrete pattern implements.
/// </summary>
[DataContract(Namespace = "http://www.vendor.example/ws/crm/NetServer/11.13.0.0")]
[Serializable]
public abstract class RecurrencePatternBase : ICloneable
{
    /// <summary>
    /// Private to this level, so subclasses read and write it only through Cycle, and only CopyTo
    /// here can copy it to another instance.
    /// </summary>
    private int _cycle;

    [DataMember]
    public virtual int Cycle
    {
        get
        {
            return _cycle;
        }

        set
        {
            _cycle = value;
        }
    }

    /// <summary>
    /// Each concrete pattern returns a new object of its own runtime type, so callers can cast the
    /// result back to that type.
    /// </summary>
    public abstract object Clone();

    /// <summary>
    /// Copies the fields declared at this level into destination. An override must call base first,
    /// because each level can copy only its own private fields.
    /// </summary>
    protected virtual void CopyTo(RecurrencePatternBase destination)
    {
        destination._cycle = _cycle;
    }
}

/// <summary>
/// Shared base for the month and year patterns, which choose a day either by day number or by
/// weekday and week of month.
/// </summary>
[DataContract(Namespace = "http://www.vendor.example/ws/crm/NetServer/11.13.0.0")]
[Serializable]
public abstract class RecurrenceWeekOfMonthPattern : RecurrencePatternBase, IEquatable<RecurrenceWeekOfMonthPattern>
{
    private Weekday _weekday;
    private int _day;
    private WeekOfMonth _weekOfMonth;

    [DataMember]
    public int Day
    {
        get
        {
            return _day;
        }

        set
        {
            _day = value;
        }
    }

    [DataMember]
    public Weekday Weekday
    {
        get
        {
            return _weekday;
        }

        set
        {
            _weekday = value;
        }
    }

    [DataMember]
    public WeekOfMonth WeekOfMonth
    {
        get
        {
            return _weekOfMonth;
        }

        set
        {
            _weekOfMonth = value;
        }
    }

    /// <summary>
    /// Compares only Day, WeekOfMonth and Weekday; Cycle and the derived pattern value are compared
    /// by the derived overloads. With a null other, each other?.X is a null nullable, so Day ==
    /// null is false and the result is false.
    /// </summary>
    public bool Equals(RecurrenceWeekOfMonthPattern other)
    {
        return (Day == other?.Day) && (WeekOfMonth == other?.WeekOfMonth) && (Weekday == other?.Weekday);
    }

    protected override void CopyTo(RecurrencePatternBase destination)
    {
        base.CopyTo(destination);
        // The cast throws if destination is not a week-of-month pattern; the Clone methods in this
        // file always pass a fresh instance of the caller's own type, so it holds.
        var destination_2 = (RecurrenceWeekOfMonthPattern)destination;

        destination_2._weekday = _weekday;
        destination_2._day = _day;
        destination_2._weekOfMonth = _weekOfMonth;
    }
}

/// <summary>
///     This class is used to hold RecurrenceDayPattern data.
/// </summary>
[DataContract(Namespace = "http://www.vendor.example/ws/crm/NetServer/11.13.0.0")]
[Serializable]
public class RecurrenceDayPattern : RecurrencePatternBase, IEquatable<RecurrenceDayPattern>
{
    private RecurrenceDailyPattern _pattern;

    [DataMember]
    public RecurrenceDailyPattern Pattern
    {
        get
        {
            return _pattern;
        }

        set
        {
            _pattern = value;
        }
    }

    /// <summary>
    /// Delegates to the base property, so the value lives in the shared _cycle field and is copied
    /// by the base CopyTo.
    /// </summary>
    [DataMember]
    public override int Cycle
    {
        get => base.Cycle;
        set => base.Cycle = value;
    }

    public override object Clone()
    {
        var pattern = new RecurrenceDayPattern();
        // For this class CopyTo is the base version and copies only the cycle; the daily pattern
        // value is set separately on the next line.
        CopyTo(pattern);
        pattern._pattern = _pattern;

        return pattern;
    }

    /// <summary>
    /// When other is null, Cycle == other?.Cycle compares an int with a null int? and yields false,
    /// so the whole result is false.
    /// </summary>
    public bool Equals(RecurrenceDayPattern other)
    {
        return (Pattern == other?.Pattern) && (Cycle == other?.Cycle);
    }
}

/// <summary>
///     This class is used to hold RecurrenceWeekPattern data.
/// </summary>
[DataContract(Namespace = "http://www.vendor.example/ws/crm/NetServer/11.13.0.0")]
[Serializable]
public class RecurrenceWeekPattern : RecurrencePatternBase, IEquatable<RecurrenceWeekPattern>
{
    private Weekday _weekdays;

    [DataMember]
    public Weekday Weekdays
    {
        get
        {
            return _weekdays;
        }

        set
        {
            _weekdays = value;
        }
    }

    /// <summary>
    /// Same delegation as in the other patterns; the stored value stays in the base _cycle field.
    /// </summary>
    [DataMember]
    public override int Cycle
    {
        get => base.Cycle;
        set => base.Cycle = value;
    }

    public override object Clone()
    {
        var pattern = new RecurrenceWeekPattern();
        // CopyTo copies only the cycle here, so the weekday value must be assigned afterwards for
        // the clone to match.
        CopyTo(pattern);
        pattern._weekdays = _weekdays;

        return pattern;
    }

    public bool Equals(RecurrenceWeekPattern other)
    {
        // Weekdays and Cycle must both match; a null other makes the Cycle comparison false and
        // the result false.
        return (Weekdays == other?.Weekdays) && (Cycle == other?.Cycle);
    }
}

/// <summary>
///     This class is used to hold RecurrenceMonthPattern data.
/// </summary>
[DataContract(Namespace = "http://www.vendor.example/ws/crm/NetServer/11.13.0.0")]
[Serializable]
public class RecurrenceMonthPattern : RecurrenceWeekOfMonthPattern, IEquatable<RecurrenceMonthPattern>
{
    private RecurrenceMonthlyPattern _pattern;

    [DataMember]
    public RecurrenceMonthlyPattern Pattern
    {
        get
        {
            return _pattern;
        }

        set
        {
            _pattern = value;
        }
    }

    [DataMember]
    public override int Cycle
    {
        get => base.Cycle;
        set => base.Cycle = value;
    }

    public override object Clone()
    {
        var pattern = new RecurrenceMonthPattern();
        // CopyTo resolves to the week-of-month override, which copies the cycle and then the
        // weekday, day and week-of-month values before the monthly pattern value is set.
        CopyTo(pattern);
        pattern._pattern = _pattern;

        return pattern;
    }

    public bool Equals(RecurrenceMonthPattern other)
    {
        // base.Equals binds to the RecurrenceWeekOfMonthPattern overload, which is more specific
        // than object.Equals, so Day, WeekOfMonth and Weekday are compared as well. Example: two
        // month patterns with equal Pattern and Cycle but Day 3 versus Day 4 compare as not equal.
        return (Pattern == other?.Pattern) && (Cycle == other?.Cycle) && (base.Equals(other));
    }
}

/// <summary>
///     This class is used to store RecurrenceYearPattern data.
/// </summary>
[DataContract(Namespace = "http://www.vendor.example/ws/crm/NetServer/11.13.0.0")]
[Serializable]
public class RecurrenceYearPattern : RecurrenceWeekOfMonthPattern, IEquatable<RecurrenceYearPattern>
{
    private RecurrenceYearlyPattern _pattern;

    [DataMember]
    public RecurrenceYearlyPattern Pattern
    {
        get
        {
            return _pattern;
        }

        set
        {
            _pattern = value;
        }
    }

    [DataMember]
    public override int Cycle
    {
        get => base.Cycle;
        set => base.Cycle = value;
    }

    public override object Clone()
    {
        var pattern = new RecurrenceYearPattern();
        // As in the month pattern, this copies the cycle and the three week-of-month fields; the
        // yearly value follows.
        CopyTo(pattern);
        pattern._pattern = _pattern;

        return pattern;
    }

    public bool Equals(RecurrenceYearPattern other)
    {
        // Combines the yearly value and Cycle with the base comparison of Day, WeekOfMonth and
        // Weekday; a null other yields false.
        return (Pattern == other?.Pattern) && (Cycle == other?.Cycle) && (base.Equals(other));
    }
}

/// <summary>
///     This class is used to hold Recurrence data.
/// </summary>
[DataContract(Namespace = "http://www.vendor.example/ws/crm/NetServer/11.13.0.0")]
[Serializable]
public class RecurrenceInfo : ICloneable, IEquatable<RecurrenceInfo>
{
    private int _recurrenceId;
    private DateTime _startDate;
    private DateTime _endDate;
    private int _recurrenceCounter;
    private RecurrenceEndType _recurrenceEndType;
    private RecurrencePattern _pattern;
    private RecurrenceDayPattern _dayPattern;
    private RecurrenceWeekPattern _weekPattern;
    private RecurrenceMonthPattern _monthPattern;
    private RecurrenceYearPattern _yearPattern;
    private RecurrenceDate[] _dates;
    private bool _isRecurrence;

    /// <summary>
    ///     Constructor.
    /// </summary>
    public RecurrenceInfo()
    {
        // All four pattern objects start non-null. The dates array stays null, the dates stay at
        // DateTime.MinValue, and the other fields keep their defaults until set.
        _dayPattern = new RecurrenceDayPattern();
        _weekPattern = new RecurrenceWeekPattern();
        _monthPattern = new RecurrenceMonthPattern();
        _yearPattern = new RecurrenceYearPattern();
    }

    /// <summary>
    ///     Gets/Sets the RecurrenceId.
    /// </summary>
    [DataMember]
    public int RecurrenceId
    {
        get
        {
            return _recurrenceId;
        }

        set
        {
            _recurrenceId = value;
        }
    }

    /// <summary>
    ///     Gets/Sets the StartDate.
    /// </summary>
    [DataMember]
    [TimeZoneHint(TimeZoneInterpretation.SalesBaseTime, TimeZoneDiaryAdjustment.DiaryTimezone)]
    public DateTime StartDate
    {
        get
        {
            return _startDate;
        }

        set
        {
            _startDate = value;
        }
    }

    /// <summary>
    ///     Gets/Sets the EndDate.
    /// </summary>
    [DataMember]
    [TimeZoneHint(TimeZoneInterpretation.SalesBaseTime, TimeZoneDiaryAdjustment.DiaryTimezone)]
    public DateTime EndDate
    {
        get
        {
            return _endDate;
        }

        set
        {
            _endDate = value;
        }
    }

    /// <summary>
    ///     Gets/Sets the RecurrenceCounter.
    /// </summary>
    [DataMember]
    public int RecurrenceCounter
    {
        get
        {
            return _recurrenceCounter;
        }

        set
        {
            _recurrenceCounter = value;
        }
    }

    /// <summary>
    ///     Gets/Sets the RecurrenceEndType.
    /// </summary>
    [DataMember]
    public RecurrenceEndType RecurrenceEndType
    {
        get
        {
            return _recurrenceEndType;
        }

        set
        {
            _recurrenceEndType = value;
        }
    }

    /// <summary>
    ///     Gets/Sets the Pattern.
    /// </summary>
    [DataMember]
    public RecurrencePattern Pattern
    {
        get
        {
            return _pattern;
        }

        set
        {
            _pattern = value;
        }
    }

    /// <summary>
    ///     Gets/Sets the DayPattern.
    /// </summary>
    [DataMember]
    public RecurrenceDayPattern DayPattern
    {
        get
        {
            return _dayPattern;
        }

        set
        {
            _dayPattern = value;
        }
    }

    /// <summary>
    ///     Gets/Sets the WeekPattern.
    /// </summary>
    [DataMember]
    public RecurrenceWeekPattern WeekPattern
    {
        get
        {
            return _weekPattern;
        }

        set
        {
            _weekPattern = value;
        }
    }

    /// <summary>
    ///     Gets/Sets the MonthPattern.
    /// </summary>
    [DataMember]
    public RecurrenceMonthPattern MonthPattern
    {
        get
        {
            return _monthPattern;
        }

        set
        {
            _monthPattern = value;
        }
    }

    /// <summary>
    ///     Gets/Sets the YearPattern.
    /// </summary>
    [DataMember]
    public RecurrenceYearPattern YearPattern
    {
        get
        {
            return _yearPattern;
        }

        set
        {
            _yearPattern = value;
        }
    }

    /// <summary>
    ///     Gets/Sets the Dates.
    /// </summary>
    [DataMember]
    public RecurrenceDate[] Dates
    {
        get
        {
            return _dates;
        }

        set
        {
            _dates = value;
        }
    }

    /// <summary>
    ///     Gets/Sets the IsRecurrence value.
    /// </summary>
    [DataMember]
    public bool IsRecurrence
    {
        get
        {
            return _isRecurrence;
        }

        set
        {
            _isRecurrence = value;
        }
    }

    /// <summary>
    /// Prepends prefix to whatever ToString returns for the runtime type; this class itself does
    /// not override ToString.
    /// </summary>
    public string ToString(string prefix)
    {
        return prefix + ToString();
    }

    /// <summary>
    ///     Clones this instance.
    /// </summary>
    public object Clone()
    {
        // The new instance already holds default pattern objects from its constructor; the null
        // checks below replace them only when the source has a pattern.
        var info = new RecurrenceInfo();

        info._recurrenceId = _recurrenceId;
        info._startDate = _startDate;
        info._endDate = _endDate;
        info._recurrenceCounter = _recurrenceCounter;
        info._recurrenceEndType = _recurrenceEndType;
        info._pattern = _pattern;
        info._isRecurrence = _isRecurrence;

        // If the source pattern is null, the clone keeps its constructor-created default instead
        // of null.
        if (_dayPattern != null)
        {
            // Each pattern Clone returns a new object, so editing the clone's patterns leaves the
            // source untouched.
            info._dayPattern = (RecurrenceDayPattern)_dayPattern.Clone();
        }

        if (_weekPattern != null)
        {
            info._weekPattern = (RecurrenceWeekPattern)_weekPattern.Clone();
        }

        if (_monthPattern != null)
        {
            info._monthPattern = (RecurrenceMonthPattern)_monthPattern.Clone();
        }

        if (_yearPattern != null)
        {
            info._yearPattern = (RecurrenceYearPattern)_yearPattern.Clone();
        }

        if (_dates != null)
        {
            // Array.Clone makes a shallow copy: a new array holding the same element values, so
            // the two arrays can be resized or reassigned independently.
            info._dates = (RecurrenceDate[])_dates.Clone();
        }

        return info;
    }

    public bool Equals(RecurrenceInfo other)
    {
        // Returns false for a null other. Otherwise it requires equal id, flag, dates, counter,
        // end type and selected pattern. Each pattern object must equal its counterpart through
        // its typed Equals, and a null pattern matches only another null. Dates is not part of the
        // comparison.
        return (other != null) && (RecurrenceId == other.RecurrenceId) && (IsRecurrence == other.IsRecurrence) && (StartDate.Equals(other.StartDate)) && (EndDate.Equals(other.EndDate)) && (RecurrenceCounter == other.RecurrenceCounter) && (RecurrenceEndType.Equals(other.RecurrenceEndType)) && (Pattern.Equals(other.Pattern)) && ((DayPattern != null) ? DayPattern.Equals(other.DayPattern) : (other?.DayPattern == null)) && ((WeekPattern != null) ? WeekPattern.Equals(other.WeekPattern) : (other?.WeekPattern == null)) && ((MonthPattern != null) ? MonthPattern.Equals(other.MonthPattern) : (other?.MonthPattern == null)) && ((YearPattern != null) ? YearPattern.Equals(other.YearPattern) : (other?.YearPattern == null));
    }
}
