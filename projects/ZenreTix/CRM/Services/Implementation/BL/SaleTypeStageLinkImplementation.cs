/*
 * Builds a SaleTypeStageLink by reading one link row and then the sale type row and stage
 * (probability) row it points to, copying their names, tooltips and the probability. The caller
 * needs admin-workflow or admin-all, so admin-lists alone, which is accepted for sale type
 * entities, is not enough here.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public static class SaleTypeStageLinkImplementation
	{
		public static SaleTypeStageLink GetSaleTypeStageLink(int saleTypeStageLinkId)
		{
			CheckPermissions();
			SaleTypeStageLinkRow row = SaleTypeStageLinkRow.GetFromIdxSaleTypeStageLinkId(saleTypeStageLinkId);
			// The sale type and the stage are each loaded separately, using the ids stored on the
			// link row.
			SaleTypeRow saleRow = SaleTypeRow.GetFromIdxSaleTypeId(row.SaleTypeId);
			ProbRow probRow = ProbRow.GetFromIdxProbId(row.StageId);
			SaleTypeStageLink link = new SaleTypeStageLink();
			link.SaleTypeStageLinkId = row.SaleTypeStageLinkId;
			link.ProbId = row.StageId;
			link.ProbName = probRow.Name;
			link.ProbTooltip = probRow.Tooltip;
			link.Probability = probRow.Probability;
			link.SaleTypeId = saleRow.SaleTypeId;
			link.SaleTypeName = saleRow.Name;
			link.SaleTypeTooltip = saleRow.Tooltip;
			return link;
		}

		private static void CheckPermissions()
		{
			FunctionRightCache iFunc = FunctionRightCache.GetCurrent();
			if (!iFunc.HasFunctionRight("admin-workflow") && !iFunc.HasFunctionRight("admin-all"))
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}
		}
	}
}
