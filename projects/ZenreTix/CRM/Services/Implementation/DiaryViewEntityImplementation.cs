using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services.Implementation.BL;

namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
    /// Entity object wrapping the primary row access table: DiaryViewRow
    /// </summary>
    public class DiaryViewEntityImplementation : EntityImplementation<DiaryViewEntity>
    {
        #region Class to hold a unityOfWork with a row and possibly the rows table and subrows tables.
        #region DataContainer description
        /// <summary>
        /// Data container for holding datatables.
        /// </summary>
        #endregion
        public class DiaryViewEntityDataContainer : DataContainer<DiaryViewRow>
        {
            /// <summary>
            /// The main diary view row and its ordered associate rows, saved and deleted together
            /// as one unit.
            /// </summary>
            DiaryViewRow _diaryView;
            DiaryViewRowRows _diaryViewRows;

            /// <summary>
            /// An existing view (id not 0) loads its associate rows by view id; a new view starts
            /// with an empty row set, because nothing can match id 0 yet.
            /// </summary>
            private DiaryViewEntityDataContainer
             (DiaryViewRow diaryView)
                : base(diaryView)
            {
                this._diaryView = diaryView;

                if (this._diaryView.DiaryViewId != 0)
                    this._diaryViewRows = new DiaryViewRowRows.IdxDiaryViewId(this._diaryView.DiaryViewId);
                else
                    this._diaryViewRows = DiaryViewRowRows.CreateNew();
            }

            /// <param name="setDefaults">True to set defaults</param>
            public static DiaryViewEntityDataContainer GetNewDataContainer(bool setDefaults)
            {
                // true maps to explicit defaults, false to no defaults at all.
                return GetNewDataContainer(setDefaults ? DefaulterStrategy.Explicit : DefaulterStrategy.None);
            }

            public static DiaryViewEntityDataContainer GetNewDataContainer(DefaulterStrategy strategy)
            {
                DiaryViewRow newRow = DiaryViewRow.CreateNew();
                newRow.SetDefaults(strategy);
                return new DiaryViewEntityDataContainer(newRow);
            }

            public static DiaryViewEntityDataContainer GetDataContainerFromId(int diaryViewId)
            {
                return new DiaryViewEntityDataContainer(new DiaryViewRow.IdxDiaryViewId(diaryViewId).ToDiaryViewRow());
            }

            public DiaryViewRow DiaryView { get { return _diaryView; } }

            public DiaryViewRowRows DiaryViewRowRows
            { get { return _diaryViewRows; } set { _diaryViewRows = value; } }

            /// <summary>
            /// Replaces the whole list: existing rows are marked deleted first, then one row is
            /// added per item with its id and rank. An empty list leaves the view with no
            /// associates.
            /// </summary>
            public void SetDiaryViewRowRows(List<Lists.ISelectableListItem> items)
            {
                // Without this delete, saving would keep the old associates next to the new ones
                // and duplicate them.
                _diaryViewRows.Delete();

                foreach (Lists.ISelectableListItem item in items)
                {
                    DiaryViewRowRow diaryViewRow = DiaryViewRowRow.CreateNew();
                    diaryViewRow.AssocId = item.Id;
                    diaryViewRow.Rank = item.Rank;
                    _diaryViewRows.Add(diaryViewRow);
                }
            }

            /// <summary>
            /// Saves data stored in the dataContainer.
            /// This means storing rows using the Save method of the UnitOfWork implementation, which will store all data in Rows3 that it is connected to.
            /// </summary>
            public override void Save()
            {
                // The main row is saved first, because a new view gets its DiaryViewId only on
                // save and the child rows need that id.
                _diaryView.Save();

                // Every child row is stamped again, including rows loaded earlier, so rows added
                // to a new view point at the id that was just assigned.
                foreach (DiaryViewRowRow diaryViewRow in _diaryViewRows)
                {
                    diaryViewRow.DiaryViewId = _diaryView.DiaryViewId;
                }

                _diaryViewRows.Save();
            }

            /// <summary>
            /// Deletes data stored in the dataContainer.
            /// This means deleting rows using the Delete method of the UnitOfWork implementation, which will delete the rows mentioned from DB.
            /// </summary>
            public override void Delete()
            {
                // Both the view and all its associate rows are removed, so no associate rows
                // remain without their view.
                _diaryView.Delete();
                _diaryViewRows.Delete();
            }
        }
        #endregion

        #region Helper methods for accessing UnityOfWork (Storing and retrieving data from database)
        #region GetAssociateListFromDataContainer helper method
        /// <summary>
        /// Internal helper method for GetFromId. Translates from DataContainer to SoapEntity
        /// for lists of DiaryView associates.
        /// </summary>
        /// <param name="dataContainer">The data container where data is stored</param>
        /// <param name="carrier">Entity object being populated</param>
        /// <param name="fieldProperty">Returns the associateList field property</param>
        /// <returns>The associates in SelectableMDOListItem</returns>
        private SelectableMDOListItem[] GetAssociateListFromDataContainer(DiaryViewEntityDataContainer dataContainer
            , DiaryViewEntity carrier, out FieldProperty fieldProperty)
        {
            // Builds the carrier list in the row set's stored order. Names are left empty here,
            // and only id and rank come from the rows.
            fieldProperty = dataContainer.GetSubTableFieldProperty();

            // Sized from Count, which assumes enumerating the row set yields exactly Count rows.
            var associateList = new SelectableMDOListItem[dataContainer.DiaryViewRowRows.Count];
            int i = 0;

            foreach (DiaryViewRowRow item in dataContainer.DiaryViewRowRows)
            {
                var listitem = new SelectableMDOListItem();
                listitem.Id = item.AssocId;
                listitem.Name = "";
                listitem.Rank = item.Rank;

                associateList[i++] = listitem;
            }

            return associateList;
        }
        #endregion

        #region SetAssociateListOnDataContainer helper method
        /// <summary>
        /// Internal helper method for Save. Translates from SoapEntity to DataContainer
        /// for lists of DiaryView associates.
        /// </summary>
        /// <param name="dataContainer">The data container where data is stored</param>
        /// <param name="carrier">Entity object being populated</param>
        private void SetAssociateListOnDataContainer(DiaryViewEntityDataContainer dataContainer, DiaryViewEntity carrier)
        {
            // The incoming carrier list replaces the stored associate rows entirely, as
            // SetDiaryViewRowRows deletes before adding.
            dataContainer.SetDiaryViewRowRows(
                SelectableMDOListImplementation.PopulateToSelectableList(carrier.AssociateList));
        }
        #endregion
        #endregion

        #region Data methods (CreateDefault, Save, Delete, GetFromId)
        #region CreateDefault method implementation
        /// <summary>
        /// Creates a default carrier based on the data container
        /// </summary>
        /// <returns>The DiaryViewEntity object containing default values for creating new entities.</returns>
        public override DiaryViewEntity CreateDefault()
        {
            DiaryViewEntityDataContainer dataContainer = DiaryViewEntityDataContainer.GetNewDataContainer(DefaulterStrategy.Explicit);

            DiaryViewEntity carrier = new DiaryViewEntity();
            this.PopulateCarrierFromDataContainer(carrier, dataContainer);
            return carrier;
        }
        #endregion

        #region Save method implementation
        /// <summary>
        /// Saves a carrier based on the data container.
        /// </summary>
        /// <param name="diaryViewEntity">The DiaryViewEntity instance containing identifying info.</param>
        /// <returns>Returns a new instance of the DiaryViewEntity identified by the parameter.</returns>
        public override DiaryViewEntity Save(DiaryViewEntity diaryViewEntity)
        {
            DiaryViewEntityDataContainer dataContainer;

            // Id 0 means a new view, which gets IfNew defaults; any other id loads the stored row
            // and overwrites it with carrier values.
            if (diaryViewEntity.DiaryViewId == 0)
            {
                dataContainer = DiaryViewEntityDataContainer.GetNewDataContainer(DefaulterStrategy.IfNew);
            }
            else
            {
                dataContainer = DiaryViewEntityDataContainer.GetDataContainerFromId(diaryViewEntity.DiaryViewId);
            }
            
            this.PopulateDataContainerFromCarrier(dataContainer, diaryViewEntity);
            // AfterSave defaults are applied only for new views, after carrier values are copied,
            // so values the caller supplied take part in that step.
            if (diaryViewEntity.DiaryViewId == 0)
            {
                dataContainer.SetDefaults(DefaulterStrategy.AfterSave);
            }
            // Returns null when the caller lacks table read right, even though the save has
            // already succeeded.
            dataContainer.Save();

            // Return the new entity.
            if (!dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo).CanDo(ETableRight.Select))
                return null;

            // Return new instance
            diaryViewEntity = new DiaryViewEntity();
            PopulateCarrierFromDataContainer(diaryViewEntity, dataContainer);
            return diaryViewEntity;
        }
        #endregion

        #region Delete method implementation
        /// <summary>
        /// Deletes an entity from database.
        /// </summary>
        /// <param name="diaryViewEntityId">The DiaryViewEntity instance containing identifying info.</param>
        public override void Delete(int diaryViewEntityId)
        {
            DiaryViewEntityDataContainer dataContainer = DiaryViewEntityDataContainer.GetDataContainerFromId(diaryViewEntityId);

            dataContainer.Delete();
        }
        #endregion

        #region GetFromId method implementation
        /// <summary>
        /// Gets a carrier based on the data container.
        /// Unity of work approach.
        /// </summary>
        /// <param name="diaryViewEntityId">The DiaryViewEntity instance containing identifying info.</param>
        /// <returns>Returns a new instance of the DiaryViewEntity identified by the parameter.</returns>
        public DiaryViewEntity GetFromId(int diaryViewEntityId)
        {
            // Id 0 never names a stored view, so no lookup is done.
            if (diaryViewEntityId == 0)
                return null;

            DiaryViewEntityDataContainer dataContainer = DiaryViewEntityDataContainer.GetDataContainerFromId(diaryViewEntityId);

            // A row that is still new means no view exists for the id; that case returns null, as
            // does a missing table read right.
            if (dataContainer == null || dataContainer.MainRow == null || dataContainer.MainRow.IsNew
                || !dataContainer.MainRow.Sentries.CanTableDo(dataContainer.MainRow.TableInfo, ETableRight.Select))
                return null;

            // Return new instance
            DiaryViewEntity carrier = new DiaryViewEntity();
            PopulateCarrierFromDataContainer(carrier, dataContainer);
            return carrier;
        }
        #endregion
        #endregion

        #region Methods for translating data from a carrier to the database via a datacontainer and vice versa.
        #region PopulateCarrierFromDataContainer method implementation
        /// <summary>
        /// Copy the raw data from the datacontainer and translate it into the carrier for Soap purposes.
        /// </summary>
        /// <param name="carrier">The DiaryViewEntity instance that should carry the data.</param>
        /// <param name="dataContainer">The DiaryViewEntityDataContainer where the data comes from.</param>
        public void PopulateCarrierFromDataContainer(DiaryViewEntity carrier
            , DiaryViewEntityDataContainer dataContainer)
        {
            // Each scalar field is copied only when HandleFieldRights grants read access;
            // otherwise the carrier keeps its default value for that field.
            this.PrePopulateCarrierFromDataContainer<DiaryViewRow>(carrier, dataContainer);
            carrier.TableRight = dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo);

            // Populate a single value from the rows corresponding to the column TABLE.COL1
            if (HandleFieldRights("DiaryViewId", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.DiaryViewId, typeof(System.Int32), EFieldRight.Read, true))
            {
                carrier.DiaryViewId = dataContainer.MainRow.DiaryViewId;
            }
            // Populate a single value from the rows corresponding to the column TABLE.COL2
            if (HandleFieldRights("Name", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.Name, typeof(System.String), EFieldRight.Read, true))
            {
                carrier.Name = dataContainer.MainRow.Name;
            }
            // Populate a single value from the rows corresponding to the column TABLE.COL2
            if (HandleFieldRights("Tooltip", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.Tooltip, typeof(System.String), EFieldRight.Read, true))
            {
                carrier.Tooltip = dataContainer.MainRow.Tooltip;
            }
            // Populate a single value from the rows corresponding to the column TABLE.COL3
            if (HandleFieldRights("VisibleColumns", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.VisibleColumns, typeof(System.Int16), EFieldRight.Read, true))
            {
                carrier.VisibleColumns = dataContainer.MainRow.VisibleColumns;
            }
            
            // Populate a single value from the rows corresponding to the column TABLE.COL4
            if (HandleFieldRights("Rank", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.Rank, typeof(System.Int16), EFieldRight.Read, true))
            {
                carrier.Rank = dataContainer.MainRow.Rank;
            }
            // Populate a single value from the rows corresponding to the column TABLE.COL5
            if (HandleFieldRights("AssocId", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.AssocId, typeof(System.Int32), EFieldRight.Read, true))
            {
                carrier.AssocId = dataContainer.MainRow.AssocId;
            }
            // Populate a single value from the rows corresponding to the column TABLE.COL6
            if (HandleFieldRights("TzLocationId", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.TzLocationId, typeof(System.Int32), EFieldRight.Read, true))
            {
                carrier.TzLocationId = dataContainer.MainRow.TzLocationId;
            }
            // Populate a single value from the rows corresponding to a table column relation

            // Lookup SelectableMDOListItem - always on subtable
            FieldProperty tmpFiledProperty = null;
            // The associate list is copied without the field-right check used for the scalar
            // fields; only its field property is recorded.
            carrier.AssociateList = GetAssociateListFromDataContainer(
                dataContainer, carrier, out tmpFiledProperty);
            AddFieldProperty("AssociateList", carrier, tmpFiledProperty);

            this.PostPopulateCarrierFromDataContainer<DiaryViewRow>(carrier, dataContainer);
        }
        #endregion

        #region PopulateDataContainerFromCarrier method implementation
        /// <summary>
        /// Populates a data container from a Carrier instance.
        /// </summary>
        /// <param name="dataContainer">The data container where data is stored</param>
        /// <param name="carrier">The DiaryViewEntity instance containing data to store.</param>
        public void PopulateDataContainerFromCarrier(DiaryViewEntityDataContainer dataContainer
            , DiaryViewEntity carrier)
        {
            // DiaryViewId and carrier field names are not written here; the id comes from the
            // loaded or new row, never from the carrier.
            this.PrePopulateDataContainerFromCarrier<DiaryViewRow>(dataContainer, carrier);
            // Populate a single value from the rows corresponding to the column TABLE.COL2
            if (HandleFieldRights("DiaryView", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.Name, typeof(System.String), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Name = carrier.Name;
            }
            // Populate a single value from the rows corresponding to the column TABLE.COL2
            if (HandleFieldRights("DiaryView", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.Tooltip, typeof(System.String), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Tooltip = carrier.Tooltip;
            }
            // Populate a single value from the rows corresponding to the column TABLE.COL3
            if (HandleFieldRights("DiaryView", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.VisibleColumns, typeof(System.Int16), EFieldRight.Write, false))
            {
                dataContainer.MainRow.VisibleColumns = carrier.VisibleColumns;
            }
            // Populate a single value from the rows corresponding to the column TABLE.COL4
            if (HandleFieldRights("DiaryView", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.Rank, typeof(System.Int16), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Rank = carrier.Rank;
            }
            // Populate a single value from the rows corresponding to the column TABLE.COL5
            if (HandleFieldRights("DiaryView", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.AssocId, typeof(System.Int32), EFieldRight.Write, false))
            {
                dataContainer.MainRow.AssocId = carrier.AssocId;
            }
            // Populate a single value from the rows corresponding to the column TABLE.COL6
            if (HandleFieldRights("DiaryView", carrier,
                dataContainer.MainRow.Sentries, dataContainer.MainRow.DiaryViewTableInfo.TzLocationId, typeof(System.Int32), EFieldRight.Write, false))
            {
                dataContainer.MainRow.TzLocationId = carrier.TzLocationId;
            }
            // Populate a single value from the rows corresponding to a table column relation
            SetAssociateListOnDataContainer(dataContainer, carrier);
            this.PostPopulateDataContainerFromCarrier(dataContainer, carrier);
        }
        #endregion
        #endregion
    }
}
