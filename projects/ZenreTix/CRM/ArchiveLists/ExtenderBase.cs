using System;
using System.Linq;
using System.Collections.Generic;

using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data.API;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Resources;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Table extender which auto-provides an interface with overridable parts.  You can override any subset
	/// of functionality (apart from those you declare abstract here) and the result is an archive provider.
	/// Intended to be versatile, the design does not a nice object-oriented model.
	/// </summary>
	public abstract partial class ExtenderBase<MainTableInfo> : ExtensibleColumnsBase, IArchiveExtender where MainTableInfo : TableInfo
	{
		#region Interface

		/// <summary>
		/// Called by base to join our table to the parent, or to establish a base if joint-less.
		/// Since the only joint we can do is field == field, we want to simply let the programmer
		/// set a field name from the handing (parent) extender.
		/// </summary>
		protected abstract MainTableInfo SetJoin();

		/// <summary>
		/// As column names pass through the DotSyntaxParser, join infos and prefixes will be trimmed
		/// off, leaving only the columns which are specific to our table.  The outside world calls
		/// WantColumnForOutput("prefix.data_column") to see if we should return data, and that prefix
		/// can be arbitrarily complicated.  CustomRestrictions, however, are explicitly not overlapped,
		/// meaning that the outside world cannot care less where your local columns come from, making
		/// things much easier for a column extender (which column did you create today...)
		/// <br/><br/>
		/// Here are a set of sample importances.  When you construct your section, you will need to
		/// create the mapping between queries and values with the query output functions.  When you
		/// do restricton values (CustomRestriction calls) you will find friendly columns to declare
		/// with the unregistered-column as CustomRestriction, and the real mapping for the SQL restriction.
		/// These are all hooked up for you based on the implicit order he mapping requests:
		/// MapSimpleReturnField, MapSimpleCustomField, MapComplexReturnField, MapCheckSumJoinField,
		/// MapSimpleRestriction, CustomRestrictionNeeded, MapSimpleCustomRestriction...  For ease of use,
		/// remember that after this phase, CanonicalGetColumnValue and CanonicalGetRestrictionValue must
		/// contain enough mappings so that no requests fail with an Exception.
		/// </summary>
		protected abstract void InnerModifyQuery();

		/// <summary>
		/// Returns the primary table name.
		/// </summary>
		public abstract string MainTableName { get; }

		/// <summary>
		/// Modifies the query for this extender, but only if IsQueryNeeded() says that our tables
		/// should be queried at all.  This is important for left outer joins which
		/// might not ever be selected away from the database, and saves a huge amount of
		/// processing time if they're not.
		/// </summary>
		public virtual void ModifyQuery()
		{
			// Skipping extenders that are not needed keeps unused left joins out of the query
			// entirely.
			if (IsQueryNeeded())
			{
				InnerModifyQuery();
				InternalExtensibleHelper.ModifyQuery();
				// This must run before ProcessRestrictions so the minute-based fields already have
				// their custom bindings when restrictions are handled.
				ConditionallyHandleMinuteTimespanRestrictions();
				ProcessRestrictions();
				ApplyColumnNameOverridesToRestrictions();
				ProcessOrderBy();
			}
		}
		#endregion
		#region Implementation

		// ¡Hack! Restrictions on fields whose timespan is stored in minutes are rebound here.
		// Notice that DynamicExtenders are always assumed to take care of themselves.
		// What we do is simple: we find columns which are minute based and create some
		// state in this extender to remember those.  Then, before processing the restrictions
		// we just remove these columns and plug our own solution in, which is transpararently
		// handed to the process restrictions parseres, which will never know the difference.
		private void ConditionallyHandleMinuteTimespanRestrictions()
		{
			// Dynamic extenders are skipped, and so are extenders with no field bindings.
			if (this is DynamicExtenderBase || this.RestrictionHelper.FieldColumnBindings == null)
				return;

			_minuteFields = this.RestrictionHelper.FieldColumnBindings
				.Where(f => f.Value.Definition.AdditionalValues.GetAdditionalValue("TimeSpan") == "Minutes")
				.ToDictionary(kv => kv.Key, kv => kv.Value, StringComparer.OrdinalIgnoreCase);


			foreach (var entry in _minuteFields)
			{
				// The plain field binding is removed so that only the custom handler processes
				// restrictions on this column.
				this.RestrictionHelper.FieldColumnBindings.Remove(entry.Key);
				this.RestrictionHelper.SetCustomBinding(entry.Key, ProcessTimeSpanRestriction);
			}
		}

		private void ProcessTimeSpanRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
		{
			// the restriction values are divided by 60 before they are applied to the field
			string[] values = restriction.Values.Select(v => CultureDataFormatter.EncodeInt(CultureDataFormatter.ParseEncodedInt(v) / 60)).ToArray();

			FieldInfo field = _minuteFields[restriction.Name];
			var fakeRestrictions = new ArchiveRestrictionInfo(restriction.Name, restriction.Operator, values);
			// The replacement restriction keeps the operator and the active flag of the one it
			// stands for.
			fakeRestrictions.IsActive = restriction.IsActive;

			query.AddExpansion(fakeRestrictions, RestrictionOperations.CreateSqlRestriction(fakeRestrictions, field));
		}



		/// <summary>
		/// From the interface (overridable): provides an archive style prefix for these
		/// fields.
		/// </summary>
		public virtual string StyleHintPrefix { get { return TableToExtend.TableName + "_"; } }

		/// <summary>
		/// Returns the rank restriction for the given field.  Override this if you
		/// want a different rank restriction.
		/// </summary>
		/// <param name="rankField">The field to restrict (TableToExtend.Rank)</param>
		/// <returns>A restriction object which give the rank of an object (check with TableToExtend to make sure this is correct)</returns>
		protected virtual Restriction GetRankRestriction(FieldInfo rankField)
		{
			// The rank restriction defaults to rank == 1.
			return rankField.Equal(S.Parameter(1));
		}

		#endregion
	}
}
