using System;

using Microsoft.Extensions.Logging;

using ZenreTix.Util;

#nullable enable

namespace ZenreTix.Security.Principal;

/// <summary>
/// The SoTimeZone class is used to get/set the Associate Time Zone for the current logged in associate.
/// Associate Time Zone is the default TimeZone used by the system for each associate.
/// The hierarchy of getting the Associate TimeZone is the following:
///  - If the associate time zone is set, this is used as Associate Time Zone.
///  - If it is not set, the base time zone of the system is returned
/// </summary>
public class SoTimeZone : ISoTimeZone
{
	private int _soTimeZoneId = 0;
	private readonly ILogger<SoTimeZone> _logger;

	public SoTimeZone(ILogger<SoTimeZone> logger)
	{
		_logger = logger;
	}

	public int TimeZoneId
	{
		get
		{
			// Zero means no zone has been chosen. While the converter is initializing, or before
			// base zone data exists, zero is returned as is.
			if (_soTimeZoneId == 0 && !TimeConverter.IsInitializing && TimeConverter.BaseTimeZoneData != null)
			{
				_logger.LogTrace("TimeZone is not set. Using Base Time Zone {timezoneId} as default for {associate}", TimeConverter.BaseTimeZoneData.TZLocationID,  SoContext.CurrentPrincipal?.GetAssociate());
				return TimeConverter.BaseTimeZoneData.TZLocationID;
			}

			return _soTimeZoneId;
		}
		set
		{
			// Only real changes are logged. Assigning zero clears the choice, so the getter falls
			// back to the base zone again.
			if (_soTimeZoneId != value)
				_logger.LogTrace("TimeZone is changed to {TimeZoneId} from {timezoneId} for {associate}", value, _soTimeZoneId, SoContext.CurrentPrincipal?.GetAssociate());

			_soTimeZoneId = value;
		}
	}
}
