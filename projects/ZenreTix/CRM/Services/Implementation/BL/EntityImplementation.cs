/*
 * Base class for business-layer entity implementations that copy data between a carrier (TCarrier)
 * and a row-backed data container. Subclasses supply default creation, save and delete, and may
 * override four empty hooks around each direction of population. Static helpers pass field-right
 * handling to CarrierUtility, convert storage types (short, uint, int) to and from carrier types
 * (bool, TimeSpan, SelectionType), copy visibility and publish settings both ways, and turn dotted
 * extra-field keys into foreign-key values. The nested DataContainer wraps one main row and takes
 * its field rights from that row's sentries.
 */
using System;
using System.Collections.Generic;

using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public abstract class EntityImplementation<TCarrier> where TCarrier : Carrier
    {
        public abstract TCarrier CreateDefault();
        public abstract TCarrier Save(TCarrier carrier);
        public abstract void Delete(int id);

        /// <summary>
        /// The four population hooks are empty by default, so a subclass overrides only those it
        /// needs.
        /// </summary>
        protected virtual void PrePopulateCarrierFromDataContainer<TRow>(TCarrier carrier, DataContainer<TRow> dataContainer)
       where TRow : TableRowBase { }

        protected virtual void PostPopulateCarrierFromDataContainer<TRow>(TCarrier carrier, DataContainer<TRow> dataContainer)
            where TRow : TableRowBase { }

        protected virtual void PrePopulateDataContainerFromCarrier<TRow>(DataContainer<TRow> dataContainer, TCarrier carrier)
           where TRow : TableRowBase { }

        protected virtual void PostPopulateDataContainerFromCarrier<TRow>(DataContainer<TRow> dataContainer, TCarrier carrier)
            where TRow : TableRowBase { }

        /// <summary>
        /// Passes straight through to CarrierUtility; isReadOnly (the read direction, row to carrier, and
        /// the default) selects the direction of the copy: it is CarrierUtility's populateCarrier.
        /// </summary>
        protected static bool HandleFieldRights(string fieldName, TCarrier carrier, SentryCollection sentries, ZenreTix.Data.SQL.FieldInfo field, Type fieldType, EFieldRight requestedRight, bool isReadOnly = true)
        {
            return CarrierUtility.HandleFieldRights(fieldName, carrier, sentries, field, fieldType, requestedRight, isReadOnly);
        }

        protected static void AddFieldProperty(string fieldName, TCarrier carrier, FieldRight fieldRight, Type fieldType, int fieldLength)
        {
            CarrierUtility.AddFieldProperty(fieldName, carrier, fieldRight, fieldType, fieldLength);
        }

        protected static void AddFieldProperty(string fieldName, TCarrier carrier, FieldProperty fieldProperty)
        {
            CarrierUtility.AddFieldProperty(fieldName, carrier, fieldProperty);
        }

        /// <summary>
        /// Length defaults to 0, the value used when no field length applies.
        /// </summary>
        protected static FieldProperty GetFieldProperty(FieldRight fieldRight, Type fieldType, int length = 0)
        {
            return new FieldProperty(fieldRight, fieldType, length);
        }

        #region Convert types        

        protected static string ConvertStringToString(string value)
        {
            return value;
        }
        /// <summary>
        /// Convert.ToInt32 throws OverflowException for values above int.MaxValue rather than
        /// wrapping.
        /// </summary>
        protected static int ConvertUIntToInt(uint value)
        {
            return Convert.ToInt32(value);
        }
        /// <summary>
        /// Convert.ToUInt32 throws OverflowException for any negative input.
        /// </summary>
        protected static uint ConvertIntToUInt(int value)
        {
            return Convert.ToUInt32(value);
        }
        protected static short ConvertBoolToShort(bool value)
        {
            return (value) ? (short)1 : (short)0;
        }
        protected static bool ConvertShortToBool(short value)
        {
            // Only positive values count as true, so 0 and negatives such as -1 both give false.
            return value > 0;
        }
        protected static bool ConvertShortToBool(FreeBusy value)
        {
            // Any FreeBusy value other than Busy maps to false.
            return value == FreeBusy.Busy;
        }
        protected static bool ConvertShortToBool(AllDayEvent value)
        {
            return value == AllDayEvent.Yes;
        }
        /// <summary>
        /// The short is read as minutes, so 90 gives 1 hour 30 minutes.
        /// </summary>
        public static TimeSpan ConvertShortToTimeSpan(short value)
        {
            short minutes = value;
            // Negative minutes are clamped to zero, giving an empty TimeSpan.
            if (minutes < 0) minutes = 0;
            return new TimeSpan(0, minutes, 0);
        }
        public static SelectionType ConvertShortToSelectionType(short p)
        {
            // A plain cast does not check the value, so numbers with no defined SelectionType
            // member pass through unchanged.
            return (SelectionType)p;
        }
        public static short ConvertSelectionTypeToShort(SelectionType p)
        {
            return Convert.ToInt16(p);
        }
        /// <summary>
        /// Converts a TimeSpan back to whole minutes, the reverse of ConvertShortToTimeSpan.
        /// </summary>
        protected static short ConvertTimeSpanToShort(TimeSpan value)
        {
            int maxValue = Convert.ToInt32(short.MaxValue);
            // Durations above 32767 minutes are capped at short.MaxValue; otherwise
            // Convert.ToInt16 rounds the fractional minutes to the nearest value, ties to even, so
            // 90.5 becomes 90 and 91.5 becomes 92.
            if (value.TotalMinutes > maxValue) return short.MaxValue;
            else return Convert.ToInt16(value.TotalMinutes);
        }
        #endregion

        #region Populate VisibleFor

        protected static void PopulateVisibleForOnCarrier(IVisibleForCarrier carrier, EntityVisibleForHelper visibleForHelper)
        {
            // A null helper leaves the carrier untouched.
            if (visibleForHelper == null) return;
            VisibleFor visible = new VisibleFor();
            visible.Visibility = visibleForHelper.VisibleFor;

            // The visibility kind decides which id and display text are used: the associate's id
            // and full name, or the group's id and name.
            switch (visibleForHelper.VisibleFor)
            {
                case ZenreTix.Data.Visibility.Associate:
                    visible.VisibleId = visibleForHelper.AssociateId;
                    visible.DisplayValue = visibleForHelper.AssociateFullName;
                    break;
                case ZenreTix.Data.Visibility.Group:
                    visible.VisibleId = visibleForHelper.GroupId;
                    visible.DisplayValue = visibleForHelper.GroupName;
                    break;
                case ZenreTix.Data.Visibility.All:
                // Any other visibility is handled like All, with id 0 and a resource placeholder
                // as display text.
                default: //for default we use the same as for all
                    visible.VisibleId = 0;
                    visible.DisplayValue = @"[SR_VFC_ALL]";
                    break;
            }

            // The carrier always receives a one-element array, replacing any earlier value.
            carrier.VisibleFor = new VisibleFor[] { visible };
            // The right for the VisibleFor property comes from the sentries' right on the ForAll
            // field and is stored under the key "VisibleFor" as an int property.
            var fieldprop = visibleForHelper.Sentries.FieldRight(visibleForHelper.VisibleForTableInfo.ForAll);
            carrier.FieldProperties["VisibleFor"] = GetFieldProperty(fieldprop, typeof(int), 0);

        }

        protected static void PopulateVisibleForOnDataContainer(EntityVisibleForHelper visibleForHelper, IVisibleForCarrier carrier)
        {
            if (visibleForHelper != null)
            {
                // Only the first entry is read; a null or empty array leaves the helper's values
                // unchanged.
                if (carrier.VisibleFor != null && carrier.VisibleFor.Length > 0)
                {
                    visibleForHelper.VisibleFor = carrier.VisibleFor[0].Visibility;
                    visibleForHelper.VisibleForId = carrier.VisibleFor[0].VisibleId;
                }
            }
        }
        #endregion

        public static void SetForeignKeyOnContainer(TableRowBase dataContainer, IExtraFieldCarrier carrier)
        {
            // Blocks on the async foreign-key helper, then delegates to the overload below.
            SetForeignKeyOnContainer(dataContainer.GetForeignKeyHelperAsync().GetAwaiter().GetResult(), carrier);
        }
        public static void SetForeignKeyOnContainer(RowForeignKeyHelper helper, IExtraFieldCarrier carrier)
        {
            if (carrier.ExtraFields != null)
            {
                foreach (KeyValuePair<string, string> item in carrier.ExtraFields)
                {
                    // Keys have the form app.device.field or app.device.version.field; with fewer
                    // than three parts the item is skipped. For "App.Dev.Name" the version is
                    // empty and the field is "Name"; for "App.Dev.2.Name" the version is "2". Any
                    // parts after the fourth are ignored.
                    string[] values = item.Key.Split(new char[] { '.' });
                    if (values.Length > 2)
                    {
                        string appName = values[0];
                        string deviceName = values[1];
                        string versionName = string.Empty;
                        if (values.Length > 3)
                        {
                            versionName = values[2];
                        }
                        string fieldName = (values.Length > 3) ? values[3] : values[2];

                        ForeignAppRow foreignAppRow = RowForeignKeyHelper.GetForeignAppRowAsync(appName).GetAwaiter().GetResult();

                        // If the app or the device cannot be found, the item is skipped without
                        // error.
                        if (foreignAppRow != null)
                        {
                            ForeignDeviceRow foreignDeviceRow = RowForeignKeyHelper.GetForeignDeviceRowAsync(foreignAppRow.ForeignappId, deviceName, versionName).GetAwaiter().GetResult();
                            if (foreignDeviceRow != null)
                            {
                                // The value is stored under the device id and field name on the
                                // helper.
                                helper.Set(foreignDeviceRow.ForeigndeviceId, fieldName, item.Value);
                            }
                        }

                    }
                }
            }
        }

        public static void PopulatePublishFromContainer(EntityPublishHelper container, IPublishedCarrier carrier)
        {

            // Copies the event date, publish window and published flag from helper to carrier;
            // PopulatePublishFromCarrier copies the same four values back.
            carrier.PublishEventDate = container.EventDate;
            carrier.PublishFrom = container.PublishStart;
            carrier.PublishTo = container.PublishEnd;
            carrier.IsPublished = container.IsPublished;
        }

        public static void PopulatePublishFromCarrier(EntityPublishHelper container, IPublishedCarrier carrier)
        {
            container.EventDate = carrier.PublishEventDate;
            container.PublishStart = carrier.PublishFrom;
            container.PublishEnd = carrier.PublishTo;
            container.IsPublished = carrier.IsPublished;
        }
        /// <summary>
        /// Wraps a main row; subclasses define how the container is saved and deleted.
        /// </summary>
        public abstract class DataContainer<TRow> where TRow : TableRowBase
        {
            // Objects
            private TRow _mainRow;



            public abstract void Save();
            public abstract void Delete();


            // Constructors
            public DataContainer(TRow mainRow)
            {
                _mainRow = mainRow;
            }



            // Methods
            public virtual void SetDefaults(DefaulterStrategy strategy)
            {
                // Defaults are applied only to the main row unless a subclass overrides this.
                _mainRow.SetDefaults(strategy);
            }

            public ZenreTix.CRM.Security.FieldProperty GetFieldProperty(ZenreTix.Data.SQL.FieldInfo field)
            {
                // The right comes from the sentries and the length from the field definition; the
                // type is left null.
                var fieldRight = this.Sentries.FieldRight(field);
                var fieldLength = field.Definition.Length;
                return new ZenreTix.CRM.Security.FieldProperty(fieldRight, null, fieldLength);
            }


            // Properties
            public virtual TRow MainRow
            {
                get { return _mainRow; }
            }

            /// <summary>
            /// Virtual, so a subclass can supply sentries other than the main row's.
            /// </summary>
            public virtual SentryCollection Sentries
            {
                get { return MainRow.Sentries; }
            }
            public ZenreTix.CRM.Security.FieldProperty GetSubTableFieldProperty()
            {
                // Uses field index 1 of the main table's All list.
                return GetSubTableFieldProperty(1);
            }
            public ZenreTix.CRM.Security.FieldProperty GetSubTableFieldProperty(int mainRowfieldIndex)
            {
                // The sub-table property takes the field right of the chosen main-row field, with
                // length 0 and no type.
                var maintabledFieldRight = this.Sentries.FieldRight(this.MainRow.TableInfo.All[mainRowfieldIndex]);
                return new ZenreTix.CRM.Security.FieldProperty(maintabledFieldRight, null, 0);
            }
        }
    }
}
