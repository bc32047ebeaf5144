using System;

namespace BraviVan.Shared.CRM.Services;

/// <summary>
/// Indicates how the container holding the attribute is to be interpreted in a
/// dates/time transaction between client and server.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property)]
public class TimeZoneHintAttribute : Attribute
{
	/// <summary>
	/// Whether outgoing date/time values are to be interpreted in local (client) zone or
	/// some other way (ambiguous is default hint)
	/// </summary>
	public TimeZoneInterpretation Hint { get; private set; }

	/// <summary>
	/// Whether/how the settings affect the diary
	/// </summary>
	public TimeZoneDiaryAdjustment DiaryAdjust { get; private set; }

	/// <summary>
	/// Used for DateTime as it doesn't have an empty/default value.
	/// </summary>
	private readonly int _outgoingYear;

	/// <summary>
	/// Gets The correct outgoing DateTime to use for serialization purposes
	/// </summary>
	public DateTime OutgoingDatePart
	{
		get
		{
			// int.MaxValue is the sentinel for "no fixed year", so the date part then follows the
			// current day instead of a constant January 1st.
			return (_outgoingYear != int.MaxValue)
				? new DateTime(_outgoingYear, 1, 1)
				: DateTime.Today;
		}
	}

	/// <summary>
	/// Gets The correct incoming DateTime to use for serialization purposes
	/// </summary>
	public DateTime IncomingDatePart
	{
		get
		{
			// Same sentinel rule as the outgoing part; a year outside 1 to 9999 other than
			// int.MaxValue makes the DateTime constructor throw here.
			return (_incomingYear != int.MaxValue)
				? new DateTime(_incomingYear, 1, 1)
				: DateTime.Today;
		}
	}

	/// <summary>
	/// Used for DateTime as it doesn't have an empty/default value.
	/// </summary>
	private readonly int _incomingYear;

	/// <summary>
	/// Initializes a new instance of the <see cref="TimeZoneHintAttribute"/> class
	/// with a default <see cref="TimeZoneDiaryAdjustment"/> value.
	/// </summary>
	/// <param name="hint">Whether incoming dates are to be interpreted in local time</param>
	public TimeZoneHintAttribute(TimeZoneInterpretation hint)
	{
		// The two years are set to the int.MaxValue sentinel by this constructor, so both date
		// parts follow the current day; only the year-taking constructor sets fixed years.
		Hint = hint;
		DiaryAdjust = TimeZoneDiaryAdjustment.None;
		_outgoingYear = int.MaxValue;
		_incomingYear = int.MaxValue;
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="TimeZoneHintAttribute"/> class
	/// </summary>
	/// <param name="hint">Whether incoming dates are to be interpreted in local time</param>
	/// <param name="diary">Whether the diary should be updated if incoming & outgoing zones are different</param>
	public TimeZoneHintAttribute(TimeZoneInterpretation hint, TimeZoneDiaryAdjustment diary)
	{
		Hint = hint;
		DiaryAdjust = diary;
		_outgoingYear = int.MaxValue;
		_incomingYear = int.MaxValue;
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="TimeZoneHintAttribute"/> class
	/// for managing DateTime values (which do not have a null value)
	/// </summary>
	/// <param name="hint">Whether incoming dates are to be interpreted in local time</param>
	/// <param name="outgoingDateYear">Year used for the outgoing date part (int.MaxValue means today)</param>
	/// <param name="incomingDateYear">Year used for the incoming date part (int.MaxValue means today)</param>
	public TimeZoneHintAttribute(TimeZoneInterpretation hint, int outgoingDateYear, int incomingDateYear)
	{
		// DiaryAdjust is not set here and stays at the enum's default value.
		Hint = hint;
		_outgoingYear = outgoingDateYear;
		_incomingYear = incomingDateYear;
	}

	/// <inheritdoc/>
	public override string ToString()
	{
		// Only the hint is shown; diary adjustment and years are left out of the text.
		return Hint.ToString();
	}
}
