/*
 * Adds counter and status columns to archive search lists and turns restrictions on them into SQL
 * clauses on the counter value and status value tables. The constructor builds per-instance
 * counter columns, one status column per monitored status of the target, and clones of seven
 * static sub restriction columns, then removes the columns that do not apply. InnerModifyQuery
 * binds each counter column to a handler that picks one counter field and calls
 * AddSaintCounterJoin. That method ANDs the field restriction with its sub restrictions and passes
 * the clause to the subclass's SetSaintCounterJoin. Status columns bind to ProcessStatus, which
 * goes through SetSaintStatusJoin in the same way, while static helpers map column names to sub
 * restrictions, recover status ids and convert the -1 'all' choice to and from stored values.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix;
using SoContext = ZenreTix.SoContext;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Base for extenders that filter search lists by counter values and monitored status flags.
	/// Subclasses supply the joins for their target table.
	/// </summary>
	public abstract class SaintRestrictionExtenderBase : ExtenderBase<CounterValueTableInfo>
	{
		#region Constants

		/// <summary>
		/// Values rise in steps of 256 from NumberOfActivities. SaintStatus stands apart. The
		/// member names are used as column names, so renaming a member changes stored column names.
		/// </summary>
		public enum Columns
		{
			/// <summary>
			/// NumberOfActivities is CounterMask itself. Each following activity and sale member,
			/// in declaration order, adds 256, e.g. NumberOfActivitiesInPeriod = 8388608 + 256 =
			/// 8388864.
			/// </summary>
			NumberOfActivities = 8388608, // 0x00800000
			NumberOfActivitiesInPeriod = 8388864,
			NumberOfNotCompletedActivities = 8389120,
			NumberOfNotCompletedActivitiesInPeriod = 8389376,
			LastActivity = 8389632,
			LastCompletedActivity = 8389888,
			LastDoByActivity = 8390144,
			/// <summary>
			/// The period 2 and 3 activity values continue after LastDoBySale (8391936 + 256 =
			/// 8392192), so numeric order differs from declaration order here.
			/// </summary>
			NumberOfActivitiesInPeriod2 = 8392192,
			NumberOfNotCompletedActivitiesInPeriod2 = 8392448,
			NumberOfActivitiesInPeriod3 = 8392704,
			NumberOfNotCompletedActivitiesInPeriod3 = 8392960,
			NumberOfSales = 8390400,
			NumberOfSalesInPeriod = 8390656,
			NumberOfNotCompletedSales = 8390912,
			NumberOfNotCompletedSalesInPeriod = 8391168,
			LastSale = 8391424,
			LastCompletedSale = 8391680,
			LastDoBySale = 8391936,
			/// <summary>
			/// The period 2 and 3 sale values continue after
			/// NumberOfNotCompletedActivitiesInPeriod3 (8392960 + 256 = 8393216).
			/// </summary>
			NumberOfSalesInPeriod2 = 8393216,
			NumberOfNotCompletedSalesInPeriod2 = 8393472,
			NumberOfSalesInPeriod3 = 8393728,
			NumberOfNotCompletedSalesInPeriod3 = 8393984,
			/// <summary>
			/// The ticket values continue after NumberOfNotCompletedSalesInPeriod3 (8393984 + 256 =
			/// 8394240) and run in steps of 256 to 8396800.
			/// </summary>
			NumberOfTickets = 8394240,
			NumberOfTicketsInPeriod = 8394496,
			NumberOfNotCompletedTickets = 8394752,
			NumberOfNotCompletedTicketsInPeriod = 8395008,
			LastTicket = 8395264,
			LastCompletedTicket = 8395520,
			LastDoByTicket = 8395776,
			NumberOfTicketsInPeriod2 = 8396032,
			NumberOfNotCompletedTicketsInPeriod2 = 8396288,
			NumberOfTicketsInPeriod3 = 8396544,
			NumberOfNotCompletedTicketsInPeriod3 = 8396800,
			/// <summary>
			/// SaintStatus lies 524288 above CounterMask. Its name is also the prefix of every
			/// status column name, which IsSaintColumn and GetStatusIdFromStatusColumn rely on.
			/// </summary>
			SaintStatus = 8912896
		}

		/// <summary>
		/// Equals Columns.NumberOfActivities. StatusMask equals Columns.SaintStatus.
		/// </summary>
		public const int CounterMask = 8388608;
		public const int StatusMask = 8912896;
		/// <summary>
		/// These names serve as the column name and list name of the static sub restriction
		/// columns. AddSaintCounterJoin matches incoming sub restriction base names against them,
		/// ignoring case.
		/// </summary>
		public const string SaintAmountClass = "saintAmountClass";
		public const string SaintSaleStatus = "saintSaleStatus";
		public const string SaintActivityType = "saintActivityType";
		public const string SaintDirection = "saintDirection";
		public const string SaintIntention = "saintIntention";
		public const string SaintTicketStatus = "saintTicketStatus";
		public const string SaintTicketCategory = "saintTicketCategory";
		/// <summary>
		/// Choice meaning every value. ConvertAllChoiceToDbValue maps it to the stored value.
		/// </summary>
		public const string SaintAllChoice = "-1";
		public const string StatusId = "statusId";

		public enum CounterType
		{
			Date,
			Number,
			Bool
		}

		public enum MainType
		{
			Sale,
			Activity,
			Status,
			Ticket
		}

		#endregion

		#region Column definitions

		/// <summary>
		/// Instance fields, built anew in each constructor call, so the day counts appended to
		/// their display names belong to one instance and one target.
		/// </summary>
		protected ArchiveColumnInfo _colNumberOfActivities;
		protected ArchiveColumnInfo _colNumberOfActivitiesInPeriod;
		protected ArchiveColumnInfo _colNumberOfActivitiesInPeriod2;
		protected ArchiveColumnInfo _colNumberOfActivitiesInPeriod3;
		protected ArchiveColumnInfo _colNumberOfNotCompletedActivities;
		protected ArchiveColumnInfo _colNumberOfNotCompletedActivitiesInPeriod;
		protected ArchiveColumnInfo _colNumberOfNotCompletedActivitiesInPeriod2;
		protected ArchiveColumnInfo _colNumberOfNotCompletedActivitiesInPeriod3;
		protected ArchiveColumnInfo _colLastActivity;
		protected ArchiveColumnInfo _colLastCompletedActivity;
		protected ArchiveColumnInfo _colLastDoByActivity;

		protected ArchiveColumnInfo _colNumberOfSales;
		protected ArchiveColumnInfo _colNumberOfSalesInPeriod;
		protected ArchiveColumnInfo _colNumberOfSalesInPeriod2;
		protected ArchiveColumnInfo _colNumberOfSalesInPeriod3;
		protected ArchiveColumnInfo _colNumberOfNotCompletedSales;
		protected ArchiveColumnInfo _colNumberOfNotCompletedSalesInPeriod;
		protected ArchiveColumnInfo _colNumberOfNotCompletedSalesInPeriod2;
		protected ArchiveColumnInfo _colNumberOfNotCompletedSalesInPeriod3;
		protected ArchiveColumnInfo _colLastSale;
		protected ArchiveColumnInfo _colLastCompletedSale;
		protected ArchiveColumnInfo _colLastDoBySale;

		protected ArchiveColumnInfo _colNumberOfTickets;
		protected ArchiveColumnInfo _colNumberOfTicketsInPeriod;
		protected ArchiveColumnInfo _colNumberOfTicketsInPeriod2;
		protected ArchiveColumnInfo _colNumberOfTicketsInPeriod3;
		protected ArchiveColumnInfo _colNumberOfNotCompletedTickets;
		protected ArchiveColumnInfo _colNumberOfNotCompletedTicketsInPeriod;
		protected ArchiveColumnInfo _colNumberOfNotCompletedTicketsInPeriod2;
		protected ArchiveColumnInfo _colNumberOfNotCompletedTicketsInPeriod3;
		protected ArchiveColumnInfo _colLastTicket;
		protected ArchiveColumnInfo _colLastCompletedTicket;
		protected ArchiveColumnInfo _colLastDoByTicket;

		/// <summary>
		/// Created once by the static constructor and shared by all instances. AddStaticColumns
		/// adds clones of these to each instance, while the originals serve as templates and as
		/// name sources in AddSaintCounterJoin.
		/// </summary>
		[AllowedMultitenantStatic]
		protected static ArchiveColumnInfo _scolAmountClass;

		[AllowedMultitenantStatic]
		protected static ArchiveColumnInfo _scolSaleStatus;

		[AllowedMultitenantStatic]
		protected static ArchiveColumnInfo _scolActivityType;

		[AllowedMultitenantStatic]
		protected static ArchiveColumnInfo _scolDirection;

		[AllowedMultitenantStatic]
		protected static ArchiveColumnInfo _scolIntention;

		[AllowedMultitenantStatic]
		protected static ArchiveColumnInfo _scolTicketStatus;

		[AllowedMultitenantStatic]
		protected static ArchiveColumnInfo _scolTicketCategory;

		#endregion

		#region Saint sub restrictions

		/// <summary>
		/// Maps each counter column name to the sub restriction names it accepts. All eleven
		/// columns of one group share a single array, so changing one entry's array changes the
		/// whole group.
		/// </summary>
		[AllowedMultitenantStatic]
		private static Dictionary<string, string[]> _saintSubRestrictionNames;

		/// <summary>
		/// Maps each of the seven sub restriction column names to its shared static column.
		/// </summary>
		[AllowedMultitenantStatic]
		private static Dictionary<string, ArchiveColumnInfo> _saintSubRestrictionColumns;

		/// <summary>
		/// Filled by CreateStatusColumns, keyed by BaseName. InnerModifyQuery binds a restriction
		/// handler for each key.
		/// </summary>
		private Dictionary<string, ArchiveColumnInfo> _saintStatusColumns;
        /// <summary>
        /// Decides which configuration row gives the periods, which status monitors give status
        /// columns, and whether ticket columns are kept.
        /// </summary>
        private SaintTarget _target;

        #endregion

        #region Life cycle

        /// <summary>
        /// Builds every counter column, then removes those that do not apply: periods set to 0,
        /// tickets outside Contact and Person targets or without the ticket licence, and sales
        /// without the sale licence. A SystemAssociate user passes both licence checks.
        /// </summary>
        public SaintRestrictionExtenderBase(SaintTarget target, string iconHint)
		{
			// The period 2 and 3 columns get the same label key as the period 1 column. Only the
			// day count appended below tells them apart.
			_colNumberOfActivities                   = new ArchiveColumnInfo(Columns.NumberOfActivities.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfActivitiesInPeriod           = new ArchiveColumnInfo(Columns.NumberOfActivitiesInPeriod.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfActivitiesInPeriod2          = new ArchiveColumnInfo(Columns.NumberOfActivitiesInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfActivitiesInPeriod3          = new ArchiveColumnInfo(Columns.NumberOfActivitiesInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedActivities       = new ArchiveColumnInfo(Columns.NumberOfNotCompletedActivities.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedActivitiesInPeriod   = new ArchiveColumnInfo(Columns.NumberOfNotCompletedActivitiesInPeriod.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedActivitiesInPeriod2   = new ArchiveColumnInfo(Columns.NumberOfNotCompletedActivitiesInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedActivitiesInPeriod3   = new ArchiveColumnInfo(Columns.NumberOfNotCompletedActivitiesInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			// Date columns get the "date" type, and their handlers read the last-registered,
			// last-completed and last-do-by fields of the counter table.
			_colLastActivity                         = new ArchiveColumnInfo(Columns.LastActivity.ToString(), "[SR_ROU_LAST_ACTIVITY]", string.Empty, "date", false, false, "10c", "date");
			_colLastCompletedActivity                = new ArchiveColumnInfo(Columns.LastCompletedActivity.ToString(), "[SR_ROU_LAST_COMPLETED_ACTIVITY]", string.Empty, "date", false, false, "10c", "date");
			// The LastDoBy columns use the incomplete label key and are bound to
			// ProcessLastIncomplete, which reads the LastDoBy field.
			_colLastDoByActivity                     = new ArchiveColumnInfo(Columns.LastDoByActivity.ToString(), "[SR_ROU_LAST_INCOMPLETE_ACTIVITY]", string.Empty, "date", false, false, "10c", "date");

			_colNumberOfSales                        = new ArchiveColumnInfo(Columns.NumberOfSales.ToString(), "[SR_ROU_NUMBER_OF_SALES]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfSalesInPeriod                = new ArchiveColumnInfo(Columns.NumberOfSalesInPeriod.ToString(), "[SR_ROU_NUMBER_OF_SALES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfSalesInPeriod2               = new ArchiveColumnInfo(Columns.NumberOfSalesInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_SALES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfSalesInPeriod3               = new ArchiveColumnInfo(Columns.NumberOfSalesInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_SALES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedSales            = new ArchiveColumnInfo(Columns.NumberOfNotCompletedSales.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_SALES]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedSalesInPeriod    = new ArchiveColumnInfo(Columns.NumberOfNotCompletedSalesInPeriod.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_SALES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedSalesInPeriod2    = new ArchiveColumnInfo(Columns.NumberOfNotCompletedSalesInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_SALES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedSalesInPeriod3    = new ArchiveColumnInfo(Columns.NumberOfNotCompletedSalesInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_SALES_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colLastSale                             = new ArchiveColumnInfo(Columns.LastSale.ToString(), "[SR_ROU_LAST_SALE]", string.Empty, "date", false, false, "10c", "date");
			_colLastCompletedSale                    = new ArchiveColumnInfo(Columns.LastCompletedSale.ToString(), "[SR_ROU_LAST_COMPLETED_SALE]", string.Empty, "date", false, false, "10c", "date");
			_colLastDoBySale                         = new ArchiveColumnInfo(Columns.LastDoBySale.ToString(), "[SR_ROU_LAST_INCOMPLETE_SALE]", string.Empty, "date", false, false, "10c", "date");

			_colNumberOfTickets                      = new ArchiveColumnInfo(Columns.NumberOfTickets.ToString(), "[SR_ROU_NUMBER_OF_TICKETS]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfTicketsInPeriod              = new ArchiveColumnInfo(Columns.NumberOfTicketsInPeriod.ToString(), "[SR_ROU_NUMBER_OF_TICKETS_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfTicketsInPeriod2             = new ArchiveColumnInfo(Columns.NumberOfTicketsInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_TICKETS_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfTicketsInPeriod3             = new ArchiveColumnInfo(Columns.NumberOfTicketsInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_TICKETS_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedTickets          = new ArchiveColumnInfo(Columns.NumberOfNotCompletedTickets.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_TICKETS]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedTicketsInPeriod  = new ArchiveColumnInfo(Columns.NumberOfNotCompletedTicketsInPeriod.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_TICKETS_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedTicketsInPeriod2  = new ArchiveColumnInfo(Columns.NumberOfNotCompletedTicketsInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_TICKETS_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colNumberOfNotCompletedTicketsInPeriod3  = new ArchiveColumnInfo(Columns.NumberOfNotCompletedTicketsInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_TICKETS_IN_PERIOD]", string.Empty, "int", false, false, "8c", "int");
			_colLastTicket                           = new ArchiveColumnInfo(Columns.LastTicket.ToString(), "[SR_ROU_LAST_TICKET]", string.Empty, "date", false, false, "10c", "date");
			_colLastCompletedTicket                  = new ArchiveColumnInfo(Columns.LastCompletedTicket.ToString(), "[SR_ROU_LAST_COMPLETED_TICKET]", string.Empty, "date", false, false, "10c", "date");
			_colLastDoByTicket                       = new ArchiveColumnInfo(Columns.LastDoByTicket.ToString(), "[SR_ROU_LAST_INCOMPLETE_TICKET]", string.Empty, "date", false, false, "10c", "date");

			// Stored before any step that depends on the target.
			_target = target;
			// The icon hint passed in is applied both here and to each status column that
			// CreateStatusColumns builds.
			InternalColumnHelper.SetIconHint(iconHint);

			// Status columns are read from _target, so _target must be set first.
			CreateStatusColumns(iconHint);

			// Clones of the shared sub restriction columns are added, so changes made per instance
			// never reach the static definitions.
			AddStaticColumns();

			// Period 1 defaults to 90 days and periods 2 and 3 to 0. Targets other than Contact,
			// Project and Person keep these defaults, so their period 2 and 3 columns are always
			// removed.
			int period, period2, period3;
			period = 90;
			period2 = period3 = 0;

			// The indexer throws if the cache has no row for a table, so contact, person and
			// project rows must all be configured, whatever the target.
			IReadOnlyDictionary<SoTable, SaintConfigurationRow> configurationRows = SaintConfigurationCache.GetCurrent().ConfigurationRows;

			// All three rows are read for every target, even Sale, whose periods are never taken
			// from them.
			SaintConfigurationRow contactConfiguration =
				configurationRows[TablesInfo.GetContactTableInfo().Definition];
			SaintConfigurationRow personConfiguration =
				configurationRows[TablesInfo.GetPersonTableInfo().Definition];
			SaintConfigurationRow projectConfiguration =
				configurationRows[TablesInfo.GetProjectTableInfo().Definition];

			// Only one branch runs. Any other target keeps 90, 0 and 0, so its period 2 and 3
			// columns are removed and its period 1 labels read 90 days.
			if (target == SaintTarget.Contact)
			{
				period = contactConfiguration.Period1;
				period2 = contactConfiguration.Period2;
				period3 = contactConfiguration.Period3;
			}
			else if (target == SaintTarget.Project)
			{
				period = projectConfiguration.Period1;
				period2 = projectConfiguration.Period2;
				period3 = projectConfiguration.Period3;
			}
			else if (target == SaintTarget.Person)
			{
				period = personConfiguration.Period1;
				period2 = personConfiguration.Period2;
				period3 = personConfiguration.Period3;
			}

			// Appends the day count to the label, e.g. period 30 gives
			// "[SR_ROU_NUMBER_OF_ACTIVITIES_IN_PERIOD] 30 [SR_ROU_DAYS]". Period 1 is always
			// shown, even when it is 0.
			string appendixWithDays = " " + period + " " + "[SR_ROU_DAYS]";
			// Only the six period 1 columns get this label. The count columns without a period
			// keep their plain label.
			_colNumberOfActivitiesInPeriod.DisplayName += appendixWithDays;
			_colNumberOfNotCompletedActivitiesInPeriod.DisplayName += appendixWithDays;
			_colNumberOfSalesInPeriod.DisplayName += appendixWithDays;
			_colNumberOfNotCompletedSalesInPeriod.DisplayName += appendixWithDays;
			_colNumberOfTicketsInPeriod.DisplayName += appendixWithDays;
			_colNumberOfNotCompletedTicketsInPeriod.DisplayName += appendixWithDays;

			// A period of 0 means it is switched off, so its six columns are removed rather than
			// labelled.
			if (period2 != 0)
			{
				string appendixWithDays2 = " " + period2 + " " + "[SR_ROU_DAYS]";
				_colNumberOfActivitiesInPeriod2.DisplayName += appendixWithDays2;
				_colNumberOfNotCompletedActivitiesInPeriod2.DisplayName += appendixWithDays2;
				_colNumberOfSalesInPeriod2.DisplayName += appendixWithDays2;
				_colNumberOfNotCompletedSalesInPeriod2.DisplayName += appendixWithDays2;
				_colNumberOfTicketsInPeriod2.DisplayName += appendixWithDays2;
				_colNumberOfNotCompletedTicketsInPeriod2.DisplayName += appendixWithDays2;
			}
			else
			{
				// Columns are removed by Name, so the instance fields stay set and their bindings
				// are still made in InnerModifyQuery.
				ColumnHelper.RemoveAvailableColumns(
					_colNumberOfActivitiesInPeriod2.Name, _colNumberOfNotCompletedActivitiesInPeriod2.Name,
                    _colNumberOfSalesInPeriod2.Name, _colNumberOfNotCompletedSalesInPeriod2.Name,
                    _colNumberOfTicketsInPeriod2.Name, _colNumberOfNotCompletedTicketsInPeriod2.Name);
			}

			// Same rule as for period 2, applied to the period 3 columns on their own, so period 3
			// can be on while period 2 is off.
			if (period3 != 0)
			{
				string appendixWithDays3 = " " + period3 + " " + "[SR_ROU_DAYS]";
				_colNumberOfActivitiesInPeriod3.DisplayName += appendixWithDays3;
				_colNumberOfNotCompletedActivitiesInPeriod3.DisplayName += appendixWithDays3;
				_colNumberOfSalesInPeriod3.DisplayName += appendixWithDays3;
				_colNumberOfNotCompletedSalesInPeriod3.DisplayName += appendixWithDays3;
				_colNumberOfTicketsInPeriod3.DisplayName += appendixWithDays3;
				_colNumberOfNotCompletedTicketsInPeriod3.DisplayName += appendixWithDays3;
			}
			else
			{
				ColumnHelper.RemoveAvailableColumns(
					_colNumberOfActivitiesInPeriod3.Name, _colNumberOfNotCompletedActivitiesInPeriod3.Name,
                    _colNumberOfSalesInPeriod3.Name, _colNumberOfNotCompletedSalesInPeriod3.Name,
                    _colNumberOfTicketsInPeriod3.Name, _colNumberOfNotCompletedTicketsInPeriod3.Name);
			}

			// Ticket columns are offered only for Contact and Person targets, and only with the
			// ticket licence or for a SystemAssociate user.
			if ((_target != SaintTarget.Contact && _target != SaintTarget.Person) ||
			    (!SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-rms") &&
			     !(SoContext.CurrentPrincipal.UserType == ZenreTix.License.UserType.SystemAssociate)))
			{
				// All eleven ticket columns go, including period 2 or 3 ones that may already have
				// been removed above. For a Project or Sale target this happens whatever the
				// licence.
				ColumnHelper.RemoveAvailableColumns(_colNumberOfTickets.Name, _colNumberOfTicketsInPeriod.Name,
					_colNumberOfTicketsInPeriod2.Name, _colNumberOfTicketsInPeriod3.Name,
					_colNumberOfNotCompletedTickets.Name, _colNumberOfNotCompletedTicketsInPeriod.Name,
					_colNumberOfNotCompletedTicketsInPeriod2.Name, _colNumberOfNotCompletedTicketsInPeriod3.Name,
					_colLastTicket.Name, _colLastCompletedTicket.Name, _colLastDoByTicket.Name);
			}

			// The sale check applies to every target. Activity columns have no licence check, so
			// only a zero period removes any of them.
			if (!SoContext.CurrentPrincipal.HasLicense("zenretix.sale") &&
			    !(SoContext.CurrentPrincipal.UserType == ZenreTix.License.UserType.SystemAssociate))
			{
				// Removes all eleven sale columns, the period 2 and 3 ones included.
				ColumnHelper.RemoveAvailableColumns(_colNumberOfSales.Name, _colNumberOfSalesInPeriod.Name,
					_colNumberOfSalesInPeriod2.Name, _colNumberOfSalesInPeriod3.Name, _colNumberOfNotCompletedSales.Name,
					_colNumberOfNotCompletedSalesInPeriod.Name, _colNumberOfNotCompletedSalesInPeriod2.Name, _colNumberOfNotCompletedSalesInPeriod3.Name,
					_colLastSale.Name, _colLastCompletedSale.Name, _colLastDoBySale.Name);
			}
		}

		/// <summary>
		/// Adds all seven sub restriction columns for every target, also when the ticket or sale
		/// counter columns they narrow were removed above.
		/// </summary>
		private void AddStaticColumns()
		{
			// Cloning keeps the static instances out of the per-instance column helper, so icon
			// hints or names changed there never reach other instances.
			foreach (var info in _saintSubRestrictionColumns.Values)
			{
				var column = (ArchiveColumnInfo) info.Clone();
                InternalColumnHelper.AddAvailableColumns(column);
			}
		}

		#endregion

		#region Saint restriction columns

		/// <summary>
		/// Every target searches the counter value table as the main table. The subclass joins it
		/// to the target entity.
		/// </summary>
		public override string MainTableName
		{
			get
			{
				return TablesInfo.GetCounterValueTableInfo().DbName;
			}
		}

		/// <summary>
		/// Static tables shared by all instances: each counter column name maps to the sub
		/// restrictions it accepts, and each sub restriction name maps to its column. Both lookups
		/// ignore case.
		/// </summary>
		static SaintRestrictionExtenderBase()
		{
			// Each sub restriction column passes its own name as the last argument, which serves
			// as its list name too, and uses the "listAny" type.
			_scolAmountClass = new ArchiveColumnInfo(SaintAmountClass, "[SR_AMOUNT_CLASS]", string.Empty, "string", false, false, "10%", "listAny", SaintAmountClass);
			_scolSaleStatus = new ArchiveColumnInfo(SaintSaleStatus, "[SR_WITH_STATUS]", string.Empty, "string", false, false, "10%", "listAny", SaintSaleStatus);
			_scolActivityType = new ArchiveColumnInfo(SaintActivityType, "[SR_ARCHIVE_SAINT_TYPE]", string.Empty, "string", false, false, "10%", "listAny", SaintActivityType);
			_scolDirection = new ArchiveColumnInfo(SaintDirection, "[SR_ARCHIVE_DIRECTION]", string.Empty, "string", false, false, "10%", "listAny", SaintDirection);
			_scolIntention = new ArchiveColumnInfo(SaintIntention, "[SR_ACTIVITY_INTENTION]", string.Empty, "string", false, false, "10%", "listAny", SaintIntention);
			_scolTicketStatus = new ArchiveColumnInfo(SaintTicketStatus, "[SR_ARHCIVE_SAINT_TICKET_STATUS]", string.Empty, "string", false, false, "10%", "listAny", SaintTicketStatus);
			_scolTicketCategory = new ArchiveColumnInfo(SaintTicketCategory, "[SR_ARHCIVE_SAINT_TICKET_CATEGORY]", string.Empty, "string", false, false, "10%", "listAny", SaintTicketCategory);


			// Case is ignored so column names arriving in other casing still find their list. 14
			// is only the starting capacity, and the 33 entries added below make the dictionary
			// grow.
			_saintSubRestrictionNames = new Dictionary<string, string[]>(14, StringComparer.OrdinalIgnoreCase);

			// Activity counters take type, direction and intention. Sales take status and amount
			// class. Tickets take status and category.
			string[] activityRestrictions = new[]
			{
				SaintActivityType,
				SaintDirection,
				SaintIntention
			};

			// The sale list is shared by the eleven sale counter columns.
			string[] salesRestrictions = new[]
			{
				SaintSaleStatus,
				SaintAmountClass
			};

			// The ticket list is shared by the eleven ticket counter columns.
			string[] ticketRestrictions = new[]
			{
				SaintTicketStatus,
				SaintTicketCategory
			};

			// Every Columns member except SaintStatus must be listed here, otherwise
			// GetSubRestrictionNames returns null for it.
			_saintSubRestrictionNames.Add(Columns.NumberOfActivities.ToString(), activityRestrictions);
			// Dictionary.Add throws on a duplicate key, so each Columns name may be listed only
			// once, and with case ignored no two names may differ only in case.
			_saintSubRestrictionNames.Add(Columns.NumberOfActivitiesInPeriod.ToString(), activityRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfActivitiesInPeriod2.ToString(), activityRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfActivitiesInPeriod3.ToString(), activityRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedActivities.ToString(), activityRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedActivitiesInPeriod.ToString(), activityRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedActivitiesInPeriod2.ToString(), activityRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedActivitiesInPeriod3.ToString(), activityRestrictions);
			_saintSubRestrictionNames.Add(Columns.LastActivity.ToString(), activityRestrictions);
			_saintSubRestrictionNames.Add(Columns.LastCompletedActivity.ToString(), activityRestrictions);
			_saintSubRestrictionNames.Add(Columns.LastDoByActivity.ToString(), activityRestrictions);

			// The eleven sale columns, each mapped to the same salesRestrictions array.
			_saintSubRestrictionNames.Add(Columns.NumberOfSales.ToString(), salesRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfSalesInPeriod.ToString(), salesRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfSalesInPeriod2.ToString(), salesRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfSalesInPeriod3.ToString(), salesRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedSales.ToString(), salesRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedSalesInPeriod.ToString(), salesRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedSalesInPeriod2.ToString(), salesRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedSalesInPeriod3.ToString(), salesRestrictions);
			_saintSubRestrictionNames.Add(Columns.LastSale.ToString(), salesRestrictions);
			_saintSubRestrictionNames.Add(Columns.LastCompletedSale.ToString(), salesRestrictions);
			_saintSubRestrictionNames.Add(Columns.LastDoBySale.ToString(), salesRestrictions);

			// The eleven ticket columns, each mapped to the same ticketRestrictions array.
			_saintSubRestrictionNames.Add(Columns.NumberOfTickets.ToString(), ticketRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfTicketsInPeriod.ToString(), ticketRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfTicketsInPeriod2.ToString(), ticketRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfTicketsInPeriod3.ToString(), ticketRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedTickets.ToString(), ticketRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedTicketsInPeriod.ToString(), ticketRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedTicketsInPeriod2.ToString(), ticketRestrictions);
			_saintSubRestrictionNames.Add(Columns.NumberOfNotCompletedTicketsInPeriod3.ToString(), ticketRestrictions);
			_saintSubRestrictionNames.Add(Columns.LastTicket.ToString(), ticketRestrictions);
			_saintSubRestrictionNames.Add(Columns.LastCompletedTicket.ToString(), ticketRestrictions);
			_saintSubRestrictionNames.Add(Columns.LastDoByTicket.ToString(), ticketRestrictions);

			// Capacity 7 matches the seven sub restriction columns added below.
			_saintSubRestrictionColumns = new Dictionary<string, ArchiveColumnInfo>(7, StringComparer.OrdinalIgnoreCase);
			_saintSubRestrictionColumns.Add(_scolSaleStatus.Name, _scolSaleStatus);
			// The icon hint is set on the shared instance after it is stored. The dictionary holds
			// the same reference, and the static constructor always finishes before any instance
			// constructor, so every clone made in AddStaticColumns carries the hint.
			_scolSaleStatus.IconHint = "Sale";

			_saintSubRestrictionColumns.Add(_scolAmountClass.Name, _scolAmountClass);
			_scolAmountClass.IconHint = "Sale";

			_saintSubRestrictionColumns.Add(_scolActivityType.Name, _scolActivityType);
			_scolActivityType.IconHint = "Appointment";

			_saintSubRestrictionColumns.Add(_scolDirection.Name, _scolDirection);
			_scolDirection.IconHint = "Appointment";

			_saintSubRestrictionColumns.Add(_scolIntention.Name, _scolIntention);
			// Intention gets its own hint, unlike the direction and activity type columns.
			_scolIntention.IconHint = "Document";

			_saintSubRestrictionColumns.Add(_scolTicketStatus.Name, _scolTicketStatus);
			_scolTicketStatus.IconHint = "Ticket";

			_saintSubRestrictionColumns.Add(_scolTicketCategory.Name, _scolTicketCategory);
			_scolTicketCategory.IconHint = "Ticket";
		}

		/// <summary>
		/// Builds one checkbox column per monitored status of the target's owner table and
		/// registers it with the column helper. It must run after _target is set.
		/// </summary>
		private void CreateStatusColumns(string iconHint)
		{
			// Stays null for targets not listed, and GetByOwner is then called with null.
			SoTable ownerEntity = null;

			// The four targets map to their own tables.
			switch (_target)
			{
				case SaintTarget.Contact:
					ownerEntity = TablesInfo.GetContactTableInfo().Definition;
					break;
				case SaintTarget.Project:
					ownerEntity = TablesInfo.GetProjectTableInfo().Definition;
					break;
				case SaintTarget.Sale:
					ownerEntity = TablesInfo.GetSaleTableInfo().Definition;
					break;
				case SaintTarget.Person:
					ownerEntity = TablesInfo.GetPersonTableInfo().Definition;
					break;
			}

			// Keyed by BaseName, ignoring case. 10 is only the starting capacity.
			_saintStatusColumns = new Dictionary<string, ArchiveColumnInfo>(10, StringComparer.OrdinalIgnoreCase);

			// A debug preference appends the extender type and status definition id to the
			// tooltip.
			bool showCritInfo = SoPreference.GetBool("Debug", "colCritInfo", false);
			// The columns depend on the status monitor cache at construction time. Monitors added
			// later appear only in extenders built afterwards.
			foreach (StatusMonitorInfo info in StatusMonitorCache.GetCurrent().GetByOwner(ownerEntity))
			{
				// The id is part of the name so that each monitored status gets its own column,
				// and GetStatusIdFromStatusColumn can recover it.
				ArchiveColumnInfo statusColumn = new ArchiveColumnInfo(Columns.SaintStatus.ToString() + info.Definition.StatusDefId.ToString(),
                    info.Name, info.Description, "checkbox", false, false, "4c", "saintStatus");
				// Status columns take the hint given to the constructor, while the static sub
				// restriction columns keep their fixed hints.
				statusColumn.IconHint = iconHint;

				// Worked case: for status definition 42 the tooltip gains a line with the extender
				// type name and "statusdef id: 42".
				if (showCritInfo)
				{
					statusColumn.DisplayTooltip +=
						String.Format("\n{0} statusdef id: {1}", GetType().Name, info.Definition.StatusDefId);
				}

				// Skips duplicates by BaseName, so a status definition listed twice adds only one
				// column.
				if (!_saintStatusColumns.ContainsKey(statusColumn.BaseName))
				{
                    // Only the first column for a base name is registered and bound. A later
                    // duplicate is built and then dropped.
                    InternalColumnHelper.AddAvailableColumns(statusColumn);
					_saintStatusColumns.Add(statusColumn.BaseName, statusColumn);
				}
			}
		}

		#endregion

		#region Saint help methods

		/// <summary>
		/// Needs the saint licence, or a SystemAssociate user, and a nonzero Enabled flag. A
		/// missing configuration row throws.
		/// </summary>
		public static bool IsSaintEnabled(SoTable ownerEntity)
		{
			// With the licence or SystemAssociate check false, the configuration lookup is
			// skipped. Otherwise an ownerEntity with no row throws from the dictionary indexer.
			return (SoContext.CurrentPrincipal.HasLicense("zenretix.saint") || SoContext.CurrentPrincipal.UserType == ZenreTix.License.UserType.SystemAssociate) &&
				SaintConfigurationCache.GetCurrent().ConfigurationRows[ownerEntity].Enabled != 0;
		}

		/// <summary>
		/// Returns null for unknown or status columns.
		/// </summary>
		public static string[] GetSubRestrictionNames(string columnName)
		{
			// The lookup ignores case. A hit returns the shared array of the group itself.
			string[] subRestrictions = null;
			_saintSubRestrictionNames.TryGetValue(columnName, out subRestrictions);
			return subRestrictions;
		}

		public static ArchiveColumnInfo GetSubRestrictionColumnInfo(string columnName)
		{
			// Returns the shared static column, not a clone, or null for names that are not among
			// the seven sub restriction names.
			ArchiveColumnInfo column = null;
			_saintSubRestrictionColumns.TryGetValue(columnName, out column);
			return column;
		}

		/// <summary>
		/// The name is "SaintStatus" followed by the status definition id. Any prefix is stripped
		/// first, e.g. "SaintStatus42" gives 42. Throws when the rest is not an integer, including
		/// when nothing follows.
		/// </summary>
		public static int GetStatusIdFromStatusColumn(string columnName)
		{
			int id;
			// Worked case: base name "SaintStatus42" loses the first 11 characters
			// ("SaintStatus".Length) and "42" parses to 42.
			if (!Int32.TryParse(ArchiveColumnInfo.ExtractBaseName(columnName).Substring(Columns.SaintStatus.ToString().Length),
                out id))
			{
				throw new SoIllegalOperationException(
					"Saint status column name must end with status id (prefixes are ok), got: " + columnName);
			}

			return id;
		}

		#endregion

		#region ExtenderBase methods

		/// <summary>
		/// Joins are made by SetSaintCounterJoin and SetSaintStatusJoin instead, so reaching this
		/// method throws.
		/// </summary>
		protected override CounterValueTableInfo SetJoin()
		{
			// No handler here calls SetJoin. Joins come from SetSaintCounterJoin and
			// SetSaintStatusJoin.
			throw new Exception("Should never get to SaintRestrictionExtenderBase.SetJoin!");
		}

		/// <summary>
		/// The same handler is bound for activities, sales and tickets. Which kind is counted comes
		/// only from the sub restrictions (record type, sale status and so on) that
		/// AddSaintCounterJoin adds.
		/// </summary>
		protected override void InnerModifyQuery()
		{
			// Bound by BaseName, so prefixed names of the same column reach the same handler.
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfActivities.BaseName,
				ProcessNumberOf);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfActivitiesInPeriod.BaseName,
				ProcessNumberOfInPeriod);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfActivitiesInPeriod2.BaseName,
				ProcessNumberOfInPeriod2);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfActivitiesInPeriod3.BaseName,
				ProcessNumberOfInPeriod3);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedActivities.BaseName,
				ProcessNumberOfNotCompleted);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedActivitiesInPeriod.BaseName,
				ProcessNumberOfNotCompletedInPeriod);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedActivitiesInPeriod2.BaseName,
				ProcessNumberOfNotCompletedInPeriod2);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedActivitiesInPeriod3.BaseName,
				ProcessNumberOfNotCompletedInPeriod3);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colLastActivity.BaseName,
				ProcessLast);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colLastCompletedActivity.BaseName,
				ProcessLastCompleted);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colLastDoByActivity.BaseName,
                ProcessLastIncomplete);

			// Sale columns reuse the activity handlers, and the sub restrictions decide which
			// counter rows match.
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfSales.BaseName,
				ProcessNumberOf);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfSalesInPeriod.BaseName,
				ProcessNumberOfInPeriod);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfSalesInPeriod2.BaseName,
				ProcessNumberOfInPeriod2);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfSalesInPeriod3.BaseName,
				ProcessNumberOfInPeriod3);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedSales.BaseName,
				ProcessNumberOfNotCompleted);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedSalesInPeriod.BaseName,
				ProcessNumberOfNotCompletedInPeriod);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedSalesInPeriod2.BaseName,
				ProcessNumberOfNotCompletedInPeriod2);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedSalesInPeriod3.BaseName,
				ProcessNumberOfNotCompletedInPeriod3);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colLastSale.BaseName,
				ProcessLast);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colLastCompletedSale.BaseName,
				ProcessLastCompleted);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colLastDoBySale.BaseName,
                ProcessLastIncomplete);

			// Ticket columns reuse the same handlers. AddSaintCounterJoin pins the non-ticket keys
			// to 0 when a ticket sub restriction is present.
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfTickets.BaseName,
				ProcessNumberOf);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfTicketsInPeriod.BaseName,
				ProcessNumberOfInPeriod);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfTicketsInPeriod2.BaseName,
				ProcessNumberOfInPeriod2);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfTicketsInPeriod3.BaseName,
				ProcessNumberOfInPeriod3);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedTickets.BaseName,
				ProcessNumberOfNotCompleted);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedTicketsInPeriod.BaseName,
				ProcessNumberOfNotCompletedInPeriod);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedTicketsInPeriod2.BaseName,
				ProcessNumberOfNotCompletedInPeriod2);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colNumberOfNotCompletedTicketsInPeriod3.BaseName,
				ProcessNumberOfNotCompletedInPeriod3);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colLastTicket.BaseName,
				ProcessLast);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colLastCompletedTicket.BaseName,
				ProcessLastCompleted);
			InternalRestrictionHelper.SetCustomBindingByBaseName(_colLastDoByTicket.BaseName,
                ProcessLastIncomplete);

			// Status restrictions arrive with the extender's name prefix, so the binding key must
			// include NamePrefix.
			foreach (string columnName in _saintStatusColumns.Keys)
			{
				// Status restrictions keep their prefixed name, which ProcessStatus turns back
				// into the status definition id.
				InternalRestrictionHelper.SetCustomBinding(
                    ArchiveColumnInfo.AddPrefixToName(columnName, NamePrefix),
                    ProcessStatus);
			}
		}

		/// <summary>
		/// The columns only filter and add no values to rows.
		/// </summary>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row) { }

		private void AddSaintCounterJoin(ArchiveSelect targetQuery, FieldInfo fieldInfo, ArchiveRestrictionInfo restriction)
		{
			// Starts with the user's condition on the chosen counter field, e.g. TotalReg greater
			// than 5. Every later part is ANDed onto it, so all parts must hold on the same
			// counter row.
			ZenreTix.Data.SQL.Restriction clause = RestrictionOperations.CreateSqlRestriction(restriction, fieldInfo);

			// For date counters, DateTime.MinValue stands for no date. Excluding it keeps rows
			// without a recorded date from matching a date range.
			if (fieldInfo.Definition.ConceptualType == DictFieldType.DateTime || fieldInfo.Definition.ConceptualType == DictFieldType.UtcDateTime || fieldInfo.Definition.ConceptualType == DictFieldType.Date || fieldInfo.Definition.ConceptualType == DictFieldType.Time)
			{
				// The MinValue exclusion is decided by the field's own type, so it applies to the
				// date fields and not to the count fields.
				clause = clause.And(fieldInfo.UnEqual(S.Parameter(DateTime.MinValue)));
			}

			// Every handler passes a field of the counter value table, so the cast always finds
			// that table here.
			CounterValueTableInfo cvInfo = (CounterValueTableInfo)fieldInfo.Parent;

			StringComparer comparer = StringComparer.OrdinalIgnoreCase;
			// Set when any ticket sub restriction is seen, and checked after the loop.
			bool ticketRestrictionFound = false;

			// A null list throws. An empty list is accepted and adds no sub clauses.
			if (restriction.SubRestrictions == null)
			{
				throw new SoIllegalOperationException("Saint restriction requires SubRestrictions (saintAmountClass, saintSaleStatus, saintActivityType, saintDirection, saintIntention). " + restriction.ToString());
			}

			foreach (ArchiveRestrictionInfo subRestriction in restriction.SubRestrictions)
			{
				// Matching on the base name lets sub restrictions with a name prefix be
				// recognised.
				string cleanSubRestrictionName = ArchiveColumnInfo.ExtractBaseName(subRestriction.Name);
				// Each sub restriction narrows the same counter row. The 'all' value that -1 is
				// turned into differs per field and is passed to ConvertAllChoiceToDbValue.
				if (comparer.Equals(cleanSubRestrictionName, _scolActivityType.BaseName))
				{
					// Worked case: an activity type sub restriction with values ["-1"] becomes
					// ["10"] before it is applied to RecordType.
					clause = clause.And(RestrictionOperations.CreateSqlRestriction(ConvertAllChoiceToDbValue(subRestriction, 10), cvInfo.RecordType));
				}
				else if (comparer.Equals(cleanSubRestrictionName, _scolDirection.BaseName))
				{
					// The direction 'all' value is 3, applied to the Direction column.
					clause = clause.And(RestrictionOperations.CreateSqlRestriction(ConvertAllChoiceToDbValue(subRestriction, 3), cvInfo.Direction));
				}
				else if (comparer.Equals(cleanSubRestrictionName, _scolIntention.BaseName))
				{
					// Intention uses 0 for 'all' and restricts IntentId.
					clause = clause.And(RestrictionOperations.CreateSqlRestriction(ConvertAllChoiceToDbValue(subRestriction, 0), cvInfo.IntentId));
				}
				else if (comparer.Equals(cleanSubRestrictionName, _scolAmountClass.BaseName))
				{
					// Amount class uses 0 for 'all' and restricts AmountClassId.
					clause = clause.And(RestrictionOperations.CreateSqlRestriction(ConvertAllChoiceToDbValue(subRestriction, 0), cvInfo.AmountClassId));
				}
				else if (comparer.Equals(cleanSubRestrictionName, _scolSaleStatus.BaseName))
				{
					// Sale status uses 1000 for 'all' and restricts SaleStatus.
					clause = clause.And(RestrictionOperations.CreateSqlRestriction(ConvertAllChoiceToDbValue(subRestriction, 1000), cvInfo.SaleStatus));
				}
				else if (comparer.Equals(cleanSubRestrictionName, _scolTicketStatus.BaseName))
				{
					// Ticket status is stored in the Direction column, and ticket category in the
					// IntentId column.
					clause = clause.And(RestrictionOperations.CreateSqlRestriction(ConvertAllChoiceToDbValue(subRestriction, 0), cvInfo.Direction));
					ticketRestrictionFound = true;
				}
				else if (comparer.Equals(cleanSubRestrictionName, _scolTicketCategory.BaseName))
				{
					// Ticket category uses 0 for 'all' and restricts IntentId, the same column as
					// intention.
					clause = clause.And(RestrictionOperations.CreateSqlRestriction(ConvertAllChoiceToDbValue(subRestriction, 0), cvInfo.IntentId));
					ticketRestrictionFound = true;
				}
				else
				{
					// One unknown sub restriction name fails the whole restriction, and no join is
					// added.
					throw new SoIllegalOperationException("SubRestriction " + subRestriction.ToString() + " not supported for restriction " + restriction.ToString());
				}
			}

			// Ticket counters reuse the activity and sale columns, so the other keys are pinned to
			// 0. Without this, activity or sale rows with the same Direction or IntentId would
			// also match.
			if (ticketRestrictionFound)
			{
				// Worked case: ticket status 2 with no category gives Direction = 2 AND RecordType
				// = 0 AND AmountClassId = 0 AND SaleStatus = 0, ANDed onto the counter condition.
				clause = clause.And(cvInfo.RecordType.Equal(S.Parameter(0)))
					.And(cvInfo.AmountClassId.Equal(S.Parameter(0)))
                    .And(cvInfo.SaleStatus.Equal(S.Parameter(0)));
			}

			// The join itself is built by the subclass, which decides how the counter table links
			// to the target entity.
			SetSaintCounterJoin(targetQuery, cvInfo, clause);
		}

		/// <summary>
		/// Maps the UI choice "-1" (SaintAllChoice) to the value stored for 'all'. With no values,
		/// a clone holding just that value is returned. Otherwise each "-1" entry is replaced. A
		/// clone is made only on the first change, and the input is returned as is when nothing
		/// matches.
		/// </summary>
		public static ArchiveRestrictionInfo ConvertAllChoiceToDbValue(ArchiveRestrictionInfo subRestriction, int allChoiceDbValue)
		{
			// Stays null until a "-1" entry is found, which tells the method whether to return the
			// input or a clone.
			ArchiveRestrictionInfo updatedSubRestriction = null;

			// An empty choice means 'all'. Worked case: no values with allChoiceDbValue 1000 gives
			// a clone whose only value is 1000.
			if (CollectionOps.IsNullOrEmpty(subRestriction.Values))
			{
				updatedSubRestriction = (ArchiveRestrictionInfo)subRestriction.Clone();
				updatedSubRestriction.SetIntValue(allChoiceDbValue);
				return updatedSubRestriction;
			}

			// Worked case: values ["5", "-1"] with allChoiceDbValue 1000 give a clone with ["5",
			// "1000"], while the input keeps "-1".
			for (int i = 0; i < subRestriction.Values.Length; i++)
			{
				int intValue;
				// Entries that do not parse as integers are left unchanged.
				if (CultureDataFormatter.TryParse(subRestriction.Values[i], out intValue) && intValue == -1)
				{
					if (updatedSubRestriction == null)
						updatedSubRestriction = (ArchiveRestrictionInfo)subRestriction.Clone();
					updatedSubRestriction.Values[i] = allChoiceDbValue.ToString();
				}
			}

			return (updatedSubRestriction == null) ? subRestriction : updatedSubRestriction;
		}

		/// <summary>
		/// Reverse of ConvertAllChoiceToDbValue: stored 'all' values go back to -1 for display. A
		/// null or empty value list is returned as is.
		/// </summary>
		public static ArchiveRestrictionInfo ConvertDbValueToAllChoice(ArchiveRestrictionInfo subRestriction, int allChoiceDbValue)
		{
			// No values means no stored 'all' to convert, unlike ConvertAllChoiceToDbValue, which
			// fills empty lists.
			if (CollectionOps.IsNullOrEmpty(subRestriction.Values))
				return subRestriction;

			// Stays null until an entry equal to allChoiceDbValue is found, so the input is
			// returned when none match.
			ArchiveRestrictionInfo updatedSubRestriction = null;

			for (int i = 0; i < subRestriction.Values.Length; i++)
			{
				int intValue;
				// Every entry equal to the 'all' value is converted, whatever it meant to the
				// user. With 0 as the 'all' value, a stored 0 always shows as -1.
				if (CultureDataFormatter.TryParse(subRestriction.Values[i], out intValue) && intValue == allChoiceDbValue)
				{
					if (updatedSubRestriction == null)
						updatedSubRestriction = (ArchiveRestrictionInfo)subRestriction.Clone();
					// EncodeInt writes -1 in the culture formatting that
					// CultureDataFormatter.TryParse reads back in ConvertAllChoiceToDbValue.
					updatedSubRestriction.Values[i] = CultureDataFormatter.EncodeInt(-1);
				}
			}

			return (updatedSubRestriction == null) ? subRestriction : updatedSubRestriction;
		}

		/// <summary>
		/// Status column names carry an id suffix that no enum member has, so they are matched by
		/// prefix. Enum.IsDefined with a string is case sensitive.
		/// </summary>
		public static bool IsSaintColumn(string columnname)
		{
			// Null or empty names never count as saint columns.
			if (string.IsNullOrEmpty(columnname))
				return false;
			// The prefix is stripped before matching, so prefixed column names are recognised too.
			string baseColumnName = ArchiveColumnInfo.ExtractBaseName(columnname);
			// Ordinal comparison does not apply here: StartsWith(string) uses the current culture.
			if (baseColumnName.StartsWith(Columns.SaintStatus.ToString()))
				return true;
			// Worked case: "NumberOfSales" is defined and returns true, while "numberofsales" is
			// not and returns false.
			if (Enum.IsDefined(typeof(Columns), baseColumnName))
				return true;
			return false;
		}

		#endregion

		#region Saint restriction delegates

		private void ProcessNumberOf(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			// Each handler fetches the counter table info and passes one of its fields, so the
			// same table info reaches AddSaintCounterJoin.
			CounterValueTableInfo cvInfo = TablesInfo.GetCounterValueTableInfo();
			AddSaintCounterJoin(targetQuery, cvInfo.TotalReg, restriction);
		}

		private void ProcessNumberOfInPeriod(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			CounterValueTableInfo cvInfo = TablesInfo.GetCounterValueTableInfo();
			// The in-period total is used for the period 1 columns of all three groups.
			AddSaintCounterJoin(targetQuery, cvInfo.TotalRegInPeriod, restriction);
		}

		/// <summary>
		/// Period 2 counts read Extra1Count and not-completed counts read Extra2Count. Period 3
		/// uses Extra3Count and Extra4Count. This pairing must match how the counters are filled.
		/// </summary>
		private void ProcessNumberOfInPeriod2(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			CounterValueTableInfo cvInfo = TablesInfo.GetCounterValueTableInfo();
			// Extra1Count holds the period 2 total for whichever group the sub restrictions
			// select.
			AddSaintCounterJoin(targetQuery, cvInfo.Extra1Count, restriction);
		}

		private void ProcessNumberOfInPeriod3(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			CounterValueTableInfo cvInfo = TablesInfo.GetCounterValueTableInfo();
			// Extra3Count holds the period 3 total.
			AddSaintCounterJoin(targetQuery, cvInfo.Extra3Count, restriction);
		}

		private void ProcessNumberOfNotCompleted(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			CounterValueTableInfo cvInfo = TablesInfo.GetCounterValueTableInfo();
			// NotCompleted counts have no period limit, like TotalReg.
			AddSaintCounterJoin(targetQuery, cvInfo.NotCompleted, restriction);
		}

		private void ProcessNumberOfNotCompletedInPeriod(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			CounterValueTableInfo cvInfo = TablesInfo.GetCounterValueTableInfo();
			AddSaintCounterJoin(targetQuery, cvInfo.NotCompletedInPeriod, restriction);
		}

		private void ProcessNumberOfNotCompletedInPeriod2(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			CounterValueTableInfo cvInfo = TablesInfo.GetCounterValueTableInfo();
			// Extra2Count pairs with Extra1Count for period 2.
			AddSaintCounterJoin(targetQuery, cvInfo.Extra2Count, restriction);
		}

		private void ProcessNumberOfNotCompletedInPeriod3(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			CounterValueTableInfo cvInfo = TablesInfo.GetCounterValueTableInfo();
			// Extra4Count pairs with Extra3Count for period 3.
			AddSaintCounterJoin(targetQuery, cvInfo.Extra4Count, restriction);
		}

		private void ProcessLast(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			CounterValueTableInfo cvInfo = TablesInfo.GetCounterValueTableInfo();
			// LastRegistered is a date field, so AddSaintCounterJoin also excludes
			// DateTime.MinValue here.
			AddSaintCounterJoin(targetQuery, cvInfo.LastRegistered, restriction);
		}

		private void ProcessLastCompleted(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			CounterValueTableInfo cvInfo = TablesInfo.GetCounterValueTableInfo();
			// LastCompleted follows the same date rule as LastRegistered.
			AddSaintCounterJoin(targetQuery, cvInfo.LastCompleted, restriction);
		}

		private void ProcessLastIncomplete(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			CounterValueTableInfo cvInfo = TablesInfo.GetCounterValueTableInfo();
			// The LastDoBy field backs the three LastDoBy columns.
			AddSaintCounterJoin(targetQuery, cvInfo.LastDoBy, restriction);
		}

		/// <summary>
		/// Ignores status values flagged NeedsUpdate, so stale values are never matched.
		/// </summary>
		private void ProcessStatus(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{
			// Status restrictions use the status value table, not the counter value table.
			StatusValueTableInfo svInfo = TablesInfo.GetStatusValueTableInfo();

			// The user's checkbox value is matched against IsSignalled.
			ZenreTix.Data.SQL.Restriction clause = RestrictionOperations.CreateSqlRestriction(restriction, svInfo.IsSignalled);
			// Worked case: column "SaintStatus42" checked gives IsSignalled condition AND
			// StatusDefId = 42 AND NeedsUpdate = 0. A name without a number throws before any join
			// is added.
			clause = clause.And(svInfo.StatusDefId.Equal(S.Parameter(GetStatusIdFromStatusColumn(restriction.Name)))).And(svInfo.NeedsUpdate.Equal(S.Parameter(0)));
			// The subclass decides how the status value table links to the target entity.
			SetSaintStatusJoin(targetQuery, svInfo, clause);
		}

		/// <summary>
		/// The inner join drops status values whose definition is deleted or awaits an update.
		/// </summary>
		protected void AddStatusDefCheck(Select query, StatusValueTableInfo statusValueTable)
		{
			// Status values pass the join only when their definition row has Deleted = 0 and
			// NeedsUpdate = 0.
			StatusDefTableInfo statusDefTableInfo = TablesInfo.GetStatusDefTableInfo();
			query.JoinRestriction.InnerJoin(statusValueTable.StatusDefId.Equal(statusDefTableInfo.StatusDefId), statusDefTableInfo.Deleted.Equal(S.Parameter(0)).And(statusDefTableInfo.NeedsUpdate.Equal(S.Parameter(0))));
		}

		public override TableInfo TableToExtend
		{
			// Any attempt to extend this extender throws.
			get { throw new SoIllegalOperationException("The SaintRestrictionExtender cannot be extended further, sorry"); }
		}

		/// <summary>
		/// Called once per counter restriction with the full ANDed clause. The implementation must
		/// join the counter table to targetQuery's target entity under that clause.
		/// </summary>
		protected abstract void SetSaintCounterJoin(ArchiveSelect targetQuery, CounterValueTableInfo cvInfo, ZenreTix.Data.SQL.Restriction subClause);
		/// <summary>
		/// Called once per status restriction with the IsSignalled, StatusDefId and NeedsUpdate
		/// clause. The implementation joins the status value table to the target entity.
		/// </summary>
		protected abstract void SetSaintStatusJoin(ArchiveSelect targetQuery, StatusValueTableInfo svInfo, ZenreTix.Data.SQL.Restriction subClause);

		#endregion
	}
}
