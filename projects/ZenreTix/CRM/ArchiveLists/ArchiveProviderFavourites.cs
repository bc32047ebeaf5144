/*
 * Builds the favourites archive list. FavouritesProvider combines nine sub providers, one per
 * entity type, each created by name through ArchiveProviderFactory. Each sub provider is rooted on
 * FavouriteFavouriteExtender, whose table is the favourite table, and attaches exactly one entity
 * extender under that root. The entity extenders shown here each inner-join the favourite table to
 * their own table on record id and table number, so a sub provider returns only favourites of its
 * own entity type. While the query is built, each of these extenders also maps the favourite row's
 * AssociateId. While rows are filled, it adds a navigation link hint and fixed icon names, and for
 * contacts and persons a composed text.
 */
using System;
using System.Linq;
using System.Data;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The main FAVOURITE provider.
    /// This "collects" all the different favourite types.
    /// </summary>
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class FavouritesProvider : MultiQueryProviderBase
    {
        /// <summary>
        /// Name this provider is registered under; the class attribute above reads this constant.
        /// </summary>
        public const string ProviderName = "Favourites";

        //Different rows (on for every entity type)
        public const string RowTypeSaleName = "sale";
        /// <summary>
        /// These row type names are passed to each sub provider's ArchiveRowTypeInfo, and the
        /// entity extenders build their link hints from row.RowType.
        /// </summary>
        public const string RowTypeContactName = "contact";
        public const string RowTypePersonName = "person";
        public const string RowTypeProjectName = "project";
        public const string RowTypeSelectionName = "selection";
        public const string RowTypeMailingName = "mailing";
        public const string RowTypeDocumentName = "document";
        public const string RowTypeAppointmentName = "appointment";
        public const string RowTypeTicketName = "ticket";

        // Column names
        public const string ColumnIcon = "icon";
        /// <summary>
        /// ColumnEntityIcon and ColumnIcon are the column names the entity extenders overlay with a
        /// fixed icon name such as Sale or Contact.
        /// </summary>
        public const string ColumnEntityIcon = "entityIcon";
        public const string ColumnType = "type";
        public const string ColumnRecordType = "recordType";
        public const string ColumnText = "text";
        public const string ColumnAssociateId = "associateId";
        public const string ColumnFavouriteAssociateId = "favouriteAssociateId";

        /// <summary>
        /// Sets up all our subproviders.
        /// </summary>
        public FavouritesProvider()
        {
            // The names used here must match the ArchiveProvider attributes of the sub providers below
            AddSubProvider(ArchiveProviderFactory.Create("salefavourites", String.Empty, true));
            // Sub providers are added one per row type constant above. Adding a favourite type
            // needs a row type constant, a sub provider class and a call here whose name matches
            // that class's ProviderName.
            AddSubProvider(ArchiveProviderFactory.Create("contactfavourites", String.Empty, true));
            AddSubProvider(ArchiveProviderFactory.Create("personfavourites", String.Empty, true));
            AddSubProvider(ArchiveProviderFactory.Create("projectfavourites", String.Empty, true));
            AddSubProvider(ArchiveProviderFactory.Create("selectionfavourites", String.Empty, true));
            AddSubProvider(ArchiveProviderFactory.Create("mailingfavourites", String.Empty, true));
            AddSubProvider(ArchiveProviderFactory.Create("documentfavourites", String.Empty, true));
            AddSubProvider(ArchiveProviderFactory.Create("appointmentfavourites", String.Empty, true));
            AddSubProvider(ArchiveProviderFactory.Create("ticketfavourites", String.Empty, true));
        }

    }

    /// <summary>
    /// This class produces the sale favourites list
    /// </summary>
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class SaleFavouritesProvider : TypedQueryProviderBase<ArchiveRow, FavouriteFavouriteExtender>
    {
        /// <summary>
        /// The same literal is passed to ArchiveProviderFactory.Create in the FavouritesProvider
        /// constructor.
        /// </summary>
        public const string ProviderName = "salefavourites";

        /// <summary>
        /// The base receives the sale row type. The root extender comes from the
        /// FavouriteFavouriteExtender type argument, and the sale extender is attached under it so
        /// that it joins onto the favourite table.
        /// </summary>
        public SaleFavouritesProvider()
            : base(new ArchiveRowTypeInfo(FavouritesProvider.RowTypeSaleName, "[SR_FAVOURITE_SALE]", "[SR_FAVOURITE_SALE]", true, true))
        {
            // Get everything with one query	
            InhibitTwoPhaseQuery = true;
            // First() is the favourite root extender. FavouriteSaleExtender casts its
            // Parent.TableToExtend to FavouriteTableInfo, so it relies on being attached here.
            RootExtenders.First().AddExtensionProvider(new FavouriteSaleExtender());
        }
    }

    /// <summary>
    /// This class produces the company favourites list
    /// </summary>
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class ContactFavouritesProvider : TypedQueryProviderBase<ArchiveRow, FavouriteFavouriteExtender>
    {
        /// <summary>
        /// Matched by the contactfavourites call in the FavouritesProvider constructor.
        /// </summary>
        public const string ProviderName = "contactfavourites";

        /// <summary>
        /// Same shape as the sale provider, with the contact row type and FavouriteContactExtender.
        /// </summary>
        public ContactFavouritesProvider()
            : base(new ArchiveRowTypeInfo(FavouritesProvider.RowTypeContactName, "[SR_FAVOURITE_COMPANY]", "[SR_FAVOURITE_COMPANY]", true, true))
        {
            // Get everything with one query	
            InhibitTwoPhaseQuery = true;
            // The contact extender also asks for the name and department column whenever the text
            // column is wanted.
            RootExtenders.First().AddExtensionProvider(new FavouriteContactExtender());
        }
    }

    /// <summary>
    /// This class produces the person favourites list
    /// </summary>
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class PersonFavouritesProvider : TypedQueryProviderBase<ArchiveRow, FavouriteFavouriteExtender>
    {
        /// <summary>
        /// Matched by the personfavourites call in the FavouritesProvider constructor.
        /// </summary>
        public const string ProviderName = "personfavourites";

        public PersonFavouritesProvider()
            : base(new ArchiveRowTypeInfo(FavouritesProvider.RowTypePersonName, "[SR_FAVOURITE_PERSON]", "[SR_FAVOURITE_PERSON]", true, true))
        {
            // Get everything with one query	
            InhibitTwoPhaseQuery = true;
            // The person extender builds the text column from the full name with contact.
            RootExtenders.First().AddExtensionProvider(new FavouritePersonExtender());
        }
    }

    /// <summary>
    /// This class produces the project favourites list
    /// </summary>
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class ProjectFavouritesProvider : TypedQueryProviderBase<ArchiveRow, FavouriteFavouriteExtender>
    {
        /// <summary>
        /// Matched by the projectfavourites call in the FavouritesProvider constructor.
        /// </summary>
        public const string ProviderName = "projectfavourites";

        public ProjectFavouritesProvider()
            : base(new ArchiveRowTypeInfo(FavouritesProvider.RowTypeProjectName, "[SR_FAVOURITE_PROJECT]", "[SR_FAVOURITE_PROJECT]", true, true))
        {
            // Get everything with one query	
            InhibitTwoPhaseQuery = true;
            // The project extender adds only the link hint, the entity icon and the favourite's
            // associate id.
            RootExtenders.First().AddExtensionProvider(new FavouriteProjectExtender());
        }
    }

    /// <summary>
    /// This class produces the selection favourites list
    /// </summary>
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class SelectionFavouritesProvider : TypedQueryProviderBase<ArchiveRow, FavouriteFavouriteExtender>
    {
        public const string ProviderName = "selectionfavourites";

        /// <summary>
        /// Differs from the other sub providers only in its row type and the extender it attaches.
        /// </summary>
        public SelectionFavouritesProvider()
            : base(new ArchiveRowTypeInfo(FavouritesProvider.RowTypeSelectionName, "[SR_FAVOURITE_SELECTION]", "[SR_FAVOURITE_SELECTION]", true, true))
        {
            // Get everything with one query	
            InhibitTwoPhaseQuery = true;
            RootExtenders.First().AddExtensionProvider(new FavouriteSelectionExtender());
        }
    }

    /// <summary>
    /// This class produces the mailing favourites list
    /// </summary>
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class MailingFavouritesProvider : TypedQueryProviderBase<ArchiveRow, FavouriteFavouriteExtender>
    {
        public const string ProviderName = "mailingfavourites";

        /// <summary>
        /// Differs from the other sub providers only in its row type and the extender it attaches.
        /// </summary>
        public MailingFavouritesProvider()
            : base(new ArchiveRowTypeInfo(FavouritesProvider.RowTypeMailingName, "[SR_FAVOURITE_MAILING]", "[SR_FAVOURITE_MAILING]", true, true))
        {
            // Get everything with one query	
            InhibitTwoPhaseQuery = true;
            RootExtenders.First().AddExtensionProvider(new FavouriteMailingExtender());
        }
    }

    /// <summary>
    /// This class produces the document favourites list
    /// </summary>
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class DocumentFavouritesProvider : TypedQueryProviderBase<ArchiveRow, FavouriteFavouriteExtender>
    {
        public const string ProviderName = "documentfavourites";

        /// <summary>
        /// Differs from the other sub providers only in its row type and the extender it attaches.
        /// </summary>
        public DocumentFavouritesProvider()
            : base(new ArchiveRowTypeInfo(FavouritesProvider.RowTypeDocumentName, "[SR_FAVOURITE_DOCUMENT]", "[SR_FAVOURITE_DOCUMENT]", true, true))
        {
            // Get everything with one query	
            InhibitTwoPhaseQuery = true;
            RootExtenders.First().AddExtensionProvider(new FavouriteDocumentExtender());
        }
    }

    /// <summary>
    /// This class produces the appointment favourites list
    /// </summary>
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class AppointmentFavouritesProvider : TypedQueryProviderBase<ArchiveRow, FavouriteFavouriteExtender>
    {
        public const string ProviderName = "appointmentfavourites";

        /// <summary>
        /// Differs from the other sub providers only in its row type and the extender it attaches.
        /// </summary>
        public AppointmentFavouritesProvider()
            : base(new ArchiveRowTypeInfo(FavouritesProvider.RowTypeAppointmentName, "[SR_FAVOURITE_APPOINTMENT]", "[SR_FAVOURITE_APPOINTMENT]", true, true))
        {
            // Get everything with one query	
            InhibitTwoPhaseQuery = true;
            RootExtenders.First().AddExtensionProvider(new FavouriteAppointmentExtender());
        }
    }

    /// <summary>
    /// This class produces the Service Ticket favourites list
    /// </summary>
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class TicketFavouritesProvider : TypedQueryProviderBase<ArchiveRow, FavouriteFavouriteExtender>
    {
        public const string ProviderName = "ticketfavourites";

        /// <summary>
        /// Differs from the other sub providers only in its row type and the extender it attaches.
        /// </summary>
        public TicketFavouritesProvider()
            : base(new ArchiveRowTypeInfo(FavouritesProvider.RowTypeTicketName, "[SR_FAVOURITE_TICKET]", "[SR_FAVOURITE_TICKET]", true, true))
        {
            // Get everything with one query	
            InhibitTwoPhaseQuery = true;
            RootExtenders.First().AddExtensionProvider(new FavouriteTicketExtender());
        }
    }

    /// <summary>
    /// This class is the "base" extender for Favorites.
    /// </summary>
    public class FavouriteFavouriteExtender : FavouriteExtenderBase
    {
        /// <summary>
        /// Favourite table info. It is fetched once per extender instance in the constructor and
        /// returned from TableToExtend.
        /// </summary>
        private FavouriteTableInfo _primaryTable = null;

        public FavouriteFavouriteExtender()
        {
            _primaryTable = TablesInfo.GetFavouriteTableInfo(); // FAVOURITE table
        }

        /// <summary>
        /// As the root, this extender adds no join. It returns the favourite table itself, which
        /// the entity extenders then join onto.
        /// </summary>
        protected override FavouriteTableInfo SetJoin()
        {
            return (FavouriteTableInfo)this.TableToExtend;
        }

        /// <summary>
        /// The entity extenders read this through Parent.TableToExtend and cast it to
        /// FavouriteTableInfo.
        /// </summary>
        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }

    /// <summary>
    /// Base class for favorite stuff
    /// </summary>
    public abstract class FavouriteExtenderBase : TableExtenderBase<FavouriteTableInfo>
    {
        protected FavouriteExtenderBase()
        {
        }

        /// <summary>
        /// Marks the favourite table's FavouriteId as the id field of each row.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            MapIdField(_ourTable.FavouriteId);
        }

        /// <summary>
        /// Adds nothing to the row itself; the visible values are written by the entity extenders
        /// attached beneath.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
        }
    }

    /// <summary>
    /// This class is the sales extender for favorites
    /// </summary>
    public class FavouriteSaleExtender : SaleExtenderBase
    {
        /// <summary>
        /// Sale table info. SaleId feeds the link hint, and SaleId together with
        /// DictionaryTableNumber form the join with the favourite table.
        /// </summary>
        SaleTableInfo _ourSaleTable = TablesInfo.GetSaleTableInfo(); // A pointer to the "sale table"

        /// <summary>
        /// Entity icon column; when wanted, each row gets the fixed icon name Sale.
        /// </summary>
        protected ArchiveColumnInfo _colItemIcon = new ArchiveColumnInfo(FavouritesProvider.ColumnEntityIcon, "[SR_FAVOURITE_ITEMICON]", "[SR_FAVOURITE_ITEMICON]", Constants.DisplayTypes.Icon, true, true, "3c");
        /// <summary>
        /// Filled from the favourite row's AssociateId rather than the sale's own associate.
        /// </summary>
        protected ArchiveColumnInfo _colFavouriteAssociateId = new ArchiveColumnInfo("favouriteAssociateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", Constants.DisplayTypes.String, true, true, "10%", "associate");
        protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_SINGULAR_FAVOURITE]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", Constants.DisplayTypes.String, true, true, "60%", "positiveString");

        public FavouriteSaleExtender()
        {
        }

        /// <summary>
        /// Maps the sale base columns, then maps the favourite row's AssociateId to the
        /// favouriteAssociateId column.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            // The cast holds because this extender is attached under FavouriteFavouriteExtender.
            // Under any other parent the cast throws InvalidCastException.
            var ourTable = (FavouriteTableInfo)Parent.TableToExtend;
            MapSimpleReturnField(ourTable.AssociateId, _colFavouriteAssociateId);
        }

        /// <summary>
        /// Called for every row, let us overlay icons on top of stock icons!
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The link hint is built from the row type and the sale id. If RowType is sale and
            // SaleId is 42, it reads nav=sale&sale_id=42.
            row.AddLinkHint("nav=" + row.RowType + "&" + row.RowType + "_id=" + reader.GetInt32(_ourSaleTable.SaleId).ToString());

            base.InnerPopulateRowFromReader(reader, row);

            // The icon is added only when the caller asked for the entity icon column, and after
            // the base so it is written last.
            if (WantColumnForOutput(_colItemIcon))
            {
                row.AddOverlappingColumn(FavouritesProvider.ColumnEntityIcon, "Sale");
            }
        }

        /// <summary>
        /// The inner join on both record id and table number keeps only favourites that point at an
        /// existing sale. Favourites of other entity types, or of sales with no matching row, drop
        /// out.
        /// </summary>
        protected override SaleTableInfo SetJoin()
        {
            var ourTable = (FavouriteTableInfo)Parent.TableToExtend;

            // Join the favorites table and our table
            RootQuery.Query.JoinRestriction.InnerJoin(
                    ourTable.RecordId.Equal(_ourSaleTable.SaleId),
                    ourTable.TableId.Equal(_ourSaleTable.DictionaryTableNumber));

            return _ourSaleTable;
        }
    }

    /// <summary>
    /// This class is the contact extender for favorites
    /// </summary>
    public class FavouriteContactExtender : ContactExtenderBase
    {
        /// <summary>
        /// Contact table info. It is used in the join and supplies the ContactId for the link hint.
        /// </summary>
        ContactTableInfo _ourContactTable = TablesInfo.GetContactTableInfo(); // A pointer to the "contact table"

        protected ArchiveColumnInfo _colEntityIcon = new ArchiveColumnInfo(FavouritesProvider.ColumnEntityIcon, "[SR_FAVOURITE_ITEMICON]", "[SR_FAVOURITE_ITEMICON]", Constants.DisplayTypes.Icon, true, true, "3c");
        /// <summary>
        /// Category icon column, also set to the fixed value Contact for each row when wanted.
        /// </summary>
        protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]", "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]", Constants.DisplayTypes.Icon, true, true, "3c");
        protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_SINGULAR_FAVOURITE]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", Constants.DisplayTypes.String, true, true, "60%", "positiveString");
        /// <summary>
        /// Filled from the favourite row's AssociateId in InnerModifyQuery.
        /// </summary>
        protected ArchiveColumnInfo _colFavouriteAssociateId = new ArchiveColumnInfo("favouriteAssociateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", Constants.DisplayTypes.String, true, true, "10%", "associate");

        public FavouriteContactExtender()
        {
            // Sorting on the favourite text column is mapped onto the name and department column,
            // so the list orders by the same value the text shows.
            SetOrderByMapping(_colText, _colNameAndDepartment);
        }

        protected override void InnerModifyQuery()
        {
            // Name and department is requested before base.InnerModifyQuery, so it is already
            // desired when the base mapping runs. GetNameAndDepartment later builds the text from
            // it.
            if (WantColumnForOutput(_colText))
            {
                SetDesiredColumns(_colNameAndDepartment.Name);
            }

            base.InnerModifyQuery();

            // The cast relies on the parent being the favourite root extender, as for the sale
            // extender.
            var ourTable = (FavouriteTableInfo)Parent.TableToExtend;
            MapSimpleReturnField(ourTable.AssociateId, _colFavouriteAssociateId);
        }

        /// <summary>
        /// Called for every row, let us overlay icons on top of stock icons!
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // If RowType is contact and ContactId is 7, the hint reads nav=contact&contact_id=7.
            row.AddLinkHint("nav=" + row.RowType + "&" + row.RowType + "_id=" + reader.GetInt32(_ourContactTable.ContactId).ToString());

            base.InnerPopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colEntityIcon))
            {
                row.AddOverlappingColumn(FavouritesProvider.ColumnEntityIcon, "Contact");
            }

            // Unlike the sale and project extenders, contacts also fill the category icon column.
            if (WantColumnForOutput(_colIcon))
            {
                row.AddOverlappingColumn(FavouritesProvider.ColumnIcon, "Contact");
            }

            if (WantColumnForOutput(_colText))
            {
                // The text column shows the name and department read from the current reader row.
                AddDbInfo(row.AddOverlappingColumn(_colText.Name, GetNameAndDepartment(reader)), -2);
            }
        }

        /// <summary>
        /// Same join as the sale extender, matched on ContactId and the contact table's table
        /// number.
        /// </summary>
        protected override ContactTableInfo SetJoin()
        {
            FavouriteTableInfo ourTable = (FavouriteTableInfo)this.Parent.TableToExtend;

            // Join the favorites table and our table
            RootQuery.Query.JoinRestriction.InnerJoin(
                    ourTable.RecordId.Equal(_ourContactTable.ContactId),
                    ourTable.TableId.Equal(_ourContactTable.DictionaryTableNumber));

            return _ourContactTable;
        }
    }

    /// <summary>
    /// This class is the person extender for favorites
    /// </summary>
    public class FavouritePersonExtender : PersonExtenderBase
    {
        /// <summary>
        /// Person table info. It is used in the join and supplies the PersonId for the link hint.
        /// </summary>
        PersonTableInfo _ourPersonTable = TablesInfo.GetPersonTableInfo(); // A pointer to the "person table"

        public const string ColPersonId = "personId";

        protected ArchiveColumnInfo _colEntityIcon = new ArchiveColumnInfo(FavouritesProvider.ColumnEntityIcon, "[SR_FAVOURITE_ITEMICON]", "[SR_FAVOURITE_ITEMICON]", Constants.DisplayTypes.Icon, true, true, "3c");
        protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]", "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]", Constants.DisplayTypes.Icon, true, true, "3c");
        protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_SINGULAR_FAVOURITE]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", Constants.DisplayTypes.String, true, true, "60%", "positiveString");
        protected ArchiveColumnInfo _colFavouriteAssociateId = new ArchiveColumnInfo("favouriteAssociateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", Constants.DisplayTypes.String, true, true, "10%", "associate");

        public FavouritePersonExtender()
        {
            // Sorting on the text column goes through the person helper's full-name ordering,
            // built from first, middle and last name, position and rank.
            _personHelper.SetFullNameOrderBy(null, _colText, _colFirstName, _colMiddleName, _colLastName, _colPosition, _colRank);
        }

        protected override void InnerModifyQuery()
        {
            // The full name with contact and each name part are requested before the base mapping,
            // so they are already desired when the text is built from the reader.
            if (WantColumnForOutput(_colText))
            {
                SetDesiredColumns(_colFullNameWithContact.Name, _colFirstName.Name, _colMiddleName.Name, _colLastName.Name, _colPosition.Name, _colRank.Name);
            }

            base.InnerModifyQuery();

            // Maps the favourite row's AssociateId, not the person's, to favouriteAssociateId.
            var ourTable = (FavouriteTableInfo)Parent.TableToExtend;
            MapSimpleReturnField(ourTable.AssociateId, _colFavouriteAssociateId);
        }

        /// <summary>
        /// Called for every row, let us overlay icons on top of stock icons!
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // If RowType is person and PersonId is 5, the hint reads nav=person&person_id=5.
            row.AddLinkHint("nav=" + row.RowType + "&" + row.RowType + "_id=" + reader.GetInt32(_ourPersonTable.PersonId).ToString());

            base.InnerPopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colEntityIcon))
            {
                row.AddOverlappingColumn(FavouritesProvider.ColumnEntityIcon, "Person");
            }

            if (WantColumnForOutput(_colIcon))
            {
                row.AddOverlappingColumn(FavouritesProvider.ColumnIcon, "Person");
            }

            if (WantColumnForOutput(_colText))
            {
                // The text is the full name with contact, produced by the person helper from the
                // reader, the row and the contact extender.
                AddDbInfo(row.AddOverlappingColumn(_colText.Name, _personHelper.GetFullNameWithContact(reader, row, false, _contactExtender)), -4);
            }
        }

        /// <summary>
        /// Same join as the sale extender, matched on PersonId and the person table's table number.
        /// </summary>
        protected override PersonTableInfo SetJoin()
        {
            var ourTable = (FavouriteTableInfo)Parent.TableToExtend;

            // Join the favorites table and our table
            RootQuery.Query.JoinRestriction.InnerJoin(
                    ourTable.RecordId.Equal(_ourPersonTable.PersonId),
                    ourTable.TableId.Equal(_ourPersonTable.DictionaryTableNumber));

            return _ourPersonTable;
        }
    }

    /// <summary>
    /// This class is the project extender for favorites
    /// </summary>
    public class FavouriteProjectExtender : ProjectExtenderBase
    {
        /// <summary>
        /// Project table info. It is used in the join and supplies the ProjectId for the link hint.
        /// </summary>
        ProjectTableInfo _ourProjectTable = TablesInfo.GetProjectTableInfo(); // A pointer to the "project table"

        /// <summary>
        /// Entity icon column; when wanted, each row gets the fixed icon name Project.
        /// </summary>
        protected ArchiveColumnInfo _colItemIcon = new ArchiveColumnInfo(FavouritesProvider.ColumnEntityIcon, "[SR_FAVOURITE_ITEMICON]", "[SR_FAVOURITE_ITEMICON]", Constants.DisplayTypes.Icon, true, true, "3c");
        protected ArchiveColumnInfo _colFavouriteAssociateId = new ArchiveColumnInfo("favouriteAssociateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", Constants.DisplayTypes.String, true, true, "10%", "associate");
        protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_SINGULAR_FAVOURITE]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", Constants.DisplayTypes.String, true, true, "60%", "positiveString");

        public FavouriteProjectExtender()
        {
        }

        protected override void InnerModifyQuery()
        {
            // Maps the project base columns, then maps the favourite row's AssociateId to
            // favouriteAssociateId.
            base.InnerModifyQuery();

            var ourTable = (FavouriteTableInfo)Parent.TableToExtend;
            MapSimpleReturnField(ourTable.AssociateId, _colFavouriteAssociateId);
        }

        /// <summary>
        /// Called for every row, let us overlay icons on top of stock icons!
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // If RowType is project and ProjectId is 3, the hint reads nav=project&project_id=3.
            row.AddLinkHint("nav=" + row.RowType + "&" + row.RowType + "_id=" + reader.GetInt32(_ourProjectTable.ProjectId).ToString());

            base.InnerPopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colItemIcon))
            {
                row.AddOverlappingColumn(FavouritesProvider.ColumnEntityIcon, "Project");
            }
        }

        /// <summary>
        /// Same join as the sale extender, matched on ProjectId and the project table's table
        /// number, so only project favourites remain.
        /// </summary>
        protected override ProjectTableInfo SetJoin()
        {
            var ourTable = (FavouriteTableInfo)Parent.TableToExtend;

            // Join the favorites table and our table
            RootQuery.Query.JoinRestriction.InnerJoin(
                    ourTable.RecordId.Equal(_ourProjectTable.ProjectId),
                    ourTable.TableId.Equal(_ourProjectTable.DictionaryTableNumber));

            return _ourProjectTable;
        }
    }

}
