/*
 * Lists label layouts from the label layout table, one row per layout with its name, description,
 * grid size, paper size and orientation. Field mapping adds each table column only when its
 * archive column is wanted, and row population turns those raw values into display text. A "units"
 * restriction is consumed by SetRestriction to choose centimeters or inches for the paper size,
 * and it is taken out before the remaining restrictions reach the base query.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider("ReportLabelLayout", ArchiveCachingStyle.Default)]
    public class ReportLabelLayoutProvider : QueryProviderBase<ArchiveRow>
    {
        /// <summary>
        /// Set in SetRestriction and read when paper size text is built, so the unit shown depends
        /// on the restrictions last set on this instance.
        /// </summary>
        private LayoutUnits unitType;

        public const string ReportLabelLayoutUnitsName = "units";
        public const string Centimeters = "Centimeters";
        public const string Inches = "Inches";

        /// <summary>
        /// The provider builds its own query and maps fields itself in InnerMapFields instead of
        /// going through root extenders.
        /// </summary>
        protected override List<IArchiveExtender> RootExtenders
        {
            get { return null; }
        }

        private SORLabelLayoutTableInfo _tableInfo =
            TablesInfo.GetSORLabelLayoutTableInfo();
        private ArchiveSelect _query = new ArchiveSelect("ReportLabelLayoutProvider");

        /// <summary>
        /// Layout text is columns then rows, e.g. 3 columns and 8 rows give "3 x 8".
        /// </summary>
        private const string formatString = "{0} x {1}";

        public const string ProviderName = "ReportLabelLayout";

        #region Constants

        public const string EntityName = "reportLabelLayout";

        #endregion

        #region ArchiveColumnInfos
        public const string ColumnPrimaryKey = "labelLayoutId";
        public const string ColumnName = "name";
        public const string ColumnDescription = "description";
        public const string ColumnLayout = "layout";
        public const string ColumnPaperSize = "papersize";
        public const string ColumnOrientation = "orientation";

        protected ArchiveColumnInfo _colPrimaryKey =
            new ArchiveColumnInfo(ColumnPrimaryKey, "labelLayoutId", string.Empty, "int", false, false, "8c");
        protected ArchiveColumnInfo _colName =
            new ArchiveColumnInfo(    ColumnName, "[SR_REPORTER_NAME]", string.Empty, "string", false, true, "10%");
        protected ArchiveColumnInfo _colDescription =
            new ArchiveColumnInfo(    ColumnDescription, "[SR_REPORTER_DESCRIPTION_SHORT]",
                                           string.Empty, "string", false, true, "10%");
        protected ArchiveColumnInfo _colLayout =
            new ArchiveColumnInfo(    ColumnLayout, "[SR_REPORTER_LAYOUT]", string.Empty,  "string", false, true, "10%");
        protected ArchiveColumnInfo _colPaperSize =
            new ArchiveColumnInfo(    ColumnPaperSize, "[SR_REPORTER_PAPER_SIZE]",
                                           string.Empty, "string", false, true, "10%");
        protected ArchiveColumnInfo _colOrientation =
            new ArchiveColumnInfo(    ColumnOrientation, "[SR_REPORTER_ORIENTATION]",
                                           string.Empty, "string", false, true, "10%");

        #endregion

        #region constructor
        public ReportLabelLayoutProvider()
        {
            RegisterEntity(new ArchiveRowTypeInfo(EntityName, EntityName, false));
        }
        #endregion

        public override TableInfo PrimaryTable
        {
            get { return _tableInfo; }
        }

        public override ArchiveSelect Query
        {
            get { return _query; }
        }

        public override void InnerMapFields()
        {
            // The layout ID becomes the row key, and InnerPopulateRowFromReader uses it to build
            // the link hint.
            MapIdField(_tableInfo.SORLabelLayoutId);

            MapSimpleReturnField(_tableInfo.Name, _colName);

            if (WantColumnForAnything(_colDescription))
                RootQuery.Query.ReturnFields.Add(_tableInfo.Description);

            // Both counts are fetched under the single layout column and combined into one text
            // value when rows are read.
            if (WantColumnForAnything(_colLayout))
                RootQuery.Query.ReturnFields.Add(_tableInfo.CountColumns, _tableInfo.CountRows);

            // Width and height are fetched together because the paper size column shows both.
            if (WantColumnForAnything(_colPaperSize))
                RootQuery.Query.ReturnFields.Add(new Argument[] { _tableInfo.PaperWidth, _tableInfo.PaperHeight });

            if (WantColumnForAnything(_colOrientation))
                RootQuery.Query.ReturnFields.Add(_tableInfo.Orientation);

            base.InnerMapFields();
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Standard for report layout
            row.AddLinkHint("nav=reportlabellayout&reportlabellayout_id=" + row.RowKey);

            // Textual values
            // Description default value is the first part of Description ended by a ';'
            if (WantColumnForOutput(_colDescription))
            {
                // Split always returns at least one element, so element 0 exists even without a
                // ';': "Small labels;notes" gives "Small labels", and "Small labels" stays whole.
                string[] textValues = reader.GetString(_tableInfo.Description).Split(';');
                row.AddOverlappingColumn(_colDescription.Name, textValues[0]);
            }

            // Number of columns and rows in layout
            if (WantColumnForOutput(_colLayout))
            {
                short columns = reader.GetInt16(_tableInfo.CountColumns);
                short rows = reader.GetInt16(_tableInfo.CountRows);
                row.AddOverlappingColumn(ColumnLayout, string.Format(formatString,
                                                         columns, rows));
            }

            // Paper size
            if (WantColumnForOutput(_colPaperSize))
            {
                // Stored sizes are in twips and are converted to the unit chosen by the units
                // restriction; width is written first in the text even though height is read first
                // here.
                double height = TwipsConverter.FromTwips(unitType, (uint)reader.GetInt32(_tableInfo.PaperHeight));
                double width = TwipsConverter.FromTwips(unitType, (uint)reader.GetInt32(_tableInfo.PaperWidth));
                // Only Inches gets "in"; any other unit value is labelled "cm", e.g. "21 x 29.7
                // cm".
                string unitSuffix = unitType == LayoutUnits.Inches ? "in" : "cm";
                row.AddOverlappingColumn(ColumnPaperSize, string.Format(
                                                            "{0} x {1} " + unitSuffix, width, height));
            }

            // Orientation
            if (WantColumnForOutput(_colOrientation))
            {
                // The stored number is shown by its ReportPaperOrientation name; Enum.GetName
                // returns null for a number that has no member.
                short orientation = reader.GetInt16(_tableInfo.Orientation);
                row.AddOverlappingColumn(ColumnOrientation,
                                         (Enum.GetName(typeof(ReportPaperOrientation), orientation)));

            }
        }

        /// <summary>
        /// Takes out the single "units" restriction, sets unitType from it, and passes the rest to
        /// the base. With no units restriction the unit falls back to centimeters.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            List<ArchiveRestrictionInfo> archiveRestrictionInfos = new List<ArchiveRestrictionInfo>();
            archiveRestrictionInfos.AddRange(restrictions);

            ArchiveRestrictionInfo unitRestriction = null;
            foreach (ArchiveRestrictionInfo restriction in archiveRestrictionInfos)
            {
                // Matching on the restriction name is exact and case-sensitive.
                if (restriction.Name.Equals(ReportLabelLayoutUnitsName))
                {
                    // A second units restriction in the same call throws instead of letting a
                    // later one override the first.
                    if (unitRestriction != null)
                        throw new SoException("There can be only one restriction specifying which units to use");

                    // A value other than "Centimeters" or "Inches" leaves unitType unchanged, yet
                    // still counts as the units restriction and is removed.
                    if (restriction.ScalarValue.Equals(Centimeters))
                    {
                        unitType = LayoutUnits.Centimeters;
                    }
                    else if (restriction.ScalarValue.Equals(Inches))
                    {
                        unitType = LayoutUnits.Inches;
                    }

                    unitRestriction = restriction;
                }
            }

            if (unitRestriction == null)
            {
                unitType = LayoutUnits.Centimeters;
            }
            else
            {
                //Remove the restriction from the list of restrictions, as this one is not supposed to be handled by the query
                archiveRestrictionInfos.Remove(unitRestriction);
            }

            // The base receives a copy of the restrictions without the units entry, because that
            // entry is not a query condition.
            return base.SetRestriction(archiveRestrictionInfos.ToArray());
        }
    }
}
