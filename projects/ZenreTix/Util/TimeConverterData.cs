using System;
using System.Collections.Generic;
using ZenreTix.CRM; //TimeZoneData
using ZenreTix.CRM.Database;
using ZenreTix.Factory;
using ZenreTix.Threading;
using ZenreTix.TimeZone;

namespace ZenreTix.Util
{
	/// <summary>
	///
	/// Caching for TimeConverter
	///
	/// Responsible for accessing the database to fetch the required TimeZone data for TimeConverter
	///
	///</summary>
	[SoInject("Database")]
	public class TimeConverterData
	{
		private int _baseOffsetId;
		private Dictionary<int, TimeZoneData> _timeZoneDataById;
		private Dictionary<string, TimeZoneData> _timeZoneDataByCode;
		private TimeZoneData[] _timeZoneData;
		private bool _reloadRequested;
		private readonly object _isInitializingLock = new object();

		[SoInjectConstructor]
		private TimeConverterData() { }

		/// <summary>
		/// Throw an exception if we are not properly setup.
		/// </summary>
		private void VerifyInitialized()
		{
			try
			{
				if (!IsInitialized)
				{
					Initialize();
				}
			}
			catch (Exception x)
			{
				// Any load failure reaches callers of every accessor as this wrapping exception.
				throw new Exception("Unable to initalize TimeZoneData: " + x.Message, x);
			}
		}

		private void Initialize()
		{
			// IsInitialized is checked again inside the lock, so only the first waiting thread
			// loads the data and the others return. IsInitializing stays true for the whole locked
			// section, including that early return.
			lock (_isInitializingLock)
			{
				IsInitializing = true;
				try
				{
					if (IsInitialized)
					{
						return;
					}
					// Configuration must be available before the fetcher is created. Both async
					// fetches are then waited on synchronously.
					OnlineConfigWaiter.WaitForConfig("TimeConverterData");
					var fetcher = ClassFactory.CreateRequired<ITimeConverterDataFetcher>();
					var timeZoneData = SafeBlockingTasks.SafeBlock(() => fetcher.GetTimeZoneDataAsync());
					var baseTimeZoneId = SafeBlockingTasks.SafeBlock(() => fetcher.GetBaseTimeZoneIdAsync());
					InitalizeTimeZoneInfo(timeZoneData, baseTimeZoneId);
					_baseOffsetId = baseTimeZoneId;
				}
				finally
				{
					IsInitializing = false;
				}
			}
		}

		internal bool IsInitializing { get; private set; }

		/// <summary>
		/// Setting the reload flag is what lets InitalizeTimeZoneInfo rebuild all three
		/// tables during the reload; until then IsInitialized is false, so the fetcher reads
		/// the database again instead of returning the cached data.
		/// </summary>
		internal void Clear()
		{
			lock (_isInitializingLock)
			{
				_reloadRequested = true;
				Initialize();
			}
		}

		internal bool IsInitialized
		{
			get
			{
				return _timeZoneDataById != null && _timeZoneDataByCode != null && !_reloadRequested;
			}
		}

		/// <summary>
		/// Initialize the time zone data. Don't over write if it is already initialized.
		/// </summary>
		/// <param name="timeZoneData">Full inflated time zone data</param>
		/// <param name="baseTimeZoneId">The ID of the select time zone. In 11.2 it is the "user's" time zone</param>
		private void InitalizeTimeZoneInfo(TimeZoneData[] timeZoneData, int baseTimeZoneId)
		{
			_baseOffsetId = baseTimeZoneId;
			// Once the tables are built they are kept unless a reload was requested, and only the base id is updated.
			if (_timeZoneDataById != null && !_reloadRequested)
			{
				return;
			}

			var timeZoneDataById = new Dictionary<int, TimeZoneData>(timeZoneData.Length);
			var timeZoneDataByCode = new Dictionary<string, TimeZoneData>(timeZoneData.Length, StringComparer.OrdinalIgnoreCase);

			foreach (var timeZone in timeZoneData)
			{
				// Add throws on a duplicate id or a null code. It also throws on codes that differ
				// only by case, since the code map ignores case.
				timeZoneDataById.Add(timeZone.TZLocationID, timeZone);
				timeZoneDataByCode.Add(timeZone.TZLocationCode, timeZone);
			}

			_timeZoneData = timeZoneData;
			_timeZoneDataById = timeZoneDataById;
			_timeZoneDataByCode = timeZoneDataByCode;
			_reloadRequested = false;
		}

		internal TimeZoneData GetTimeZoneDataById(int timeZoneId)
		{
			VerifyInitialized();
			// An unknown id throws KeyNotFoundException here, while the by-code lookup and the Try
			// methods return null or false.
			return _timeZoneDataById[timeZoneId];
		}

		internal bool TryGetTimeZoneDataById(int sourceTZLocation, out TimeZoneData timeZoneData)
		{
			VerifyInitialized();
			timeZoneData = null;
			return _timeZoneDataById != null && _timeZoneDataById.TryGetValue(sourceTZLocation, out timeZoneData);
		}

		internal TimeZoneData GetTimeZoneDataByCode(string timeZoneCode)
		{
			VerifyInitialized();

			if (!_timeZoneDataByCode.ContainsKey(timeZoneCode))
			{
				return null;
			}

			return _timeZoneDataByCode[timeZoneCode];
		}

		internal bool TryGetTimeZoneDataByCode(string timeZoneCode, out TimeZoneData timeZoneData)
		{
			VerifyInitialized();
			timeZoneData = null;
			return _timeZoneDataByCode != null && _timeZoneDataByCode.TryGetValue(timeZoneCode, out timeZoneData);
		}

		internal int BaseOffsetId
		{
			get
			{
				VerifyInitialized();
				return _baseOffsetId;
			}
		}

		internal TimeZoneData[] TimeZoneData
		{
			get
			{
				VerifyInitialized();
				return _timeZoneData;
			}
		}

		internal bool IsTimezoneEnabled
		{
			get
			{
				VerifyInitialized();
				// Time zones count as enabled only when at least one zone was loaded and the base
				// id is not 0.
				return _timeZoneDataById.Count != 0 && _baseOffsetId != 0;
			}
		}
	}
}
