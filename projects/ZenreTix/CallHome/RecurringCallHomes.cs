/*
 * Runs two periodic call-home collectors built on PeriodicCallHomeBase. TableSizeCallHome reports
 * the row count and kilobytes of every dictionary table through the usage-stat client. On the same
 * client it then fetches grouped-count specifications, runs each one as a grouped COUNT query and
 * sends back the counts. UserReSyncCallHome hands its run to UserSync.ResyncUsers. When a run
 * throws, both collectors log the error and return a non-exhaustive result that keeps the last
 * point in time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NodaTime;
using ZenreTix.Contracts.UsageStats;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Tasks;

namespace ZenreTix.CallHome {
	[SoInject("Transient")]
	public class TableSizeCallHome : PeriodicCallHomeBase {
		public const int CsRegistryKey = 315;

		[SoInjectConstructor]
		public TableSizeCallHome() : base("TableSize", "Statistics", CsRegistryKey) { }

		protected override CollectionResult CollectAndReport(CollectionLockInfo lockInfo) {

			try {
				var dbOps = DatabaseOperations.GetCurrent();

				var request1 = CreateRequest<TableSizeRequest>();
				request1.TableSizes = QuadaDor.GetCurrent().Dictionary.Tables.Select(table => {
					return new TableSizeLine {
						TableName = table.DbName,
						Rows = dbOps.GetRowCount(table),
						KiloBytes = dbOps.GetKilobytes(table),
					};
				}).ToArray();

				var client = CreateClient();
				var result = client.TableSize(request1);

				// Runs after the table-size report on the same client and catches its own
				// exceptions, so it never changes the result built below.
				PerformGroupedCounts2(client);

				// On success the point in time resets to 0 and the next run follows the server's
				// suggested interval; if the server reports not ok, the next run comes after one
				// hour.
				return new CollectionResult {
					ResultFromServer = result,
					PointInTime = 0,
					WasThisCollectionExhaustive = result.IsOk,
					TimeToNextCollection = result.IsOk
						? result.SuggestedNextCollection
						: TimeSpan.FromHours(1)
				};
			}
			catch (Exception ex) {
				SoLogger.LogError<TableSizeCallHome>(ex, "");
				return new CollectionResult {
					PointInTime = lockInfo.LastPointInTime,
					TimeToNextCollection = TimeSpan.FromHours(1),
					WasThisCollectionExhaustive = false,
				};
			}
		}

		public void PerformGroupedCounts2(UsageStatClient client){
			try {
				var request2 = CreateRequest<GroupedCountRequest2>();
				var result = client.GroupedCounts2(request2);

				// The server returns the specifications as a JSON array in AdditionalInfo; a blank
				// value means there is nothing to count.
				var specs = string.IsNullOrWhiteSpace(result.AdditionalInfo)
							? null
							: Newtonsoft.Json.JsonConvert.DeserializeObject<GroupedCountSpecification2[]>(result.AdditionalInfo);

				if (specs != null) {
					foreach (var spec in specs) {
						try {
							// Each specification is queried and reported on its own, so an
							// exception for one only skips that specification.
							request2 = ExecuteCount2(spec);
							result = client.GroupedCounts2(request2);
						}
						catch (Exception ex) {
						}
					}
				}
			}
			catch (Exception ex) {
			}
		}

		private GroupedCountRequest2 ExecuteCount2(GroupedCountSpecification2 spec) {
			var tableInfo = TablesInfo.GetTableInfo(spec.TableName);
			var sql = S.NewSelect("GroupedCount for " + tableInfo.TableName);
			// The count is the first return field, which is why the reader takes it with
			// GetInt32(0).
			sql.ReturnFields.Add(S.FieldExpression.CountAll(tableInfo.All[0]));
			foreach (var field in spec.GroupByFields) {
				var fld = tableInfo.FindField(field);
				// A group-by field equal to All[0], the counted field, is left out of both the
				// grouping and the return fields.
				if(fld != tableInfo.All[0]) {
					sql.GroupBy.Grouping.Add(fld);
					sql.ReturnFields.Add(fld);
				}
			}
			if (!string.IsNullOrWhiteSpace(spec.DateLimitField)) {
				var dateLimit = tableInfo.FindField(spec.DateLimitField);
				// DateTime.MinValue leaves that side open; for example, a set FromDate with ToDate
				// at MinValue adds only the >= restriction.
				if(spec.FromDate != DateTime.MinValue) {
					sql.RestrictionAnd(dateLimit.GreaterThanOrEqual(S.Parameter(spec.FromDate)));
				}
				if (spec.ToDate != DateTime.MinValue) {
					sql.RestrictionAnd(dateLimit.LessThanOrEqual(S.Parameter(spec.ToDate)));
				}
			}

			var request2 = CreateRequest<GroupedCountRequest2>();
			request2.Specification = spec;
			using (var qeh = new QueryExecutionHelper(sql, true)) {
				var counts = new List<GroupedCountData2>();
				while (qeh.Reader.Read()) {
					var data = new GroupedCountData2();
					// Values are read by column name, in GroupByFields order, and each one is
					// encoded with CultureDataFormatter.
					data.GroupByFieldValues = spec.GroupByFields.Select(gf => {
						return CultureDataFormatter.Encode(qeh.Reader[gf]);
					}).ToArray();
					data.Count = qeh.Reader.GetInt32(0);
					counts.Add(data);
				}
				request2.Counts = counts.ToArray();
			}

			return request2;
		}
	}

	[SoInject("Transient")]
	public class UserReSyncCallHome : PeriodicCallHomeBase {
		public const int CsRegistryKey = 316;

		[SoInjectConstructor]
		protected UserReSyncCallHome() : base("UserSync", "UserSync", CsRegistryKey) { }

		protected override CollectionResult CollectAndReport(CollectionLockInfo lockInfo) {
			try {
				// The resync result is returned unchanged; if it throws, the next attempt comes
				// after 24 hours.
				return ClassFactory.Create<UserSync>().ResyncUsers();
			}
			catch (Exception ex) {
				SoLogger.LogError<UserReSyncCallHome>(ex, "");
				return new CollectionResult {
					PointInTime = lockInfo.LastPointInTime,
					TimeToNextCollection = TimeSpan.FromHours(24),
					WasThisCollectionExhaustive = false,
				};
			}
		}
	}
}
