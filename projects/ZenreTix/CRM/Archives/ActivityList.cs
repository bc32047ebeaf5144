/*
 * Builds and runs one union SQL query that gathers an activity archive into an ActivityList: diary
 * and checklist appointments, external bookings, documents and sales, filtered by contact or
 * project. A FromContact or FromProject constructor first lets the ActivityListQuery base
 * constructor load table definitions and default filters. It then stores its own filters and calls
 * ParseQueryStructure, which adds one Select per activity kind chosen by the ArchiveFilterType and
 * orders the result by activeDate. Each Select returns 24 columns in the same positions so the
 * parts can be unioned. ToActivityListAsync executes the finished expression, and OnLoadAsync
 * turns each row into an ActivityListItem.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Archives
{
    /// <summary>
    /// Used to load a collection of type ActivityListItem from a database.
    /// </summary>
    public sealed class ActivityList
        : ListBase<ActivityList.ActivityListQuery, ActivityListItem>
    {
        /// <summary>
        /// Only code in this assembly can construct a list; ToActivityListAsync creates one and
        /// fills it through OnLoadAsync.
        /// </summary>
        internal ActivityList() : base()
        {
        }

        /// <summary>
        /// Appends one ActivityListItem per row, in the order the reader returns them, which is
        /// activeDate order for a top-level query.
        /// </summary>
        protected override async Task OnLoadAsync(ActivityListQuery query, SoDataReader reader, CancellationToken cancellationToken)
        {
            // Each item is built while the reader sits on its row, with the query passed along; an
            // empty result leaves ListCollection empty.
            while (await reader.ReadAsync(cancellationToken))
                ListCollection.Add(new ActivityListItem(query, reader));
        }

        /// <summary>
        /// Base query for loading a collection of type ActivityListItem from database
        /// </summary>
        public abstract class ActivityListQuery
            : TableExpression
        {
            /// <summary>
            /// A value of 0 or less means no contact filter, because ParseRestriction and
            /// SelectSale only filter when it is above 0.
            /// </summary>
            protected int _contact_id;
            /// <summary>
            /// DateTimeSearchType.None sends ParseDates to its default branch, which uses
            /// _startDate and _endDate instead of a period relative to now.
            /// </summary>
            protected DateTimeSearchType _date;
            /// <summary>
            /// Null or empty means every associate; otherwise each id becomes one parameter in an
            /// IN list.
            /// </summary>
            protected int[] _associates;
            /// <summary>
            /// Like _contact_id, only values above 0 add a project filter.
            /// </summary>
            protected int _project_id;
            /// <summary>
            /// Decides which union parts ParseQueryStructure adds; None adds no parts and no ORDER
            /// BY.
            /// </summary>
            protected ArchiveFilterType _type;
            /// <summary>
            /// A null string parameter that fills the appointment and document columns where the
            /// sale part returns Probability and Amount, keeping the column count equal.
            /// </summary>
            protected Parameter _dummyParameter;
            /// <summary>
            /// Defaults to DateTime.MinValue and, with _endDate at DateTime.MaxValue, gives an
            /// unbounded range when no dates are passed.
            /// </summary>
            protected DateTime _startDate;
            protected DateTime _endDate;

            // database table and field definitions
            protected AppointmentTableInfo _a;
            /// <summary>
            /// These table infos are shared by every Select this query builds, so an alias set on a
            /// field applies in every part that returns it.
            /// </summary>
            protected TextTableInfo _t;
            protected PersonTableInfo _p;
            protected ProjectTableInfo _pr;
            protected TaskTableInfo _ta;
            protected AssociateTableInfo _ass;
            /// <summary>
            /// A second associate reference joined on RegisteredAssociateId; _ass is joined on
            /// AssociateId, and each carries a different Name alias.
            /// </summary>
            protected AssociateTableInfo _assRegistered;
            /// <summary>
            /// Joined through _assRegistered.PersonId to get the name of the person who registered
            /// the row.
            /// </summary>
            protected PersonTableInfo _personRegistered;
            protected DocumentTableInfo _d;
            protected DocTmplTableInfo _dt;
            protected SaleTableInfo _s;
            protected ProbTableInfo _prob;

            /// <summary>
            /// Runs before any derived constructor body, so defaults and table infos exist before
            /// FromContact or FromProject overwrite filters and call ParseQueryStructure.
            /// </summary>
            internal ActivityListQuery()
                : base()
            {
                // Called from the constructor so the Select builders never see null table infos.
                InitializeClassMembers();
            }

            /// <summary>
            /// Sets neutral filter defaults and loads the table definitions; derived constructors
            /// rely on these defaults for any filter they do not set.
            /// </summary>
            internal void InitializeClassMembers()
            {
                this._contact_id = 0;
                this._date = DateTimeSearchType.None;
                this._associates = null;
                this._project_id = 0;
                // Typed as String so the null placeholder has a column type in the union.
                this._dummyParameter = S.Parameter(null, FieldDataType.String);
                // ParseDates' default branch reads these two bounds, so a query with no dates
                // matches every ActiveDate.
                this._endDate = DateTime.MaxValue;
                this._startDate = DateTime.MinValue;

                // Get info about tables from global cache
                this._a = TablesInfo.GetAppointmentTableInfo();
                this._t = TablesInfo.GetTextTableInfo();
                this._p = TablesInfo.GetPersonTableInfo();
                this._pr = TablesInfo.GetProjectTableInfo();
                this._ta = TablesInfo.GetTaskTableInfo();
                this._ass = TablesInfo.GetAssociateTableInfo();
                this._d = TablesInfo.GetDocumentTableInfo();
                this._dt = TablesInfo.GetDocTmplTableInfo();
                this._s = TablesInfo.GetSaleTableInfo();
                this._prob = TablesInfo.GetProbTableInfo();
                // The registered-by pair is loaded separately from _ass and _p so the extra joins
                // can refer to them by their own variables.
                this._assRegistered = TablesInfo.GetAssociateTableInfo();
                this._personRegistered = TablesInfo.GetPersonTableInfo();

                // Aliases must be set before ParseQueryStructure builds Selects, or the returned
                // columns would lack the names ORDER BY and readers use.
                CreateAliasOnFields();

                // The default filter is All items
                this._type = ArchiveFilterType.All;
            }

            /// <summary>
            /// Assigning alias to the fields
            /// </summary>
            internal void CreateAliasOnFields()
            {
                // Appointment and sale fields in the same column position get the same alias, so
                // the names hold whichever part comes first. For example, with
                // ArchiveFilterType.Sale the sale Select is the only part, and its Saledate alias
                // still makes ORDER BY activeDate resolve.
                _a.AppointmentId.Alias.Name = "id";
                _a.Status.Alias.Name = "status";
                _ta.RecordType.Alias.Name = "recordtype";
                _a.ActiveDate.Alias.Name = "activeDate";
                _ta.Name.Alias.Name = "typeName";
                _a.Private.Alias.Name = "private";
                _a.AssociateId.Alias.Name = "currentOwner";
                _a.GroupIdx.Alias.Name = "currentGroup";
                _pr.Name.Alias.Name = "projectName";
                _ass.Name.Alias.Name = "assocInitials";

                //Assigning aliases to documents from Archive
                _dt.RecordType.Alias.Name = "recordtype";
                _dt.Name.Alias.Name = "typeName";

                //Assigning aliases to sale from Archive
                _s.SaleId.Alias.Name = "id";
                _s.Done.Alias.Name = "status";
                _s.Status.Alias.Name = "recordtype";
                _s.Saledate.Alias.Name = "activeDate";
                _prob.Name.Alias.Name = "typeName";
                _s.Visibility.Alias.Name = "private";
                _s.AssociateId.Alias.Name = "currentOwner";
                _s.GroupIdx.Alias.Name = "currentGroup";

                //Assigning aliases for Registered by
                _assRegistered.Name.Alias.Name = "createdBy";
            }

            /// <summary>
            /// Loads an archive list from the database.
            /// </summary>
            /// <returns>An archive list with items of type ActivityListItem.</returns>
            public async Task<ActivityList> ToActivityListAsync(CancellationToken cancellationToken = default)
            {
                try
                {
                    ActivityList list = new ActivityList();
                    // The using block disposes the connection even when the read throws; the
                    // explicit Close runs only on success.
                    using (SoConnection con = ConnectionFactory.GetConnection())
                    {
                        SoCommand cmd = con.CreateCommand();
                        // The command's SQL is this union expression itself, so the query must be
                        // fully built by its constructor before this call.
                        cmd.SqlCommand = this;

                        // The connection is opened synchronously; only the reader execution and
                        // row reads are awaited with the cancellation token.
                        con.Open();
                        using (SoDataReader reader = await cmd.ExecuteReaderAsync(cancellationToken))
                        {
                            // Passing this lets each item see the query that produced it.
                            await list.OnLoadAsync(this, reader, cancellationToken);
                            reader.Close();
                        }
                        con.Close();
                    }

                    return list;
                }
                catch (Exception e)
                {
                    // Every failure, including cancellation, is rethrown as SoException with the
                    // original as inner exception, so callers see one exception type.
                    throw new SoException("Failed to load ActivityList from database.", e);
                }
            }

            // ------------------------ SQL creation methods -----------------------

            public override SqlType SqlType
            {
                // Reports this expression as a union, which fits the one to four Selects
                // ParseQueryStructure adds.
                get { return SqlType.IsUnion; }
            }

            /// <summary>
            /// Creates a defining query structure.
            /// </summary>
            internal void ParseQueryStructure()
            {
                // Create the Select SQL statements for each union part
                switch (_type)
                {
                    // Each case lists its parts in the same order as the All case: appointments,
                    // external bookings, documents, sale. The first part listed is the one whose
                    // aliases name the result columns.
                    case ArchiveFilterType.Sale:
                        this.Add(this.SelectSale());
                        break;

                    case ArchiveFilterType.Document:
                        this.Add(this.SelectDocuments());
                        break;

                    case ArchiveFilterType.FollowUp:
                        // Follow-ups always include both appointment parts, because
                        // SelectAppointments and SelectExternalBookings split rows on whether
                        // AssociateId is 0.
                        this.Add(this.SelectAppointments(), this.SelectExternalBookings());
                        break;

                    case ArchiveFilterType.FollowUpSale:
                        this.Add(this.SelectAppointments(), this.SelectExternalBookings(), this.SelectSale());
                        break;

                    case ArchiveFilterType.DocumentSale:
                        this.Add(this.SelectDocuments(), this.SelectSale());
                        break;

                    case ArchiveFilterType.FollowUpDocument:
                        this.Add(this.SelectAppointments(), this.SelectExternalBookings(), this.SelectDocuments());
                        break;

                    case ArchiveFilterType.None:
                        // Do nothing. This constructor overload is normally used when creating a subselect
                        break;

                    // Covers ArchiveFilterType.All, the default set in InitializeClassMembers, and
                    // any other value, adding all four parts.
                    default:
                        this.Add(this.SelectAppointments(), this.SelectExternalBookings(), this.SelectDocuments(), this.SelectSale());
                        break;
                }

                // This means that it is the top level query, not a subquery
                if (_type != ArchiveFilterType.None)
                    TableExpOrderBy.Add(ExpressionOrderBy());
            }

            /// <summary>
            /// Adds restrictions to the restriction argument based on associate, date and contact.
            /// </summary>
            /// <param name="res">A restriction to add the parsed restrictions to.</param>
            internal Restriction ParseRestriction(Restriction res)
            {
                // Filters are ANDed onto res in a fixed order: associates, contact, dates,
                // project; each step starts a new restriction when res is null.
                if (_associates != null && _associates.Length > 0)
                {
                    if (res != null)
                        res = res.And(_a.AssociateId.In(ParseAssociates()));
                    else
                        res = _a.AssociateId.In(ParseAssociates());
                }

                if (_contact_id > 0)
                    res = ParseContact(res);

                // Dates are always applied; with _date None and no explicit dates, the range is
                // MinValue to MaxValue.
                res = ParseDates(res);

                // Filters on the left-joined project table, so appointments without a matching
                // project are dropped once a project id is set.
                if (_project_id > 0)
                    if (res != null)
                        res = res.And(_pr.ProjectId.Equal(S.Parameter(_project_id)));
                    else
                        res = _pr.ProjectId.Equal(S.Parameter(_project_id));

                return res;
            }

            /// <summary>
            /// Sets date restriction
            /// </summary>
            /// <param name="res">Restriction set on SQL</param>
            /// <returns>Restriction</returns>
            internal Restriction ParseDates(Restriction res)
            {
                // Each branch builds its parameters from DateTime.Now at call time, so two Selects
                // in the same union may get slightly different bounds.
                switch (_date)
                {
                    // Exact compares ActiveDate with one instant, the start time DateTimeUtil
                    // computes for now.
                    case DateTimeSearchType.Exact:
                        if (res != null)
                            res = res.And(_a.ActiveDate.Equal(S.Parameter(DateTimeUtil.GetStartTime(DateTime.Now, _date))));
                        else
                            res = _a.ActiveDate.Equal(S.Parameter(DateTimeUtil.GetStartTime(DateTime.Now, _date)));
                        break;

                    // Relative periods take their start and end from DateTimeUtil around now and
                    // filter with an inclusive BETWEEN.
                    case DateTimeSearchType.Day:
                    case DateTimeSearchType.Week:
                    case DateTimeSearchType.Month:
                    case DateTimeSearchType.Year:
                    case DateTimeSearchType.Quarter:
                    case DateTimeSearchType.HalfYear:
                        if (res != null)
                            res = res.And(_a.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(DateTime.Now, _date)), S.Parameter(DateTimeUtil.GetEndTime(DateTime.Now, _date))));
                        else
                            res = _a.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(DateTime.Now, _date)), S.Parameter(DateTimeUtil.GetEndTime(DateTime.Now, _date)));
                        break;

                    // None and any other value use the explicit bounds from the date-range
                    // constructors, or the unbounded defaults.
                    default:
                        if (res != null)
                            res = res.And(_a.ActiveDate.Between(S.Parameter(_startDate), S.Parameter(_endDate)));
                        else
                            res = _a.ActiveDate.Between(S.Parameter(_startDate), S.Parameter(_endDate));
                        break;
                }

                return res;
            }

            /// <summary>
            /// Parses the associate array to an SQLArgument array.
            /// </summary>
            /// <returns>An SQLArgument array.</returns>
            internal Argument[] ParseAssociates()
            {
                // Requires _associates to be non-null; callers check that first. Duplicate ids
                // pass through as duplicate parameters.
                Argument[] ae = new Argument[_associates.Length];
                for (int i = 0; i < _associates.Length; i++)
                    ae[i] = S.Parameter(_associates[i]);

                return ae;
            }

            /// <summary>
            /// Sets contact restriction
            /// </summary>
            /// <param name="res">Restriction set on SQL</param>
            /// <returns>Restriction</returns>
            internal Restriction ParseContact(Restriction res)
            {
                // Filters on the appointment's ContactId, so it only fits Selects based on the
                // appointment table.
                if (res != null)
                    res = res.And(_a.ContactId.Equal(S.Parameter(_contact_id)));
                else
                    res = _a.ContactId.Equal(S.Parameter(_contact_id));

                return res;
            }

            /// <summary>
            /// Creates a select statement for appointments.
            /// </summary>
            /// <returns>An SQL select statement.</returns>
            internal Select SelectAppointments()
            {
                // Column order must match the other parts exactly. RecordType gets 100 added, so a
                // task record type of 3 reads as 103 here, 203 in external bookings, 303 for a
                // document template and 503 for a sale status, keeping the parts apart when base
                // values stay under 100.
                Select sel = S.NewSelect();

                // The base query returns these columns.
                sel.ReturnFields.Add(
                        _a.AppointmentId,
                        _a.Status,
                        S.Math.NewAdd(_ta.RecordType, S.Parameter(100)),
                        _a.ActiveDate,
                        _dummyParameter,
                        _ta.Name,
                        _a.Private,
                        _a.AssociateId,
                        _a.GroupIdx,
                        _pr.Name,
                        _p.PersonId,
                        _p.Firstname,
                        _p.MiddleName,
                        _p.Lastname,
                        _ass.Name,
                        _dummyParameter,
                        _t.Text,
                        _pr.ProjectId,
                        _a.Registered,

                        //Get Registered by
                        _assRegistered.Name,
                        _a.RegisteredAssociateId,
                        _personRegistered.Firstname,
                        _personRegistered.MiddleName,
                        _personRegistered.Lastname
                        );

                // Left outer joins keep appointments whose text, person, project or task is
                // missing; those columns come back null.
                sel.JoinRestriction.LeftOuterJoin(_a.TextId.Equal(_t.TextId));
                sel.JoinRestriction.LeftOuterJoin(_a.PersonId.Equal(_p.PersonId));
                sel.JoinRestriction.LeftOuterJoin(_a.ProjectId.Equal(_pr.ProjectId));
                sel.JoinRestriction.LeftOuterJoin(_a.TaskIdx.Equal(_ta.TaskId));
                sel.JoinRestriction.LeftOuterJoin(_a.AssociateId.Equal(_ass.AssociateId)); //Could be an inner join
                sel.JoinRestriction.LeftOuterJoin(_a.RegisteredAssociateId.Equal(_assRegistered.AssociateId));
                // Resolves the registered-by person through the registering associate, so it
                // depends on the previous join.
                sel.JoinRestriction.LeftOuterJoin(_assRegistered.PersonId.Equal(_personRegistered.PersonId));

                // We always want to remove extra timestamped appointments that have the same motherid as another one
                // Timestamped appointments have the same mother id as the appointment that created them
                sel.Restriction = _a.AssociateId.UnEqual(S.Parameter(0))
                    .And(_a.MotherId.Equal(S.Parameter(0)).Or(_a.MotherId.Equal(_a.AppointmentId)))
                    .And(_a.Type.In(S.Parameter((int)AppointmentType.inDiary), S.Parameter((int)AppointmentType.inChecklist)));

                // Adds restrictions if any
                sel.Restriction = ParseRestriction(sel.Restriction);

                // The returned restriction keeps rows with a non-zero AssociateId whose MotherId
                // is 0 or their own id, in diary or checklist. SelectExternalBookings takes the
                // AssociateId 0 rows, so no appointment appears in both parts.
                return sel;
            }

            /// <summary>
            /// Creates a select statement for external bookings.
            /// </summary>
            /// <returns>An SQL select statement.</returns>
            internal Select SelectExternalBookings()
            {
                // Returns the same columns as SelectAppointments, with the record type offset set
                // to 200.
                Select sel = S.NewSelect();

                sel.ReturnFields.Add(
                        _a.AppointmentId,
                        _a.Status,
                        S.Math.NewAdd(_ta.RecordType, S.Parameter(200)),
                        _a.ActiveDate,
                        _dummyParameter,
                        _ta.Name,
                        _a.Private,
                        _a.AssociateId,
                        _a.GroupIdx,
                        _pr.Name,
                        _p.PersonId,
                        _p.Firstname,
                        _p.MiddleName,
                        _p.Lastname,
                        _ass.Name,
                        _dummyParameter,
                        _t.Text,
                        _pr.ProjectId,
                        _a.Registered,

                        //Get registered by
                        _assRegistered.Name,
                        _a.RegisteredAssociateId,
                        _personRegistered.Firstname,
                        _personRegistered.MiddleName,
                        _personRegistered.Lastname
                        );

                sel.JoinRestriction.LeftOuterJoin(_a.TextId.Equal(_t.TextId));
                sel.JoinRestriction.LeftOuterJoin(_a.PersonId.Equal(_p.PersonId));
                sel.JoinRestriction.LeftOuterJoin(_a.ProjectId.Equal(_pr.ProjectId));
                sel.JoinRestriction.LeftOuterJoin(_a.TaskIdx.Equal(_ta.TaskId));
                sel.JoinRestriction.LeftOuterJoin(_a.AssociateId.Equal(_ass.AssociateId));
                sel.JoinRestriction.LeftOuterJoin(_a.RegisteredAssociateId.Equal(_assRegistered.AssociateId));
                sel.JoinRestriction.LeftOuterJoin(_assRegistered.PersonId.Equal(_personRegistered.PersonId));

                // External bookings are rows with no owning associate and Status below 4, in diary
                // or checklist; unlike SelectAppointments there is no MotherId filter.
                sel.Restriction = _a.AssociateId.Equal(S.Parameter(0))
                    .And(_a.Status.LessThan(S.Parameter(4)))
                    .And(_a.Type.In(S.Parameter((int)AppointmentType.inDiary), S.Parameter((int)AppointmentType.inChecklist)));

                // Adds restrictions if any
                sel.Restriction = ParseRestriction(sel.Restriction);

                // The caller-supplied filters were ANDed on through ParseRestriction, the same as
                // for appointments.
                return sel;
            }

            /// <summary>
            /// Creates a select statement for all documents.
            /// </summary>
            /// <returns>An SQL select statement.</returns>
            internal Select SelectDocuments()
            {
                // Documents are appointment rows too, so the shared ParseRestriction filters on _a
                // fields apply here unchanged.
                Select docSelect = S.NewSelect();

                docSelect.ReturnFields.Add(
                        _a.AppointmentId,
                        _a.Status,
                        S.Math.NewAdd(_dt.RecordType, S.Parameter(300)),
                        _a.ActiveDate,
                        _dummyParameter,
                        _dt.Name,
                        _a.Private,
                        _a.AssociateId,
                        _a.GroupIdx,
                        _pr.Name,
                        _p.PersonId,
                        _p.Firstname,
                        _p.MiddleName,
                        _p.Lastname,
                        _ass.Name,
                        _dummyParameter,
                        _d.Header,
                        _pr.ProjectId,
                        _a.Registered,

                        //Get Registered by
                        _assRegistered.Name,
                        _a.RegisteredAssociateId,
                        _personRegistered.Firstname,
                        _personRegistered.MiddleName,
                        _personRegistered.Lastname);

                // An inner join, so a document-type appointment with no matching document row is
                // left out of the archive.
                docSelect.JoinRestriction.InnerJoin(_a.DocumentId.Equal(_d.DocumentId));
                docSelect.JoinRestriction.LeftOuterJoin(_a.PersonId.Equal(_p.PersonId));
                docSelect.JoinRestriction.LeftOuterJoin(_a.ProjectId.Equal(_pr.ProjectId));
                // TaskIdx is matched against the document template id here rather than the task
                // table, which supplies the record type and type name columns.
                docSelect.JoinRestriction.LeftOuterJoin(_a.TaskIdx.Equal(_dt.DocTmplId));
                docSelect.JoinRestriction.LeftOuterJoin(_a.AssociateId.Equal(_ass.AssociateId)); //Could be an inner join
                docSelect.JoinRestriction.LeftOuterJoin(_a.RegisteredAssociateId.Equal(_assRegistered.AssociateId));
                docSelect.JoinRestriction.LeftOuterJoin(_assRegistered.PersonId.Equal(_personRegistered.PersonId));

                // Only the four document-like appointment types are included; the Header goes in
                // the text column's position.
                docSelect.Restriction = _a.Type.In(S.Parameter((int)AppointmentType.Document), S.Parameter((int)AppointmentType.SavedReport), S.Parameter((int)AppointmentType.MergeDraft), S.Parameter((int)AppointmentType.MergeFinal));

                // Adds restrictions if any
                docSelect.Restriction = ParseRestriction(docSelect.Restriction);

                return docSelect;
            }

            /// <summary>
            /// Creates a select statement for sale.
            /// </summary>
            /// <returns>An SQL select statement.</returns>
            internal Select SelectSale()
            {
                // Sales come from their own table, so this method builds its filters on sale
                // columns instead of calling ParseRestriction.
                Select sel = S.NewSelect();

                sel.ReturnFields.Add(
                        _s.SaleId,
                        _s.Done,
                        S.Math.NewAdd(_s.Status, S.Parameter(500)),
                        _s.Saledate,
                        _prob.Probability,
                        _prob.Name,
                        _s.Visibility,
                        _s.AssociateId,
                        _s.GroupIdx,
                        _pr.Name,
                        _p.PersonId,
                        _p.Firstname,
                        _p.MiddleName,
                        _p.Lastname,
                        _ass.Name,
                        _s.Amount,
                        _s.Heading,
                        _pr.ProjectId,

                        //Get Registered by
                        _s.Registered,
                        _assRegistered.Name,
                        _s.RegisteredAssociateId,
                        _personRegistered.Firstname,
                        _personRegistered.MiddleName,
                        _personRegistered.Lastname
                        );

                // The text table join adds no returned column; sale rows carry their Heading in
                // the text position.
                sel.JoinRestriction.LeftOuterJoin(_s.TextId.Equal(_t.TextId));
                sel.JoinRestriction.LeftOuterJoin(_s.PersonId.Equal(_p.PersonId));
                sel.JoinRestriction.LeftOuterJoin(_s.ProjectId.Equal(_pr.ProjectId));
                // Probability and its name fill the positions where other parts return the null
                // placeholder and the type name.
                sel.JoinRestriction.LeftOuterJoin(_s.ProbabilityIdx.Equal(_prob.ProbId));
                // An inner join, so a sale whose AssociateId has no associate row is left out.
                sel.JoinRestriction.InnerJoin(_s.AssociateId.Equal(_ass.AssociateId));
                sel.JoinRestriction.LeftOuterJoin(_s.RegisteredAssociateId.Equal(_assRegistered.AssociateId));
                sel.JoinRestriction.LeftOuterJoin(_assRegistered.PersonId.Equal(_personRegistered.PersonId));

                // Sets the first restriction directly; it is null beforehand because the Select
                // was just created.
                if (_contact_id > 0)
                    sel.Restriction = _s.ContactId.Equal(S.Parameter(_contact_id));

                // The same associate ids as the appointment parts, matched against the sale's
                // owner.
                if (_associates != null && _associates.Length > 0)
                {
                    if (sel.Restriction != null)
                        sel.Restriction = sel.Restriction.And(_s.AssociateId.In(ParseAssociates()));
                    else
                        sel.Restriction = _s.AssociateId.In(ParseAssociates());
                }

                // Exact compares Saledate with DateTimeUtil's start time for now; every other
                // _date value goes through the Between branch with DateTimeUtil's start and end
                // for now.
                if (_date == DateTimeSearchType.Exact)
                {
                    if (sel.Restriction != null)
                        sel.Restriction = sel.Restriction.And(_s.Saledate.Equal(S.Parameter(DateTimeUtil.GetStartTime(DateTime.Now, _date))));
                    else
                        sel.Restriction = _s.Saledate.Equal(S.Parameter(DateTimeUtil.GetStartTime(DateTime.Now, _date)));
                }
                else
                    if (sel.Restriction != null)
                        sel.Restriction = sel.Restriction.And(_s.Saledate.Between(S.Parameter(DateTimeUtil.GetStartTime(DateTime.Now, _date)), S.Parameter(DateTimeUtil.GetEndTime(DateTime.Now, _date))));
                    else
                        sel.Restriction = _s.Saledate.Between(S.Parameter(DateTimeUtil.GetStartTime(DateTime.Now, _date)), S.Parameter(DateTimeUtil.GetEndTime(DateTime.Now, _date)));

                // As in ParseRestriction, only project ids above 0 add a filter.
                if (_project_id > 0)
                    if (sel.Restriction != null)
                        sel.Restriction = sel.Restriction.And(_s.ProjectId.Equal(S.Parameter(_project_id)));
                    else
                        sel.Restriction = _pr.ProjectId.Equal(S.Parameter(_project_id));

                // Column count and order match the other three parts, with Done, Saledate and
                // Visibility in the status, activeDate and private positions.
                return sel;
            }

            /// <summary>
            /// Sets order by parameter on expression.
            /// </summary>
            internal Parameter ExpressionOrderBy()
            {
                // Names the activeDate alias that CreateAliasOnFields puts on ActiveDate and
                // Saledate, so the whole union is sorted by that column.
                Parameter parameterOrderBy = S.Parameter("activeDate");
                // Typed as String so the name is handled as text in the ORDER BY.
                parameterOrderBy.DataType = FieldDataType.String;
                return parameterOrderBy;
            }
        }

        #region FromContact

        /// <summary>
        /// Archive query for one contact: each constructor stores the contact id and filters, then
        /// builds the union. The base constructor has already run, so unset filters keep their
        /// defaults.
        /// </summary>
        public sealed class FromContact
            : ActivityListQuery
        {
            /// <summary>
            /// With no associates or dates, only the contact filter and the unbounded date range
            /// apply.
            /// </summary>
            public FromContact(int contactid, ArchiveFilterType type)
            {
                this._contact_id = contactid;
                this._type = type;
                ParseQueryStructure();
            }

            /// <summary>
            /// An empty associates array, such as from a call with no extra arguments, leaves the
            /// associate filter off because its length is 0.
            /// </summary>
            public FromContact(int contactid, ArchiveFilterType type, params int[] associates)
            {
                this._contact_id = contactid;
                this._type = type;
                this._associates = associates;
                ParseQueryStructure();
            }

            public FromContact(int contactid, DateTimeSearchType date, ArchiveFilterType type)
            {
                this._contact_id = contactid;
                this._date = date;
                this._type = type;
                ParseQueryStructure();
            }

            /// <summary>
            /// The explicit bounds are used by ParseDates only while _date stays None, which this
            /// overload keeps.
            /// </summary>
            public FromContact(int contactid, ArchiveFilterType type, DateTime startdate, DateTime enddate)
            {
                this._contact_id = contactid;
                this._type = type;
                this._startDate = startdate;
                this._endDate = enddate;
                ParseQueryStructure();
            }

            public FromContact(int contactid, DateTimeSearchType date, ArchiveFilterType type, params int[] associates)
            {
                this._contact_id = contactid;
                this._date = date;
                this._type = type;
                this._associates = associates;
                ParseQueryStructure();
            }

            /// <summary>
            /// ParseQueryStructure must come last because it reads every field set above.
            /// </summary>
            public FromContact(int contactid, ArchiveFilterType type, DateTime startdate, DateTime enddate, params int[] associates)
            {
                this._contact_id = contactid;
                this._type = type;
                this._startDate = startdate;
                this._endDate = enddate;
                this._associates = associates;
                ParseQueryStructure();
            }
        }

        #endregion FromContact

        #region FromProject

        /// <summary>
        /// Archive query for one project: the same constructor shapes as FromContact, with the
        /// project id filtered on the joined project table or on the sale's ProjectId.
        /// </summary>
        public sealed class FromProject
            : ActivityListQuery
        {
            /// <summary>
            /// _contact_id stays 0 here, so no contact filter is added to any part.
            /// </summary>
            public FromProject(int projectid, ArchiveFilterType type)
            {
                this._project_id = projectid;
                this._type = type;
                ParseQueryStructure();
            }

            public FromProject(int projectid, ArchiveFilterType type, params int[] associates)
            {
                this._project_id = projectid;
                this._type = type;
                this._associates = associates;
                ParseQueryStructure();
            }

            public FromProject(int projectid, DateTimeSearchType date, ArchiveFilterType type)
            {
                this._project_id = projectid;
                this._type = type;
                this._date = date;
                ParseQueryStructure();
            }

            /// <summary>
            /// Explicit dates bound ActiveDate for appointments and documents through ParseDates.
            /// </summary>
            public FromProject(int projectid, ArchiveFilterType type, DateTime startdate, DateTime enddate)
            {
                this._project_id = projectid;
                this._type = type;
                this._startDate = startdate;
                this._endDate = enddate;
                ParseQueryStructure();
            }

            public FromProject(int projectid, DateTimeSearchType date, ArchiveFilterType type, params int[] associates)
            {
                this._project_id = projectid;
                this._type = type;
                this._date = date;
                this._associates = associates;
                ParseQueryStructure();
            }

            public FromProject(int projectid, ArchiveFilterType type, DateTime startdate, DateTime enddate, params int[] associates)
            {
                this._project_id = projectid;
                this._type = type;
                this._startDate = startdate;
                this._endDate = enddate;
                this._associates = associates;
                ParseQueryStructure();
            }
        }

        #endregion FromProject
    }
}
