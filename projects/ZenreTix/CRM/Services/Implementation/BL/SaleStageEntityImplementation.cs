using System;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// This class is the implementation of the Sale Stage Service.
    /// It implements the base functionality to deal with sale stages.
    /// </summary>
    public class SaleStageEntityImplementation
    {
        /// <summary>
        /// Creats an empty entity to be used for create.
        /// Note: The Deleted property defaults to FALSE
        /// </summary>
        /// <returns></returns>
        public static SaleStageEntity CreateDefault()
        {
            SaleStageEntity newSaleStageEntity = new SaleStageEntity();
            newSaleStageEntity.Deleted = false;
            return newSaleStageEntity;
        }
        /// <summary>
        /// Creates or saves a sale stage (saleStageEntity) in the
        /// system with data enclosed in the saleStageEntity param.
        /// </summary>
        /// <param name="saleStageEntity">saleStageEntity object</param>
        /// <returns>A newly crated or saved saleStageEntity object</returns>
        public static SaleStageEntity Save(SaleStageEntity saleStageEntity)
        {
            //validate logged in user has list rights
            CheckPermissions();

            // For a new entity this is expected to give a new row, so IsNew drives the insert path
            // below.
            ProbRow probRow = ProbRow.GetFromIdxProbId(saleStageEntity.SaleStageId);

            // Check for duplicates
            if (ZenreTix.Data.SoDuplicateChecker.CheckIfFieldHasValue(probRow.TableInfo.FindField("name"), saleStageEntity.Value, saleStageEntity.SaleStageId) == true)
            {
                throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
            }

            // IsNew is read before Save, because saving changes the row's state.
            bool isNew = probRow.IsNew;

            probRow.Name = saleStageEntity.Value;
            probRow.Tooltip = saleStageEntity.Tooltip;
            probRow.Deleted = Convert.ToInt16(saleStageEntity.Deleted);
            // New stages are ranked after the existing ones; existing stages keep the rank sent by
            // the caller.
            probRow.Rank = (isNew ? (short)CRM.ListsHelper.GetNextRank(probRow.TableInfo.DbName) : saleStageEntity.Rank);
            probRow.Probability = saleStageEntity.Probability;

            probRow.Save();

            // The id is copied back so a newly inserted stage carries its generated id.
            saleStageEntity.SaleStageId = probRow.ProbId;

            return saleStageEntity;
        }

        /// <summary>
        /// Creates a SaleStageEntity from a given SaleStageId.
        /// </summary>
        /// <param name="saleStageId">The SaleStageId of the SaleStage</param>
        /// <returns>A SaleStageEntity of the specified Id, or null of no such SaleStageId exists</returns>
        public static SaleStageEntity GetFromId(int saleStageId)
        {
            return PopulateFromRow(ProbRow.GetFromIdxProbId(saleStageId));
        }

        /// <summary>
        /// Checks if the current user have permission to change the sale stage list
        /// </summary>
        private static void CheckPermissions()
        {
            FunctionRightCache functionRightCache = FunctionRightCache.GetCurrent();
            // Any one of admin-lists, admin-workflow or admin-all is enough.
            if (!functionRightCache.HasFunctionRight("admin-lists") && !functionRightCache.HasFunctionRight("admin-workflow") && !functionRightCache.HasFunctionRight("admin-all"))
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
        }

        /// <summary>
        /// Method that converts a ProbRow (DB Row object) to a SaleStageEntity
        /// </summary>
        /// <param name="probRow">The database row</param>
        /// <returns>A SaleStageEntity, or null if the row is null or new</returns>
        public static SaleStageEntity PopulateFromRow(ProbRow probRow)
        {
            if (probRow == null)
                return null;

            if (probRow.IsNew)
                return null;

            SaleStageEntity entity = new SaleStageEntity();
            entity.SaleStageId = probRow.ProbId;
            entity.Value = probRow.Name;
            entity.Tooltip = probRow.Tooltip;
            entity.Deleted = Convert.ToBoolean(probRow.Deleted);
            entity.Rank = probRow.Rank;
            entity.Probability = probRow.Probability;
            return entity;
        }

        /// <summary>
        /// Entries become null where PopulateFromRow returns null, so the array always has
        /// rows.Count entries.
        /// </summary>
        public static SaleStageEntity[] PopulateFromRows(ProbRows rows)
        {
            SaleStageEntity[] entities = new SaleStageEntity[rows.Count];

            // Iterate thru the rows and transform them to services
            int i = 0;
            foreach (ProbRow probRow in rows)
                entities[i++] = PopulateFromRow(probRow);

            return entities;
        }
    }
}
