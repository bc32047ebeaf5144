/*
 * Builds, saves and reads sale type entities together with the stage (probability) rows each one
 * can be linked to. CreateDefault and Save first require an admin function right, while GetFromId
 * and GetAllSaleTypeEntities do not check rights. Save writes the sale type row and then writes
 * one link row per stage it was given, marking the links of unselected stages as deleted.
 * ConvertSaleTypeRowToEntity reverses this: it lists every non-deleted stage through a left outer
 * join and marks as selected those with a live link. The two quote line grouping settings travel
 * through the database as a single comma-separated field.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Picklist.Implementation;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Implementation.ArgumentChecking;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.CRM.Services.Implementation.Wrapping;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.ServiceRule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.CRM;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class SaleTypeEntityImplementation
	{
		/// <summary>
		/// Returns an unsaved entity with id 0, all flags off and a three-month duration, listing
		/// every non-deleted stage as unselected and ordered by rank.
		/// </summary>
		public static SaleTypeEntity CreateDefault()
		{
			CheckPermissions();


			SaleTypeEntity sale_type = new SaleTypeEntity();

			sale_type.SaleTypeId = 0;
			sale_type.Deleted = false;
			sale_type.HasGuide = false;
			sale_type.HasStakeholders = false;
			sale_type.IsAutoAdvance = false;
			sale_type.AllowQuoteAlternatives = false;
			sale_type.DefaultQuoteValidity = 0;
			sale_type.QuoteLinesTemplate =0;
			sale_type.ConfirmationLinesTemplate =0;
			sale_type.MaxDiscountPercent =0;
			sale_type.MinEarningPercent =0;
			sale_type.MaxDiscountPercentSet = false;
			sale_type.MinEarningPercentSet = false;
			sale_type.GroupQuoteLinesBy =0;
			sale_type.SortGroupLinesBy = 0;
			sale_type.DurationUnit = DurationUnit.Month;
			sale_type.SaleDuration = 3;
			sale_type.SaleTypeCatId = 0;
			sale_type.Name = "";
			sale_type.Tooltip = "";
			sale_type.Rank = 0;

			// Populate stages
			ProbTableInfo tableInfo = TablesInfo.GetProbTableInfo();
			Select select = S.NewSelect("SaleTypeEntityImplementation::CreateDefault()");

			select.ReturnFields.Add(tableInfo.ProbId);
			select.ReturnFields.Add(tableInfo.Rank);
			select.ReturnFields.Add(tableInfo.Probability);
			select.ReturnFields.Add(tableInfo.Name);
			// Only stages whose Deleted column equals 0 are listed.
			select.RestrictionAnd(tableInfo.Deleted.Equal(S.Parameter(0)));
			select.OrderBy.Add(tableInfo.Rank);

			List<SelectableMDOListItem> stages = new List<SelectableMDOListItem>();
			using (QueryExecutionHelper queryHelper = new QueryExecutionHelper(select))
			{
				while(queryHelper.Reader.Read())
				{
					SelectableMDOListItem item = new SelectableMDOListItem();
					item.Deleted = false;
					item.Rank = queryHelper.Reader.GetInt16(tableInfo.Rank);
					item.Selected = false;
					item.Name = queryHelper.Reader.GetString(tableInfo.Name);
					item.Id = queryHelper.Reader.GetInt32(tableInfo.ProbId);
					// The stage probability is carried as text in ExtraInfo, so a probability of
					// 50 becomes "50".
					item.ExtraInfo = Convert.ToString(queryHelper.Reader.GetInt32(tableInfo.Probability));
					stages.Add(item);
				}
			}

			sale_type.Stages = stages.ToArray();
			return sale_type;
		}

		/// <summary>
		/// ste.Stages must not be null, because the stage loop below enumerates it after the sale
		/// type row has already been saved.
		/// </summary>
		public static SaleTypeEntity Save(SaleTypeEntity ste)
		{
			CheckPermissions();
			SaleTypeRow salestypeRow = SaleTypeRow.GetFromIdxSaleTypeId(ste.SaleTypeId);


			// Check for duplicates
			if (SoDuplicateChecker.CheckIfFieldHasValue(salestypeRow.TableInfo.FindField("name"), ste.Name, new int[] { ste.SaleTypeId }))
			{
				// Raised when the duplicate checker reports that the name is already in use in the
				// name field; this entity's id is passed to the checker along with the name.
				throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
			}



			//Save the data to the database
			salestypeRow.Deleted = Convert.ToInt16(ste.Deleted);
			// Boolean flags are stored as shorts, so true becomes 1 and false becomes 0.
			salestypeRow.HasGuide = Convert.ToInt16(ste.HasGuide);
			salestypeRow.HasStakeholders = Convert.ToInt16(ste.HasStakeholders);
			salestypeRow.IsAutoAdvance = Convert.ToInt16(ste.IsAutoAdvance);
			salestypeRow.DurationUnit = ste.DurationUnit;
			salestypeRow.SaleDuration = ste.SaleDuration;
			salestypeRow.SaleTypeCatId = ste.SaleTypeCatId;
			salestypeRow.Name = ste.Name;
			salestypeRow.Tooltip = ste.Tooltip;
			// A row that reports IsNew gets the next free rank for its table from ListsHelper, and
			// the rank sent by the caller is ignored; an existing row keeps the caller's rank.
			salestypeRow.Rank = (short)(salestypeRow.IsNew ? ListsHelper.GetNextRank(salestypeRow.TableInfo.DbName) : ste.Rank);
			salestypeRow.AllowQuoteAlternatives = (short)(ste.AllowQuoteAlternatives ? 1 : 0);
			salestypeRow.DefaultQuoteValidity = ste.DefaultQuoteValidity;
			salestypeRow.QuoteLinesTemplate = ste.QuoteLinesTemplate ;
			salestypeRow.ConfirmationLinesTemplate = ste.ConfirmationLinesTemplate;
			salestypeRow.MaxDiscountPercent = ste.MaxDiscountPercent;
			salestypeRow.MinEarningPercent = ste.MinEarningPercent;
			salestypeRow.MaxDiscountPercentSet =(short)( ste.MaxDiscountPercentSet? 1:0 );
			salestypeRow.MinEarningPercentSet = (short)(ste.MinEarningPercentSet ? 1 : 0);
			// For example, GroupQuoteLinesBy 2 and SortGroupLinesBy 5 are stored as "2,5", and
			// ConvertSaleTypeRowToEntity splits this value back into the two settings.
			salestypeRow.DocumentGroupingFields = String.Format("{0},{1}", ste.GroupQuoteLinesBy, ste.SortGroupLinesBy);
			// The row is saved before the stage loop so that salestypeRow.SaleTypeId holds the id
			// the links are keyed on.
			salestypeRow.Save();

			//Update id on ste in case we created a new one
			ste.SaleTypeId = salestypeRow.SaleTypeId;

			// Save the stage links
			foreach (SelectableMDOListItem stage in ste.Stages)
			{
				// Each stage has one link, looked up by sale type id and stage id; an unselected
				// stage keeps its link row flagged as deleted rather than having the row removed.
				SaleTypeStageLinkRow.CustomSearch cs = new SaleTypeStageLinkRow.CustomSearch();
				cs.RestrictionAnd(cs.TableInfo.SaleTypeId.Equal(S.Parameter(ste.SaleTypeId)));
				cs.RestrictionAnd(cs.TableInfo.StageId.Equal(S.Parameter(stage.Id)));
				SaleTypeStageLinkRow link = SaleTypeStageLinkRow.GetFromCustomSearch(cs);
				// A selected stage gives Deleted 0, and an unselected stage gives Deleted 1.
				link.Deleted = Convert.ToInt16(!stage.Selected);
				link.SaleTypeId = ste.SaleTypeId;
				link.StageId = stage.Id;
				link.Save();
			}

			// The returned entity carries the saved id, but its stages are the ones passed in and
			// are not read back.
			return ste;
		}

		/// <summary>
		/// Unlike CreateDefault and Save, this method performs no permission check.
		/// </summary>
		public static SaleTypeEntity GetFromId(int saleTypeEntityId)
		{
			return ConvertSaleTypeRowToEntity(SaleTypeRow.GetFromIdxSaleTypeId(saleTypeEntityId));
		}

		private static SaleTypeEntity ConvertSaleTypeRowToEntity(SaleTypeRow row)
		{
			SaleTypeEntity ste = new SaleTypeEntity();
			ste.SaleTypeId = row.SaleTypeId;
			ste.Deleted = Convert.ToBoolean(row.Deleted);
			ste.HasGuide = Convert.ToBoolean(row.HasGuide);
			ste.HasStakeholders = Convert.ToBoolean(row.HasStakeholders);
			ste.IsAutoAdvance = Convert.ToBoolean(row.IsAutoAdvance);
			ste.DurationUnit = row.DurationUnit;
			ste.SaleDuration = row.SaleDuration;
			ste.SaleTypeCatId = row.SaleTypeCatId;
			ste.Name = row.Name;
			ste.Tooltip = row.Tooltip;
			ste.Rank = row.Rank;
			// These flags count as true only when they equal exactly 1, whereas Convert.ToBoolean
			// above treats any non-zero value as true.
			ste.AllowQuoteAlternatives = row.AllowQuoteAlternatives==1;
			ste.DefaultQuoteValidity = row.DefaultQuoteValidity;
			ste.QuoteLinesTemplate = row.QuoteLinesTemplate;
			ste.ConfirmationLinesTemplate = row.ConfirmationLinesTemplate;
			ste.MaxDiscountPercent = row.MaxDiscountPercent;
			ste.MinEarningPercent = row.MinEarningPercent;
			ste.MaxDiscountPercentSet = row.MaxDiscountPercentSet==1;
			ste.MinEarningPercentSet = row.MinEarningPercentSet == 1;


			// A value with anything other than exactly two parts, such as "", "3" or "1,2,3",
			// leaves both settings at 0; with two parts, a non-numeric part becomes 0 through
			// TryParse while the other part is still parsed.
			string[] targetPerm = row.DocumentGroupingFields.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			int intTargetType = 0, intPermissionId = 0;
			if (targetPerm.Length == 2)
			{
				int.TryParse(targetPerm[0], out intTargetType);
				int.TryParse(targetPerm[1], out intPermissionId);
			}

			ste.GroupQuoteLinesBy = intTargetType;
			ste.SortGroupLinesBy = intPermissionId;


			// Populate stages
			SaleTypeStageLinkTableInfo saleTypeStageLinkTableInfo = TablesInfo.GetSaleTypeStageLinkTableInfo();
			ProbTableInfo tableInfo = TablesInfo.GetProbTableInfo();
			Select select = S.NewSelect("SaleTypeEntityImplementation::GetFromId()");
			// The left outer join keeps every stage even when it has no link. The join condition
			// admits only links that belong to this sale type and are not deleted.
			select.JoinRestriction.LeftOuterJoin(tableInfo.ProbId.Equal(saleTypeStageLinkTableInfo.StageId), saleTypeStageLinkTableInfo.SaleTypeId.Equal(S.Parameter(ste.SaleTypeId)).And(saleTypeStageLinkTableInfo.Deleted.UnEqual(S.Parameter(true))));
			select.ReturnFields.Add(saleTypeStageLinkTableInfo.Rank);
			select.ReturnFields.Add(saleTypeStageLinkTableInfo.SaleTypeStageLinkId);
			select.ReturnFields.Add(tableInfo.ProbId);
			select.ReturnFields.Add(tableInfo.Rank);
			select.ReturnFields.Add(tableInfo.Probability);
			select.ReturnFields.Add(tableInfo.Name);
			select.RestrictionAnd(tableInfo.Deleted.Equal(S.Parameter(0)));
			select.OrderBy.Add(tableInfo.Rank);

			List<SelectableMDOListItem> stages = new List<SelectableMDOListItem>();

			using (QueryExecutionHelper queryHelper = new QueryExecutionHelper(select))
			{
				while (queryHelper.Reader.Read())
				{
					SelectableMDOListItem item = new SelectableMDOListItem();
					item.Deleted = false;
					item.Rank = queryHelper.Reader.GetInt16(tableInfo.Rank);
					// A stage counts as selected when a live link row was joined, which shows up
					// as a positive link id.
					item.Selected = queryHelper.Reader.GetInt32(saleTypeStageLinkTableInfo.SaleTypeStageLinkId)>0;
					item.Id = queryHelper.Reader.GetInt32(tableInfo.ProbId);
					item.Name = queryHelper.Reader.GetString(tableInfo.Name);
					item.ExtraInfo = Convert.ToString(queryHelper.Reader.GetInt32(tableInfo.Probability));
					stages.Add(item);
				}
			}

			ste.Stages = stages.ToArray();
			return ste;
		}

		/// <summary>
		/// When includeDeleted is false, only rows with Deleted equal to 0 are returned. Results
		/// are ordered by rank, and each row is fully converted, which runs one stage query per
		/// sale type.
		/// </summary>
		public static SaleTypeEntity[] GetAllSaleTypeEntities(bool includeDeleted)
		{
			SaleTypeRows.CustomSearch cs = new SaleTypeRows.CustomSearch();

			if (!includeDeleted)
				cs.Restriction = cs.TableInfo.Deleted.Equal(0);

			cs.OrderBy.Add(cs.TableInfo.Rank);

			SaleTypeRows rows = cs.ToSaleTypeRows();
			List<SaleTypeEntity> data = new List<SaleTypeEntity>();
			foreach (SaleTypeRow row in rows)
			{
				data.Add(ConvertSaleTypeRowToEntity(row));
			}

			return data.ToArray();
		}

		/// <summary>
		/// The caller needs at least one of admin-lists, admin-workflow or admin-all; without any
		/// of them, SoIllegalOperationException is thrown.
		/// </summary>
		private static void CheckPermissions()
		{
			FunctionRightCache iFunc = FunctionRightCache.GetCurrent();
			if (!iFunc.HasFunctionRight("admin-lists") && !iFunc.HasFunctionRight("admin-workflow") && !iFunc.HasFunctionRight("admin-all"))
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}
		}
	}
}
