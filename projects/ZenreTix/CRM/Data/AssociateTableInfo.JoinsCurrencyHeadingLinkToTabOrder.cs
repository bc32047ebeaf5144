/*
 * Adds to the associate table description a set of read-only properties, each of which builds a
 * join from this table's AssociateId to one associate column of another table. Every getter asks
 * TablesInfo for the target table's info object and compares AssociateId with a column on that
 * object through Equal. It then wraps the condition in a TargetedLeftOuterJoin whose type argument
 * names the target table info type. Most targets get a pair of properties, one matching
 * RegisteredAssociateId and one matching UpdatedAssociateId, while the TabOrder property uses that
 * table's own AssociateId column. The getters keep no state, so each read builds a new join
 * object.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Data 
{
	#region AssociateTableInfo
	public partial class AssociateTableInfo : TableInfo {
		/// <summary>
		/// The only CurrencyHeadingLink join here matches UpdatedAssociateId. No
		/// RegisteredAssociateId variant for that table appears among these properties, so code
		/// that needs the registering associate cannot get it from this class.
		/// </summary>
		public TargetedLeftOuterJoin<CurrencyHeadingLinkTableInfo> LeftOuterJoin_CurrencyHeadingLink_UpdatedAssociateId
		{
			get {
				// The target table info is requested from TablesInfo on every read instead of
				// being kept in a field, so nothing here is cached and each access yields a new
				// join object.
				var tableInfo = TablesInfo.GetCurrencyHeadingLinkTableInfo();
				// AssociateId is the left operand and the target's column the right one. The type
				// argument tags the returned join with CurrencyHeadingLinkTableInfo as its target
				// type.
				return new TargetedLeftOuterJoin<CurrencyHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// ReasonSold gets two joins that differ only in the matched column. This one ties an
		/// associate to rows whose RegisteredAssociateId holds its id, and the next ties it to rows
		/// whose UpdatedAssociateId does, so a query that needs both associates has to apply both
		/// joins.
		/// </summary>
		public TargetedLeftOuterJoin<ReasonSoldTableInfo> LeftOuterJoin_ReasonSold_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetReasonSoldTableInfo();
				// For example, an associate with AssociateId 7 is matched to every ReasonSold row
				// whose RegisteredAssociateId is 7, whatever that row's UpdatedAssociateId holds.
				return new TargetedLeftOuterJoin<ReasonSoldTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<ReasonSoldTableInfo> LeftOuterJoin_ReasonSold_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetReasonSoldTableInfo();
				// The condition is built against the column of the object fetched just above, so
				// it is bound to that instance and not to any ReasonSoldTableInfo the caller may
				// already hold.
				return new TargetedLeftOuterJoin<ReasonSoldTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// The group link and heading link tables follow the same two-column pattern as their base
		/// table. Each property body differs from its neighbours only in the TablesInfo getter, the
		/// type argument and the compared column.
		/// </summary>
		public TargetedLeftOuterJoin<ReasonSoldGroupLinkTableInfo> LeftOuterJoin_ReasonSoldGroupLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetReasonSoldGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<ReasonSoldGroupLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		/// <summary>
		/// When adding or editing a join, keep the TablesInfo getter, the type argument and the
		/// column in step. Nothing in the body ties the type argument to the object that was
		/// fetched.
		/// </summary>
		public TargetedLeftOuterJoin<ReasonSoldGroupLinkTableInfo> LeftOuterJoin_ReasonSoldGroupLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetReasonSoldGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<ReasonSoldGroupLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Matches heading link rows by the associate recorded as registering them. The Updated
		/// twin below differs only in the compared column.
		/// </summary>
		public TargetedLeftOuterJoin<ReasonSoldHeadingLinkTableInfo> LeftOuterJoin_ReasonSoldHeadingLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetReasonSoldHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<ReasonSoldHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<ReasonSoldHeadingLinkTableInfo> LeftOuterJoin_ReasonSoldHeadingLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetReasonSoldHeadingLinkTableInfo();
				// An associate whose AssociateId is 12 joins to each ReasonSoldHeadingLink row
				// with UpdatedAssociateId 12. Rows holding any other value in that column are not
				// matched by this condition.
				return new TargetedLeftOuterJoin<ReasonSoldHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// SaleTypeCat and its group link and heading link tables each get a Registered and Updated
		/// pair, six properties in all, in the same order as the ReasonSold set above.
		/// </summary>
		public TargetedLeftOuterJoin<SaleTypeCatTableInfo> LeftOuterJoin_SaleTypeCat_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeCatTableInfo();
				return new TargetedLeftOuterJoin<SaleTypeCatTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<SaleTypeCatTableInfo> LeftOuterJoin_SaleTypeCat_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeCatTableInfo();
				// Reading this property twice calls GetSaleTypeCatTableInfo twice and returns two
				// separately constructed join objects, so two reads are not the same reference.
				return new TargetedLeftOuterJoin<SaleTypeCatTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Ties associates to SaleTypeCat group link rows they registered. For example, AssociateId
		/// 5 matches group link rows whose RegisteredAssociateId is 5.
		/// </summary>
		public TargetedLeftOuterJoin<SaleTypeCatGroupLinkTableInfo> LeftOuterJoin_SaleTypeCatGroupLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeCatGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<SaleTypeCatGroupLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<SaleTypeCatGroupLinkTableInfo> LeftOuterJoin_SaleTypeCatGroupLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeCatGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<SaleTypeCatGroupLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Heading link rows for SaleTypeCat are matched the same way as the group link rows above.
		/// Only the fetched table info and the type argument change.
		/// </summary>
		public TargetedLeftOuterJoin<SaleTypeCatHeadingLinkTableInfo> LeftOuterJoin_SaleTypeCatHeadingLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeCatHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<SaleTypeCatHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<SaleTypeCatHeadingLinkTableInfo> LeftOuterJoin_SaleTypeCatHeadingLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeCatHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<SaleTypeCatHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// SaleStakeholder starts a run of stakeholder tables. Like the others, each is matched on
		/// both the registering and the updating associate column.
		/// </summary>
		public TargetedLeftOuterJoin<SaleStakeholderTableInfo> LeftOuterJoin_SaleStakeholder_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleStakeholderTableInfo();
				return new TargetedLeftOuterJoin<SaleStakeholderTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<SaleStakeholderTableInfo> LeftOuterJoin_SaleStakeholder_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleStakeholderTableInfo();
				// The UpdatedAssociateId side lets a query reach the associate who last changed a
				// SaleStakeholder row, as opposed to the one who created it.
				return new TargetedLeftOuterJoin<SaleStakeholderTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// StakeholderRole and its group and heading link tables repeat the six-property layout
		/// used for SaleTypeCat.
		/// </summary>
		public TargetedLeftOuterJoin<StakeholderRoleTableInfo> LeftOuterJoin_StakeholderRole_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetStakeholderRoleTableInfo();
				return new TargetedLeftOuterJoin<StakeholderRoleTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<StakeholderRoleTableInfo> LeftOuterJoin_StakeholderRole_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetStakeholderRoleTableInfo();
				return new TargetedLeftOuterJoin<StakeholderRoleTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Uses the group link table's own RegisteredAssociateId, not the StakeholderRole column,
		/// because the condition reads the column from the StakeholderRoleGroupLinkTableInfo
		/// fetched in this getter.
		/// </summary>
		public TargetedLeftOuterJoin<StakeholderRoleGroupLinkTableInfo> LeftOuterJoin_StakeholderRoleGroupLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetStakeholderRoleGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<StakeholderRoleGroupLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<StakeholderRoleGroupLinkTableInfo> LeftOuterJoin_StakeholderRoleGroupLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetStakeholderRoleGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<StakeholderRoleGroupLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Heading link variant for stakeholder roles. Its condition compares AssociateId with the
		/// heading link table's RegisteredAssociateId.
		/// </summary>
		public TargetedLeftOuterJoin<StakeholderRoleHeadingLinkTableInfo> LeftOuterJoin_StakeholderRoleHeadingLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetStakeholderRoleHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<StakeholderRoleHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<StakeholderRoleHeadingLinkTableInfo> LeftOuterJoin_StakeholderRoleHeadingLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetStakeholderRoleHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<StakeholderRoleHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// SuggestedAppointment and SuggestedDocument have no group or heading link joins here,
		/// only the plain Registered and Updated pair for each table.
		/// </summary>
		public TargetedLeftOuterJoin<SuggestedAppointmentTableInfo> LeftOuterJoin_SuggestedAppointment_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSuggestedAppointmentTableInfo();
				return new TargetedLeftOuterJoin<SuggestedAppointmentTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<SuggestedAppointmentTableInfo> LeftOuterJoin_SuggestedAppointment_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSuggestedAppointmentTableInfo();
				// For example, AssociateId 9 pairs with every SuggestedAppointment row whose
				// UpdatedAssociateId is 9.
				return new TargetedLeftOuterJoin<SuggestedAppointmentTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Same two-column pattern for SuggestedDocument, with the target info taken from
		/// GetSuggestedDocumentTableInfo on each read.
		/// </summary>
		public TargetedLeftOuterJoin<SuggestedDocumentTableInfo> LeftOuterJoin_SuggestedDocument_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSuggestedDocumentTableInfo();
				return new TargetedLeftOuterJoin<SuggestedDocumentTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<SuggestedDocumentTableInfo> LeftOuterJoin_SuggestedDocument_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSuggestedDocumentTableInfo();
				return new TargetedLeftOuterJoin<SuggestedDocumentTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// QuoteLine, PriceList and Product follow, each with a Registered and Updated pair and no
		/// link-table variants.
		/// </summary>
		public TargetedLeftOuterJoin<QuoteLineTableInfo> LeftOuterJoin_QuoteLine_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetQuoteLineTableInfo();
				return new TargetedLeftOuterJoin<QuoteLineTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<QuoteLineTableInfo> LeftOuterJoin_QuoteLine_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetQuoteLineTableInfo();
				return new TargetedLeftOuterJoin<QuoteLineTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// PriceList rows registered by an associate match when RegisteredAssociateId equals that
		/// associate's AssociateId.
		/// </summary>
		public TargetedLeftOuterJoin<PriceListTableInfo> LeftOuterJoin_PriceList_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetPriceListTableInfo();
				return new TargetedLeftOuterJoin<PriceListTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<PriceListTableInfo> LeftOuterJoin_PriceList_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetPriceListTableInfo();
				return new TargetedLeftOuterJoin<PriceListTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Product joins compare AssociateId against the Product table's registered or updated
		/// associate column. Each of the two properties builds its own condition.
		/// </summary>
		public TargetedLeftOuterJoin<ProductTableInfo> LeftOuterJoin_Product_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetProductTableInfo();
				return new TargetedLeftOuterJoin<ProductTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<ProductTableInfo> LeftOuterJoin_Product_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetProductTableInfo();
				return new TargetedLeftOuterJoin<ProductTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// DocTmpl, ExtApp and UDList each come with their group link and heading link tables,
		/// giving six properties per family.
		/// </summary>
		public TargetedLeftOuterJoin<DocTmplTableInfo> LeftOuterJoin_DocTmpl_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetDocTmplTableInfo();
				return new TargetedLeftOuterJoin<DocTmplTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<DocTmplTableInfo> LeftOuterJoin_DocTmpl_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetDocTmplTableInfo();
				return new TargetedLeftOuterJoin<DocTmplTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// The group link variant reads RegisteredAssociateId from DocTmplGroupLinkTableInfo, so it
		/// matches link rows, not template rows.
		/// </summary>
		public TargetedLeftOuterJoin<DocTmplGroupLinkTableInfo> LeftOuterJoin_DocTmplGroupLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetDocTmplGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<DocTmplGroupLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<DocTmplGroupLinkTableInfo> LeftOuterJoin_DocTmplGroupLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetDocTmplGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<DocTmplGroupLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// The heading link join for document templates follows the same layout as the group link
		/// one above it.
		/// </summary>
		public TargetedLeftOuterJoin<DocTmplHeadingLinkTableInfo> LeftOuterJoin_DocTmplHeadingLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetDocTmplHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<DocTmplHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<DocTmplHeadingLinkTableInfo> LeftOuterJoin_DocTmplHeadingLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetDocTmplHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<DocTmplHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// The ExtApp family repeats the DocTmpl layout: base table, group link, heading link, each
		/// with Registered and Updated.
		/// </summary>
		public TargetedLeftOuterJoin<ExtAppTableInfo> LeftOuterJoin_ExtApp_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetExtAppTableInfo();
				return new TargetedLeftOuterJoin<ExtAppTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<ExtAppTableInfo> LeftOuterJoin_ExtApp_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetExtAppTableInfo();
				return new TargetedLeftOuterJoin<ExtAppTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		public TargetedLeftOuterJoin<ExtAppGroupLinkTableInfo> LeftOuterJoin_ExtAppGroupLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetExtAppGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<ExtAppGroupLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<ExtAppGroupLinkTableInfo> LeftOuterJoin_ExtAppGroupLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetExtAppGroupLinkTableInfo();
				// With AssociateId 4, this condition holds for ExtAppGroupLink rows whose
				// UpdatedAssociateId is 4.
				return new TargetedLeftOuterJoin<ExtAppGroupLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// The heading link join for ExtApp is matched on the registering associate, and the
		/// following property matches the updating one.
		/// </summary>
		public TargetedLeftOuterJoin<ExtAppHeadingLinkTableInfo> LeftOuterJoin_ExtAppHeadingLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetExtAppHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<ExtAppHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<ExtAppHeadingLinkTableInfo> LeftOuterJoin_ExtAppHeadingLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetExtAppHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<ExtAppHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// The UDList family, then UDListDefinition, UDefField and UDefFieldGL, all use the
		/// Registered and Updated pair. Only UDList has group and heading link variants here.
		/// </summary>
		public TargetedLeftOuterJoin<UDListTableInfo> LeftOuterJoin_UDList_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDListTableInfo();
				return new TargetedLeftOuterJoin<UDListTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<UDListTableInfo> LeftOuterJoin_UDList_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDListTableInfo();
				return new TargetedLeftOuterJoin<UDListTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		public TargetedLeftOuterJoin<UDListGroupLinkTableInfo> LeftOuterJoin_UDListGroupLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDListGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<UDListGroupLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<UDListGroupLinkTableInfo> LeftOuterJoin_UDListGroupLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDListGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<UDListGroupLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		public TargetedLeftOuterJoin<UDListHeadingLinkTableInfo> LeftOuterJoin_UDListHeadingLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDListHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<UDListHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<UDListHeadingLinkTableInfo> LeftOuterJoin_UDListHeadingLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDListHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<UDListHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// UDListDefinition has no link-table joins in this class, just the two plain properties.
		/// </summary>
		public TargetedLeftOuterJoin<UDListDefinitionTableInfo> LeftOuterJoin_UDListDefinition_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDListDefinitionTableInfo();
				return new TargetedLeftOuterJoin<UDListDefinitionTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<UDListDefinitionTableInfo> LeftOuterJoin_UDListDefinition_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDListDefinitionTableInfo();
				return new TargetedLeftOuterJoin<UDListDefinitionTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// UDefField rows are matched on the associate who registered them. The next property uses
		/// the updating associate instead.
		/// </summary>
		public TargetedLeftOuterJoin<UDefFieldTableInfo> LeftOuterJoin_UDefField_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDefFieldTableInfo();
				return new TargetedLeftOuterJoin<UDefFieldTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<UDefFieldTableInfo> LeftOuterJoin_UDefField_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDefFieldTableInfo();
				return new TargetedLeftOuterJoin<UDefFieldTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// UDefFieldGL is treated as its own target table, with its info taken from
		/// GetUDefFieldGLTableInfo, not from the UDefField getter.
		/// </summary>
		public TargetedLeftOuterJoin<UDefFieldGLTableInfo> LeftOuterJoin_UDefFieldGL_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDefFieldGLTableInfo();
				return new TargetedLeftOuterJoin<UDefFieldGLTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<UDefFieldGLTableInfo> LeftOuterJoin_UDefFieldGL_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetUDefFieldGLTableInfo();
				return new TargetedLeftOuterJoin<UDefFieldGLTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// SaleType, with its group link and heading link tables, closes the Registered and Updated
		/// joins. It is distinct from the SaleTypeCat family above.
		/// </summary>
		public TargetedLeftOuterJoin<SaleTypeTableInfo> LeftOuterJoin_SaleType_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeTableInfo();
				return new TargetedLeftOuterJoin<SaleTypeTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<SaleTypeTableInfo> LeftOuterJoin_SaleType_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeTableInfo();
				return new TargetedLeftOuterJoin<SaleTypeTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// The condition reads RegisteredAssociateId from SaleTypeGroupLinkTableInfo, so it matches
		/// associates to link rows they registered.
		/// </summary>
		public TargetedLeftOuterJoin<SaleTypeGroupLinkTableInfo> LeftOuterJoin_SaleTypeGroupLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<SaleTypeGroupLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		public TargetedLeftOuterJoin<SaleTypeGroupLinkTableInfo> LeftOuterJoin_SaleTypeGroupLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<SaleTypeGroupLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		public TargetedLeftOuterJoin<SaleTypeHeadingLinkTableInfo> LeftOuterJoin_SaleTypeHeadingLink_RegisteredAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<SaleTypeHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.RegisteredAssociateId));
			}
		}

		/// <summary>
		/// For example, AssociateId 2 matches SaleTypeHeadingLink rows whose UpdatedAssociateId is
		/// 2.
		/// </summary>
		public TargetedLeftOuterJoin<SaleTypeHeadingLinkTableInfo> LeftOuterJoin_SaleTypeHeadingLink_UpdatedAssociateId
		{
			get {
				var tableInfo = TablesInfo.GetSaleTypeHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<SaleTypeHeadingLinkTableInfo>(AssociateId.Equal(tableInfo.UpdatedAssociateId));
			}
		}

		/// <summary>
		/// Unlike every other property here, this join matches the TabOrder table's own AssociateId
		/// column rather than a Registered or Updated column, and it has no paired variant.
		/// </summary>
		public TargetedLeftOuterJoin<TabOrderTableInfo> LeftOuterJoin_TabOrder_AssociateId
		{
			get {
				var tableInfo = TablesInfo.GetTabOrderTableInfo();
				// Both operands are named AssociateId but come from different table info objects.
				// With AssociateId 3 on the associate side, the condition holds for TabOrder rows
				// whose AssociateId is 3.
				return new TargetedLeftOuterJoin<TabOrderTableInfo>(AssociateId.Equal(tableInfo.AssociateId));
			}
		}
	}
	#endregion AssociateTableInfo
}
