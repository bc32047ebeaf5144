/*
 * Runs a periodic usage-statistics collection in the background for one database context. The
 * constructor reads the stored consent preferences under a process-wide lock, reports any change
 * in consent to the usage-stat service, and then either starts a below-normal-priority thread or
 * only writes a next-run time 24 hours ahead. The thread takes a database lock kept in a
 * "DataCollection" user preference row and calls the subclass's CollectAndReport. It then acts on
 * the server's reply, writes the next run time to a registry row and releases the lock with the
 * updated collection state. CreateRequest and CreateClient build the service requests and the
 * client.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using ZenreTix.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Contracts.UsageStats;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.License;
using ZenreTix.Util;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;

namespace ZenreTix.CallHome
{
	/// <summary>
	/// Building an instance starts the work: the consent check runs inside the constructor, and
	/// collection follows on a separate thread.
	/// </summary>
	public abstract class PeriodicCallHomeBase
	{
		/// <summary>
		/// Returned by CollectAndReport. RunCollectionCycle limits TimeToNextCollection before
		/// scheduling, and ReleaseLock stores PointInTime and, for an exhaustive run, the current
		/// UTC time.
		/// </summary>
		public class CollectionResult
		{
			public bool WasThisCollectionExhaustive;
			public int PointInTime;
			public TimeSpan TimeToNextCollection;
			public UsageStatResult ResultFromServer;
		}

		/// <summary>
		/// Built from the status preference row. LockFlag is the row's UpdatedCount column, used as
		/// a lock counter. NextCollection, LastExhaustive and LastPointInTime are parsed from the
		/// pipe-separated Prefvalue.
		/// </summary>
		public class CollectionLockInfo
		{
			public bool LockObtained;
			public int UserPreferenceId;
			public DateTime LastUpdated;
			public int LockFlag;
			public DateTime NextCollection;
			public DateTime LastExhaustive;
			public int LastPointInTime;
		}

		/// <summary>
		/// Static, so the consent check and its preference writes run one at a time across all
		/// instances in the process.
		/// </summary>
		[AllowedMultitenantStatic]
		private static object _optoutPreferenceLock = new object();

		private readonly string _statusPrefKey;
		private readonly string _optoutPrefKey;
		/// <summary>
		/// Id of the registry row that ScheduleNextRun loads and overwrites with the next run time.
		/// </summary>
		private int _csRegistryId;

		/// <summary>
		/// Captured on the constructing thread so RunCollectionCycle can enter the same database
		/// context on its own thread.
		/// </summary>
		protected string _contextIdentifier;

		/// <summary>
		/// Assembly name prefixes that CreateRequest reports besides "zenretix". They are compared
		/// against the lower-cased full name, so they must be lower case.
		/// </summary>
		[AllowedMultitenantStatic]
		private static readonly string[] _includeAssemblies =
		{
			"sobatchprocessing",
			"sobatchservice",
			"bravivan",
			"quadador",
			"solicense",
			"somail"
		};

		/// <summary>
		/// Called on the background thread only after AcquireLock succeeded. ReleaseLock runs
		/// afterwards whether this returns or throws.
		/// </summary>
		abstract protected CollectionResult CollectAndReport(CollectionLockInfo lockInfo);

		/// <summary>
		/// Incremented before the thread is created and decremented when RunCollectionCycle ends,
		/// or at once if Start throws. This keeps IsProcessingRunning true exactly while a cycle is
		/// pending or running.
		/// </summary>
		private long _numBackgroundThreadsRunning;
		public bool IsProcessingRunning
		{
			get { return Interlocked.Read(ref this._numBackgroundThreadsRunning) != 0; }
		}

		protected PeriodicCallHomeBase(string statusprefKey, string optoutPrefKey, int csRegistryId)
		{
			_statusPrefKey = statusprefKey;
			_optoutPrefKey = optoutPrefKey;
			_csRegistryId = csRegistryId;
			_contextIdentifier = QuadaDorContext.GetCurrent().ContextIdentifier;

			if (CheckAndReportOptInStatus())
			{
				// the data collection obvously wants to be reported
				Interlocked.Increment(ref this._numBackgroundThreadsRunning);
				System.Threading.Thread thread =
					new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(RunCollectionCycle));
				thread.Name = GetType().FullName;
				thread.Priority = System.Threading.ThreadPriority.BelowNormal;
				try
				{
					// The argument is ignored by RunCollectionCycle.
					thread.Start(null);
				}
				catch
				{
					Interlocked.Decrement(ref this._numBackgroundThreadsRunning);
				}
			}
			else
			{
				// Without consent no thread starts, but the registry row still gets a run time 24
				// hours from now.
				ScheduleNextRun(new TimeSpan(24, 0, 0));
			}
		}

		private const int PreferenceNotSet = -1; // Nothing in database
		private const int NotSetButReported = -2; // We put this in database to avoid that this dude shows up in many reports even though it's a random machine
		private const int ConsentGiven = 1;
		private const int ConsentDenied = 0;
		private const int lockAssumeDeadSec = 86400; // if locked for over 24 hours, we break it

		/// <summary>
		/// Compares the user's choice ("Configured" + key) with the state last acted on ("Running"
		/// + key) and returns whether collection may run. Example, consent needed and both unset
		/// (-1): oldConsent is false, Running becomes -2, the status is reported, and false is
		/// returned. On the next start the -1/-2 branch returns false without reporting, until a
		/// license no longer needs consent.
		/// </summary>
		private bool CheckAndReportOptInStatus()
		{
			using (ConnectionFactory.BeginUseRawConnection())
			{
				lock (_optoutPreferenceLock)
				{
					int configuredPref = SoPreference.GetInt(
						"DataCollection", "Configured" + this._optoutPrefKey, PreferenceNotSet);
					int reportedPref = SoPreference.GetInt(
						"DataCollection", "Running" + this._optoutPrefKey, PreferenceNotSet);

					bool needConsent = ClassFactory.Create<ConsentLicenseFetcher>().NeedConsent();

					// lets see what consent used to be - is true if:
					// Configured = 1 and need consent
					// Configured != 1 and no need consent
					// configured == -1 and reported == -2   # We've never had user input, and now a license was added that needs consent. Ask again. 
					bool oldConsent = false;
					int resultForNextTime = PreferenceNotSet;

					if (configuredPref == PreferenceNotSet && reportedPref == NotSetButReported)
					{
						// we've never had user answer, and we've never had a license that needed it. But now it has? Ask it again.
						return !needConsent;
					}

					if (needConsent)
					{
						oldConsent = (configuredPref == ConsentGiven);
					}
					else
					{
						// When consent is not required, anything but an explicit 0 counts as
						// consent, including an unset -1.
						oldConsent = (configuredPref != ConsentDenied);
					}

					// True when both are unset, which the inequality alone would miss, or when the
					// choice differs from the last state acted on. Example: configured 1 and
					// running 1 gives false, so nothing is reported.
					bool reportingWouldBeNew = (configuredPref == PreferenceNotSet && reportedPref == PreferenceNotSet) ||
					                           configuredPref != reportedPref;
					if (configuredPref == PreferenceNotSet)
					{
						resultForNextTime = NotSetButReported;
					}
					else
					{
						resultForNextTime = oldConsent ? ConsentGiven : ConsentDenied;
					}

					// Running is written only when it changes, so repeated startups with a stable
					// choice write nothing.
					if (resultForNextTime != reportedPref)
					{
						SoPreference.SetPreference(
							"DataCollection", "Running" + this._optoutPrefKey, resultForNextTime.ToString(),
							0, ZenreTix.Data.PreferenceLevel.Database, true, true);
					}

					if (reportingWouldBeNew)
					{
						ReportOptInStatus();
					}

					return oldConsent;
				}
			}
		}

		/// <summary>
		/// Starts from a default of opted out with "Question not answered", then overwrites each
		/// part from the database-level ConfiguredStatistics and ConfiguredUserSync rows. For each
		/// row the person's name comes from left-joined associate and person tables.
		/// </summary>
		private static void ReportOptInStatus()
		{
			OptOut2Request request = CreateRequest<OptOut2Request>();
			request.OptOutUsageStats = true;
			request.NameUsageStats = "Question not answered";
			request.ChangeDateUsageStats = DateTime.UtcNow;
			request.OptOutUserSync = true;
			request.NameUserSync = "Question not answered";
			request.ChangeDateUserSync = DateTime.UtcNow;

			var select = S.NewSelect<UserPreferenceTableInfo>(t => t.Prefsection.Equal("DataCollection")
				.And(t.Prefkey.In("ConfiguredStatistics", "ConfiguredUserSync"))
				.And(t.Deflevel.Equal(PreferenceLevel.Database)));

			var updatedCont = TablesInfo.GetAssociateTableInfo();
			var registeredCont = TablesInfo.GetAssociateTableInfo();
			var updatedPers = TablesInfo.GetPersonTableInfo();
			var registeredPers = TablesInfo.GetPersonTableInfo();

			select.JoinRestriction.LeftOuterJoin(select.Table.UpdatedAssociateId.Equal(updatedCont.AssociateId));
			select.JoinRestriction.LeftOuterJoin(updatedCont.PersonId.Equal(updatedPers.PersonId));
			select.JoinRestriction.LeftOuterJoin(select.Table.RegisteredAssociateId.Equal(registeredCont.AssociateId));
			select.JoinRestriction.LeftOuterJoin(registeredCont.PersonId.Equal(registeredPers.PersonId));
			select.ReturnFields.Add(select.Table.Prefkey, select.Table.Prefvalue, select.Table.Registered,
				select.Table.Updated, updatedCont.AssociateId, updatedPers.Firstname, updatedPers.MiddleName,
				updatedPers.Lastname, registeredCont.AssociateId,
				registeredPers.Firstname, registeredPers.MiddleName, registeredPers.Lastname);

			using (var helper = new QueryExecutionHelper(select))
			{
				while (helper.Reader.Read())
				{
					// The updater is preferred. A row whose Updated is DateTime.MinValue was never
					// updated, so the registration time and the registering person are used
					// instead.
					var who = String.Format("{0} ({1})",
						PersonNameFormatter.GetFullName(helper.Reader.GetString(updatedPers.Firstname),
							helper.Reader.GetString(updatedPers.MiddleName),
							helper.Reader.GetString(updatedPers.Lastname)), helper.Reader.GetInt32(updatedCont.AssociateId));
					var when = helper.Reader.GetDateTime(select.Table.Updated);
					if (when == DateTime.MinValue)
					{
						when = helper.Reader.GetDateTime(select.Table.Registered);
						who = String.Format("{0} ({1})",
							PersonNameFormatter.GetFullName(helper.Reader.GetString(registeredPers.Firstname),
								helper.Reader.GetString(registeredPers.MiddleName),
								helper.Reader.GetString(registeredPers.Lastname)), helper.Reader.GetInt32(registeredCont.AssociateId));
					}

					// Any value that does not parse as true, with false as the fallback, is
					// reported as no consent.
					var isNoConsent = !SoPreference.ParseBooleanPreference(
						helper.Reader.GetString(select.Table.Prefvalue), false);
					// The select returns only the two keys, so every row that is not
					// ConfiguredStatistics fills the user-sync fields.
					if (helper.Reader.GetString(select.Table.Prefkey) == "ConfiguredStatistics")
					{
						request.OptOutUsageStats = isNoConsent;
						request.NameUsageStats = who;
						request.ChangeDateUsageStats = when;
					}
					else
					{
						request.OptOutUserSync = isNoConsent;
						request.NameUserSync = who;
						request.ChangeDateUserSync = when;
					}
				}
			}

			// Only the usage-stats name is checked. If no statistics row was found and no consent
			// is needed, both parts are reported as opted in.
			if (request.NameUsageStats == "Question not answered" &&
			    !ClassFactory.Create<ConsentLicenseFetcher>().NeedConsent())
			{
				request.NameUsageStats = "Consent not needed, no explicit consent given/denied";
				request.NameUserSync = "Consent not needed, no explicit consent given/denied";
				request.OptOutUsageStats = false;
				request.OptOutUserSync = false;
			}

			// A send failure is logged and not rethrown, so the constructor's consent check still
			// returns normally.
			try
			{
				CreateClient().OptOut2(request);
			}
			catch (Exception ex)
			{
				SoLogger.LogError<PeriodicCallHomeBase>(ex, "");
			}
		}

		private void RunCollectionCycle(object dummy)
		{
			IDisposable contextAche = null;

			try
			{
				// The context is entered only when the thread's current one differs, and it is
				// disposed in the outer finally.
				if (QuadaDorContext.GetCurrent().ContextIdentifier != _contextIdentifier)
					contextAche = QuadaDorContext.EnterDatabaseContext(_contextIdentifier);

				using (ConnectionFactory.BeginUseRawConnection())
				{
					var rand = new TSRandom();
					int sleepSeconds = 12 * 60 * 60 + (rand.Next() % 120) * 60 - 60 * 60;

					CollectionResult collectionResult = null;
					var lockInfo = AcquireLock();
					// Another holder has the lock: the cycle ends without scheduling, and the
					// outer finally still decrements the running counter.
					if (!lockInfo.LockObtained)
						return;
					TimeSpan timeToWait = TimeSpan.FromSeconds(sleepSeconds);
					try
					{
						collectionResult = CollectAndReport(lockInfo);

						timeToWait = collectionResult.TimeToNextCollection;
						// The server's wait is bounded: at least 1 hour after an exhaustive run,
						// at least 1 minute after a partial one, and at most 30 days in every
						// case. Example: exhaustive with 10 minutes gives 1 hour, partial with 20
						// seconds gives 1 minute, and 45 days gives 30 days.
						if (collectionResult.WasThisCollectionExhaustive && timeToWait.TotalHours <= 1.0)
						{
							timeToWait = TimeSpan.FromHours(1);
						}
						if (!collectionResult.WasThisCollectionExhaustive && timeToWait.TotalMinutes <= 1.0)
						{
							timeToWait = TimeSpan.FromMinutes(1);
						}

						if (timeToWait.TotalDays > 30)
						{
							timeToWait = TimeSpan.FromDays(30);
						}

						if (collectionResult.ResultFromServer != null && collectionResult.ResultFromServer.PleaseCheckLicense)
						{
							LicenseManager.GetCurrent().LoadNewLicenseFromServerIfNeeded();
						}

						if (collectionResult.ResultFromServer != null &&
						    !string.IsNullOrWhiteSpace(collectionResult.ResultFromServer.NextCollectionUrl))
						{
							// Stored at HardDefault level under "CollectionUrl", the key
							// CreateClient reads first, so later clients use the server-supplied
							// address.
							SoPreference.SetPreference("DataCollection", "CollectionUrl",
								collectionResult.ResultFromServer.NextCollectionUrl, 0,
								ZenreTix.Data.PreferenceLevel.HardDefault, true, true);
						}

						// Deletes every database-level ConfiguredStatistics and ConfiguredUserSync
						// row in one batch. The next consent check then sees the choice as unset.
						if (collectionResult.ResultFromServer != null &&
						    collectionResult.ResultFromServer.AdditionalInfo.GetNamedBoolValue("ResetConsent"))
						{
							// delete -ALL- consent preferences

							var select = S.NewSelect<UserPreferenceTableInfo>(t => t.Prefsection.Equal("DataCollection")
								.And(t.Prefkey.In("ConfiguredStatistics", "ConfiguredUserSync"))
								.And(t.Deflevel.Equal(PreferenceLevel.Database)));

							var batch = new BatchSave();
							batch.AddRange(select.Records(t => t.UserpreferenceId)
								.Select(r => S.NewDelete<UserPreferenceTableInfo>(r.Table.UserpreferenceId[r]) as Delete));
							batch.ExecuteNonQuery();
						}

						// Reached only when the collection and the server handling did not throw.
						ScheduleNextRun(timeToWait);
					}
					finally
					{
						// Once the lock is held it is always released. collectionResult is null if
						// CollectAndReport threw.
						ReleaseLock(lockInfo, collectionResult);
					}
				}
			}
			finally
			{
				if (contextAche != null) contextAche.Dispose();
				Interlocked.Decrement(ref this._numBackgroundThreadsRunning);
			}
		}

		/// <summary>
		/// Loads the registry row by id through a custom search and overwrites its value with local
		/// time plus the wait. Example: 10:00 plus 1 hour stores "yyyy-MM-dd 11:00:00". The colons
		/// are escaped so they stay literal under any culture.
		/// </summary>
		private void ScheduleNextRun(TimeSpan timeToWait)
		{
			var search = new RegistryRow.CustomSearch();
			search.Restriction = search.TableInfo.RegId.Equal(this._csRegistryId);
			var r = search.ToRegistryRow();
			r.RegId = this._csRegistryId;
			r.RegValue = String.Format("{0:yyyy-MM-dd HH\\:mm\\:ss}", DateTime.Now + timeToWait);
			r.Save();
		}

		/// <summary>
		/// Takes the lock by incrementing the row's UpdatedCount and checking, in the same
		/// transaction, that it moved to the expected value. LockObtained is true only on a commit.
		/// </summary>
		private CollectionLockInfo AcquireLock()
		{
			// priming preference - this will trigger insert if it doesn't exist. just ignore old value
			CollectionLockInfo lockInfo = GetCollectionLockInfo();
			// A missing row is inserted with MinValue dates and point 0. A failed insert is
			// ignored and the row is read again; if it is still missing, no lock is taken.
			if (lockInfo == null)
			{
				var primingPref = UserPreferenceRow.CreateNew();
				primingPref.Deflevel = PreferenceLevel.Database;
				primingPref.Maxlevel = PreferenceLevel.Database;
				primingPref.OwnerId = 0;
				primingPref.Prefsection = "DataCollection";
				primingPref.Prefkey = this._statusPrefKey;
				primingPref.Prefvalue = String.Format("{0}|{1}|{2}",
					CultureDataFormatter.EncodeDateTime(DateTime.MinValue),
					CultureDataFormatter.EncodeDateTime(DateTime.MinValue),
					CultureDataFormatter.EncodeInt(0));
				try
				{
					primingPref.Save(); // insert if not exist
				}
				catch
				{
				}

				lockInfo = GetCollectionLockInfo();
				if (lockInfo == null)
					return new CollectionLockInfo {LockObtained = false}; // something is very wrong. abort
			}

			// The count expected after the increment. A free lock moves 0 to 1. A lock last
			// updated more than 24 hours ago is taken over, for example LockFlag 3 expects 4.
			// Otherwise the lock is refused.
			int oldCount = 1;
			if (lockInfo.LockFlag > 0)
			{
				if ((DateTime.UtcNow - lockInfo.LastUpdated).TotalHours > (double) (lockAssumeDeadSec / 3600.0))
					oldCount = lockInfo.LockFlag + 1;
				else
					return new CollectionLockInfo {LockObtained = false};
			}

			// increment preference count
			var upTable = TablesInfo.GetUserPreferenceTableInfo();
			// Adds 1 to UpdatedCount on this row by primary key, without writing the travel
			// transaction log.
			var unlockCmd = S.NewUpdate((string.Format("DataCollection {0} lock", this._statusPrefKey)));
			unlockCmd.FieldValuePairs.Add(upTable.UpdatedCount, S.Math.NewAdd(upTable.UpdatedCount, S.Parameter(1)));
			unlockCmd.SetPrimaryKey(upTable.UserpreferenceId);
			unlockCmd.SetPrimaryKeyValue(S.Parameter(lockInfo.UserPreferenceId));
			unlockCmd.DoNotWriteTraveltransactionLog = true;

			var postCheck = S.NewSelect((string.Format("DataCollection {0} lock", this._statusPrefKey)));
			postCheck.Restriction = upTable.UserpreferenceId.Equal(lockInfo.UserPreferenceId);
			postCheck.ReturnFields.Add(upTable.UpdatedCount);

			// try to get a lock, but just go on otherwise
			using (var connection = ConnectionFactory.GetConnection())
			{
				connection.Open();
				// The increment and the read-back share a RepeatableRead transaction. If another
				// increment landed first, the read-back exceeds oldCount and the transaction is
				// rolled back, so at most one holder commits a given count.
				using (var trans = connection.BeginTransaction(System.Data.IsolationLevel.RepeatableRead))
				{
					try
					{
						using (var command = connection.CreateCommand())
						{
							command.Transaction = trans;
							command.SqlCommand = unlockCmd;
							command.ExecuteNonQuery();
							command.SqlCommand = postCheck;
							if (Convert.ToInt32(command.ExecuteScalar()) != oldCount)
							{
								trans.Rollback(); // just abort
							}
							else
							{
								trans.Commit();
								lockInfo.LockObtained = true;
								return lockInfo;
							}
						}
					}
					catch (Exception)
					{
						// Any failure is swallowed. LockObtained stays false and the caller simply
						// skips this cycle.
						try
						{
							trans.Rollback();
						}
						catch
						{
						} // no matter if the rollback fails
					}
				}
			}

			return lockInfo;
		}

		/// <summary>
		/// Returns null when the row does not exist. If several rows match, the one with the lowest
		/// UserpreferenceId is used.
		/// </summary>
		private CollectionLockInfo GetCollectionLockInfo()
		{
			// get lock
			var selCmd = S.NewSelect<UserPreferenceTableInfo>(upi =>
				upi.Prefsection.Equal("DataCollection").And(upi.Prefkey.Equal(this._statusPrefKey)));
			selCmd.OrderBy.Add(selCmd.Table.UserpreferenceId);
			return selCmd.Records(upi => new FieldInfo[]
				{upi.UserpreferenceId, upi.Updated, upi.UpdatedCount, upi.Prefvalue}).Select(r =>
			{
				var lockInfo = new CollectionLockInfo
				{
					UserPreferenceId = r.Table.UserpreferenceId[r],
					LastUpdated = r.Table.Updated[r],
					LockFlag = r.Table.UpdatedCount[r],
					LockObtained = false
				};
				// Prefvalue holds "nextCollection|lastExhaustive|pointInTime". Missing parts fall
				// back to DateTime.MinValue or 0.
				var splitDate = r.Table.Prefvalue[r].Split('|');
				lockInfo.NextCollection = splitDate.Length > 0
					? CultureDataFormatter.ParseEncodedDate(splitDate[0])
					: DateTime.MinValue;
				lockInfo.LastExhaustive = splitDate.Length > 1
					? CultureDataFormatter.ParseEncodedDate(splitDate[1])
					: DateTime.MinValue;
				lockInfo.LastPointInTime = splitDate.Length > 2
					? CultureDataFormatter.ParseEncodedInt(splitDate[2])
					: 0;
				return lockInfo;
			}).FirstOrDefault();
		}

		/// <summary>
		/// Resets UpdatedCount to 0, which frees the lock for AcquireLock, and writes the new
		/// collection state into Prefvalue.
		/// </summary>
		private void ReleaseLock(CollectionLockInfo lockInfo, CollectionResult collectionResult)
		{
			var unlockCmd = S.NewUpdate("DataCollection Release");

			// unlock and remove timeout
			var upTable = TablesInfo.GetUserPreferenceTableInfo();
			string value = "";
			// When the collection threw, the next collection is set 24 hours from now, and the
			// previous exhaustive time and point in time are kept.
			if (collectionResult == null)
			{
				value = string.Format("{0}|{1}|{2}",
					CultureDataFormatter.EncodeDateTime(DateTime.UtcNow.AddSeconds(lockAssumeDeadSec)),
					CultureDataFormatter.EncodeDateTime(lockInfo.LastExhaustive),
					CultureDataFormatter.EncodeInt(lockInfo.LastPointInTime));
			}
			else
			{
				// The stored time uses the result's own TimeToNextCollection, without the bounds
				// RunCollectionCycle applies to the registry value.
				value = string.Format("{0}|{1}|{2}",
					CultureDataFormatter.EncodeDateTime(DateTime.UtcNow.AddSeconds(collectionResult.TimeToNextCollection.TotalSeconds)),
					CultureDataFormatter.EncodeDateTime(collectionResult.WasThisCollectionExhaustive
						? DateTime.UtcNow
						: lockInfo.LastExhaustive),
					CultureDataFormatter.EncodeInt(collectionResult.PointInTime));
			}

			unlockCmd.FieldValuePairs.Add(upTable.UpdatedCount, S.Parameter(0));
			unlockCmd.FieldValuePairs.Add(upTable.Prefvalue, S.Parameter(value));
			unlockCmd.SetPrimaryKey(upTable.UserpreferenceId);
			unlockCmd.SetPrimaryKeyValue(S.Parameter(lockInfo.UserPreferenceId));
			unlockCmd.DoNotWriteTraveltransactionLog = true;
			QueryExecutionHelper.ExecuteNonQuery(unlockCmd);
		}

		/// <summary>
		/// Stamps machine, database server, name, serial and version onto a new request. It then
		/// lists every loaded assembly whose lower-cased full name starts with "zenretix" or a
		/// listed prefix. If reading a version fails, that item is still added, with those fields
		/// left empty.
		/// </summary>
		public static TRequest CreateRequest<TRequest>() where TRequest : UsageStatRequest, new()
		{
			var db = QuadaDor.GetCurrent();

			var result = new TRequest();
			result.ReportingMachineName = Environment.MachineName;
			result.DbServerName = db.Server;
			result.DbName = db.Database;
			result.SerialNumber = db.SerialNumber;
			result.FullDbServerVersion = Data.Dialect.DatabaseOperations.GetCurrent().GetDatabaseVersion();
			result.LocalTimeAtCustomer = DateTime.Now;

			var versions = new List<VersionItem>();
			foreach (
				var assembly in
				AppDomain.CurrentDomain.GetAssemblies().Where(a =>
					a.FullName.ToLowerInvariant().StartsWith("zenretix") ||
					_includeAssemblies.Any(i => a.FullName.ToLowerInvariant().StartsWith(i))))
			{
				try
				{
					var versionItem = new VersionItem();
					versionItem.AssemblyName = assembly.GetName().Name;
					try
					{
						versionItem.AssemblyVersion = assembly.GetName().Version.ToString();
						// A dynamic assembly has no file on disk, so only its assembly version is
						// recorded.
						if (!assembly.IsDynamic)
							versionItem.FileVersion = FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
					}
					catch
					{
						// do nothing - not important
					}

					versions.Add(versionItem);
				}
				catch
				{
					// do nothing - not important
				}
			}

			result.ClientVersionInformation = versions.ToArray();
			return result;
		}

		/// <summary>
		/// Builds the client and sets its URL. The stored "CollectionUrl" preference comes first,
		/// then the configured UsageStatUrl, then the built-in address. Throws SoException when the
		/// factory returns null.
		/// </summary>
		public static UsageStatClient CreateClient()
		{
			var client = ClassFactory.Create<UsageStatClient>();
			if (client == null)
				throw new SoException("No valid UsageStatClient instance receieved from Factory", true);
			var url = ConfigFile.Diagnostics.UsageStatUrl;
			if (string.IsNullOrWhiteSpace(url))
				url = "https://usagestat.example/UsageStat/UsageStat.svc";
			((WcfClientBase<IUsageStat>)client).SetUrl(SoPreference.GetString("DataCollection", "CollectionUrl", url));
			return client;
		}

		/// <summary>
		/// Created through ClassFactory. Both checks ask whether the current principal holds a
		/// license, and both methods are virtual.
		/// </summary>
		[SoInject("Database")]
		public class ConsentLicenseFetcher
		{
			public virtual bool NeedConsent()
			{
				return SoContext.CurrentPrincipal.HasLicense("zenretix.need-consent");
			}

			public virtual bool IsOnline()
			{
				return SoContext.CurrentPrincipal.HasLicense("zenretix.online");
			}
		}
	}
}
