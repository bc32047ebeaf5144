/*
 * Builds a model of the CRM schema for a rule editor and evaluates rule criteria against stored
 * records. InitializeX loads field labels and user-defined field rows, then walks each root table
 * through InitializeTable, which recursively adds fields and follows only the relation paths
 * registered in the constructor. GetCRITResult later uses that tree. It walks from the root record
 * through foreign keys to the field's table, fetches one value (or several for reversed links),
 * and passes each value to EvaluateEquals. Single-value lookups go through a locked cache keyed by
 * table, field, key column and record id, which ClearCachesX empties. On MSSQL those lookups use
 * direct SqlClient queries until one of them fails.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using LorvoNo.DataDirector.Core.Lang;
using LorvoNo.DataDirector.UDT;
using ZenreTix;
using ZenreTix.Configuration;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Cache;
using DictFieldType = ZenreTix.CD.DSL.V1.StepModel.DictFieldType;
namespace LorvoNo.DataDirector.Core.SO
{
    /// <summary>
    /// Describes the ZenreTix schema to the rule designer (tables, fields, relations, labels,
    /// value types) and evaluates rule criteria against a record or user, caching single-value
    /// lookups per table, field, key and record.
    /// </summary>
    internal class FieldLogicControllerSO : BFieldLogicController
    {
        /// <summary>
        /// Localized field labels keyed by dictionary field number. InitializeX fills them once,
        /// and InitializeField reads them for fields that have no fixed label.
        /// </summary>
        private readonly Dictionary<int, string> FieldDescriptions = new Dictionary<int, string>();
        /// <summary>
        /// User-defined field rows keyed by column id. InitializeFields adds a small or large table
        /// column only when its id is present here, so a user column with no row never becomes a
        /// FieldDef.
        /// </summary>
        private readonly Dictionary<int, UDefFieldRow> UdefsAvailable = new Dictionary<int, UDefFieldRow>();
        /// <summary>
        /// Set by InitializeX only when the database is MSSQL. Once any direct SQL lookup throws,
        /// it is cleared for the rest of this instance's life, and GetCRITValue then uses the
        /// ZenreTix query path.
        /// </summary>
        private bool SqlConnectionEnable = false;
        /// <summary>
        /// Connection string taken from a factory connection. GetCRITValue reuses it to open its
        /// own SqlConnection for each direct lookup.
        /// </summary>
        private string SqlConnectionString = string.Empty;
        /// <summary>
        /// Table prefix followed by a dot, placed before the table name in direct SQL; for example,
        /// prefix "crm" gives "crm.contact".
        /// </summary>
        private string SqlConnectionPrefix = string.Empty;
        /// <summary>
        /// Lookup results keyed "table;field;keycolumn;recordid". Values stay here until
        /// ClearCachesX, including null results, and every access locks on this dictionary.
        /// </summary>
        private readonly Dictionary<string, object> IgnitionCache = new Dictionary<string, object>();

        /// <summary>
        /// Registers the relation paths that InitializeRelations may follow. Each key has the
        /// lower-case form built by GetSoRelationPath: walking table, colon, foreign key
        /// table.column, dash, primary key table.column. Each value is compared with the mask of
        /// the root walk to decide whether that branch can be a result.
        /// </summary>
        internal FieldLogicControllerSO()
        {
            // Contact's user-defined tables hang off contact's own userdef columns. Url, email,
            // address and phone instead point back at contact, so InitializeRelations marks those
            // four children as reversed.
            RelationsAllowed.Add("contact:contact.userdef_id-udcontactsmall.udcontactsmall_id", ESentryMask.Contact);
            RelationsAllowed.Add("contact:contact.userdef2_id-udcontactlarge.udcontactlarge_id", ESentryMask.Contact);
            RelationsAllowed.Add("contact:url.contact_id-contact.contact_id", ESentryMask.Contact);
            RelationsAllowed.Add("contact:email.contact_id-contact.contact_id", ESentryMask.Contact);
            RelationsAllowed.Add("contact:address.owner_id-contact.contact_id", ESentryMask.Contact);
            RelationsAllowed.Add("contact:phone.owner_id-contact.contact_id", ESentryMask.Contact);

            // Under a Person walk, the person.contact_id link carries None, which differs from
            // Person, so the contact branch gets canberesult false. The other person paths carry
            // Person and stay usable as results.
            RelationsAllowed.Add("person:person.contact_id-contact.contact_id", ESentryMask.None);
            RelationsAllowed.Add("person:person.userdef_id-udpersonsmall.udpersonsmall_id", ESentryMask.Person);
            RelationsAllowed.Add("person:person.userdef2_id-udpersonlarge.udpersonlarge_id", ESentryMask.Person);
            RelationsAllowed.Add("person:url.person_id-person.person_id", ESentryMask.Person);
            RelationsAllowed.Add("person:email.person_id-person.person_id", ESentryMask.Person);
            RelationsAllowed.Add("person:address.owner_id-person.person_id", ESentryMask.Person);
            RelationsAllowed.Add("person:phone.owner_id-person.person_id", ESentryMask.Person);

            RelationsAllowed.Add("project:project.userdef_id-udprojectsmall.udprojectsmall_id", ESentryMask.Project);
            RelationsAllowed.Add("project:project.userdef2_id-udprojectlarge.udprojectlarge_id", ESentryMask.Project);

            // Appointment reaches contact, person, project and sale through its own foreign keys.
            // These branches carry None, so under an Appointment walk they get canberesult false.
            // The nested walk then continues from each child with the contact:, person: and other
            // keys registered here.
            RelationsAllowed.Add("appointment:appointment.contact_id-contact.contact_id", ESentryMask.None);
            RelationsAllowed.Add("appointment:appointment.person_id-person.person_id", ESentryMask.None);
            RelationsAllowed.Add("appointment:appointment.project_id-project.project_id", ESentryMask.None);
            RelationsAllowed.Add("appointment:appointment.sale_id-sale.sale_id", ESentryMask.None);
            RelationsAllowed.Add("appointment:appointment.userdef_id-udappntsmall.udappntsmall_id", ESentryMask.Appointment);
            RelationsAllowed.Add("appointment:appointment.userdef2_id-udappntlarge.udappntlarge_id", ESentryMask.Appointment);
            // The document branch carries Appointment, matching the root mask of an Appointment
            // walk, so it stays usable as a result.
            RelationsAllowed.Add("appointment:appointment.document_id-document.document_id", ESentryMask.Appointment);

            // These keys start with "document:", so they only match while the document table
            // reached from appointment is walked, and the Appointment mask passed down still
            // matches them.
            RelationsAllowed.Add("document:document.userdef_id-uddocsmall.uddocsmall_id", ESentryMask.Appointment);
            RelationsAllowed.Add("document:document.userdef2_id-uddoclarge.uddoclarge_id", ESentryMask.Appointment);

            RelationsAllowed.Add("sale:sale.contact_id-contact.contact_id", ESentryMask.None);
            RelationsAllowed.Add("sale:sale.person_id-person.person_id", ESentryMask.None);
            RelationsAllowed.Add("sale:sale.project_id-project.project_id", ESentryMask.None);
            RelationsAllowed.Add("sale:sale.userdef_id-udsalesmall.udsalesmall_id", ESentryMask.Sale);
            RelationsAllowed.Add("sale:sale.userdef2_id-udsalelarge.udsalelarge_id", ESentryMask.Sale);

            // The ticket's customer column points at person, so a Ticket walk reaches person and
            // then follows the person: paths.
            RelationsAllowed.Add("ticket:ticket.cust_id-person.person_id", ESentryMask.None);

            // The quote chain links each level to its parent through columns such as saleid and
            // quoteid. Keys are compared as exact lower-case strings, so they must spell the
            // column names as the dictionary does.
            RelationsAllowed.Add("quote:quote.saleid-sale.sale_id", ESentryMask.None);
            RelationsAllowed.Add("quoteversion:quoteversion.quoteid-quote.quote_id", ESentryMask.None);
            RelationsAllowed.Add("quotealternative:quotealternative.quoteversionid-quoteversion.quoteversion_id", ESentryMask.None);
            RelationsAllowed.Add("quoteline:quoteline.quotealternativeid-quotealternative.quotealternative_id", ESentryMask.None);

            // Associate is the table InitializeX walks for ESentryMask.All.
            RelationsAllowed.Add("associate:associate.person_id-person.person_id", ESentryMask.None);
        }


        /// <summary>
        /// Returns every ESentryMask value, sorted by underlying value, so InitializeX walks a
        /// table for each one, None and All included.
        /// </summary>
        public override List<ESentryMask> GetSupportedSentryMasks()
        {
            var list = new List<ESentryMask>();
            foreach (ESentryMask type in Enum.GetValues(typeof(ESentryMask)))
                list.Add(type);
            return list;
        }

        /// <summary>
        /// Returns every EEqualsType value. GetSupportedEqualsTypesUI builds its labels from this
        /// list.
        /// </summary>
        public override List<EEqualsType> GetSupportedEqualsTypes()
        {
            var list = new List<EEqualsType>();
            foreach (EEqualsType type in Enum.GetValues(typeof(EEqualsType)))
                list.Add(type);
            return list;
        }

        /// <summary>
        /// Hand-picked labels for the eleven masks the designer offers. None and All are left out
        /// here, although GetSupportedSentryMasks returns them.
        /// </summary>
        public override List<NodeDef> GetSupportedSentryMasksUI()
        {
            var list = new List<NodeDef>();
            list.Add(new NodeDef((int)ESentryMask.Contact, "Contact (Companies)"));
            list.Add(new NodeDef((int)ESentryMask.Person, "Person (Contacts)"));
            list.Add(new NodeDef((int)ESentryMask.Project, "Project"));
            list.Add(new NodeDef((int)ESentryMask.Appointment, "Appointment (Follow-ups, Documents)"));
            list.Add(new NodeDef((int)ESentryMask.Sale, "Sale"));
            list.Add(new NodeDef((int)ESentryMask.Selection, "Selection"));
            list.Add(new NodeDef((int)ESentryMask.Ticket, "Ticket (Requests)"));
            list.Add(new NodeDef((int)ESentryMask.Quote, "Quote"));
            list.Add(new NodeDef((int)ESentryMask.Quoteversion, "Quote Version"));
            list.Add(new NodeDef((int)ESentryMask.Quotealternative, "Quote Alternative"));
            list.Add(new NodeDef((int)ESentryMask.Quoteline, "Quote Line"));
            return list;
        }

        /// <summary>
        /// Each label comes from the enum name with underscores turned into spaces, with the enum
        /// value as the NodeDef id; for example, Contact_is_one_of_our_companies becomes "Contact
        /// is one of our companies".
        /// </summary>
        public override List<NodeDef> GetSupportedEqualsTypesUI()
        {
            var list = new List<NodeDef>();
            foreach (EEqualsType item in GetSupportedEqualsTypes())
            {
                list.Add(new NodeDef((int)item, item.ToString().Replace("_", " ")));
            }

            return list;
        }

        /// <summary>
        /// FieldDescriptions and UdefsAvailable are filled before the table walks because
        /// InitializeField reads both while building each FieldDef. If reading the labels fails,
        /// the exception is caught, and fields get only the fixed labels and whatever rows were
        /// read before the failure.
        /// </summary>
        public override void InitializeX()
        {
            try
            {
                // Joins the import field table to locale texts on resource id, giving one label
                // per dictionary field number.
                var locale = TablesInfo.GetLocaleTextTableInfo();
                var import = TablesInfo.GetImportFieldTableInfo();
                var select = S.NewSelect();
                select.ReturnFields.Add(import.DbFieldId, locale.Text);
                select.JoinRestriction.InnerJoin(locale.ResourceId.Equal(import.ImportFieldId));
                // Only texts with language id 1033 and type id 4 are read, and both values are
                // passed as query parameters.
                select.Restriction = locale.LanguageId.Equal(S.Parameter(1033));
                select.RestrictionAnd(locale.TypeId.Equal(S.Parameter(4)));
                select.AddIgnoreAutoSentryTableInfo(locale);
                select.AddIgnoreAutoSentryTableInfo(import);
                using (var connection = ConnectionFactory.GetConnection())
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.SqlCommand = select;
                        command.Connection.Open();
                        using (var reader = command.ExecuteReader())
                        {
                            // If two rows share a field number, the later row's label overwrites
                            // the earlier one.
                            while (!reader.IsClosed && reader.Read())
                            {
                                FieldDescriptions[Convert.ToInt32(reader[0])] = Convert.ToString(reader[1]);
                            }

                            reader.Close();
                        }
                    }

                    connection.Close();
                }
            }
            catch (Exception ex)
            {
            }

            // Collects the user-defined field rows of every UDefType from the cache. A column id
            // seen twice keeps the last row.
            foreach (UDefType type in System.Enum.GetValues(typeof(UDefType)))
            {
                foreach (UDefFieldRow udef in UDefFieldCache.GetCurrent().GetFromType(type))
                {
                    UdefsAvailable[udef.ColumnId] = udef;
                }
            }

            // Each mask's table is looked up by the enum name; for example, ESentryMask.Contact
            // asks the session controller for "Contact". The TableDef from AllTables is
            // initialized through ref and written back afterwards.
            foreach (var type in GetSupportedSentryMasks())
            {
                var udef = AllTables[type];
                var info = ((SessionLogicControllerSO)SLC).GetTableInfo(type.ToString());
                InitializeTable(ref udef, ref info, type);
                AllTables[type] = udef;
            }

            // The loop above already covered ESentryMask.All; this runs after it and initializes
            // the All entry again, now from the associate table.
            var associate = AllTables[ESentryMask.All];
            var infoA = ((SessionLogicControllerSO)SLC).GetTableInfo("associate");
            InitializeTable(ref associate, ref infoA, ESentryMask.All);
            AllTables[ESentryMask.All] = associate;

            // SQL Access to MSSQL for performance
            try
            {
                // The database name is compared case-insensitively through ToUpper. Any other
                // database leaves direct SQL switched off.
                if (ConfigFile.Data.Database.DatabaseMajor.ToUpper().CompareTo("MSSQL") == 0)
                {
                    SqlConnectionEnable = true;
                    // Only the connection string is kept from the factory connection; GetCRITValue
                    // opens a fresh SqlConnection from it for each lookup.
                    SqlConnectionString = ((System.Data.IDbConnection)ConnectionFactory.GetConnection()).ConnectionString;
                    SqlConnectionPrefix = string.Format("{0}.", ConfigFile.Data.Database.TablePrefix);
                    SLC.WriteLogMessage(String.Format("SqlConnectionEnable={0}", SqlConnectionEnable), false);
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading the configuration keeps lookups on the ZenreTix
                // query path.
                SqlConnectionEnable = false;
            }
        }

        /// <summary>
        /// This method initializes a TableDef instance for a specific SuperMask, studying its table structure and relations to other tables
        /// </summary>
        /// <param name="_TableDef">Given TableDef instance to be initialized, can not be empty</param>
        /// <param name="_TableInfo">ZenreTix database table info</param>
        /// <param name="type">SuperMask to initialize the TableDef for</param>
        private void InitializeTable(ref TableDef _TableDef, ref TableInfo _TableInfo, ESentryMask type)
        {
            // A null table info leaves the TableDef untouched, so a mask without a matching table
            // gets no fields or relations.
            if (_TableInfo != null)
            {
                _TableDef.tabletype = type;
                _TableDef.tableid = _TableInfo.Definition.TableNumber;
                _TableDef.tablename = _TableInfo.Definition.Name;
                // The first field in the table info is taken as the key. GetCRITValues later uses
                // relprimarykeyname to find a record by its id.
                _TableDef.relprimarykeyid = _TableInfo.All[0].Definition.FieldNumber;
                _TableDef.relprimarykeyname = _TableInfo.All[0].Definition.Name;

                // custom
                InitializeEntireRecordField(ref _TableDef, ref _TableInfo);

                // fields
                InitializeFields(ref _TableDef, ref _TableInfo);

                // relations
                InitializeRelations(ref _TableDef, ref _TableInfo, type);
            }
        }

        /// <summary>
        /// Adds a synthetic field named "*" with id -1 that stands for the whole record. It also
        /// attaches the record-level criteria that EvaluateEqualsSpecial answers for contact,
        /// person, project and appointment roots.
        /// </summary>
        private void InitializeEntireRecordField(ref TableDef _TableDef, ref TableInfo _TableInfo)
        {
            // Only root tables get this field; tables reached through relations have a parent and
            // are skipped.
            if (_TableDef.parent == null)
            {
                // trough custom
                var field = new FieldDef(ref _TableDef);
                field.fieldid = -1;
                field.fieldname = "*";
                field.fielddescription = Resources.Field_EntireRecord;
                field.fieldtype = EFieldsType.FTRecord;
                InitializeFieldAddTo(ref field);

                // new criteria
                if (field.table.tabletype == ESentryMask.Contact)
                {
                    field.candocriteria.Add(EEqualsType.Contact_is_one_of_our_companies);
                    field.candocriteria.Add(EEqualsType.Contact_is_not_one_of_our_companies);
                    field.candocriteria.Add(EEqualsType.Contact_is_a_member_of_the_static_selection);
                    field.candocriteria.Add(EEqualsType.Contact_is_not_a_member_of_the_static_selection);
                    field.candocriteria.Add(EEqualsType.Contact_is_a_member_of_the_project);
                    field.candocriteria.Add(EEqualsType.Contact_is_not_a_member_of_the_project);
                    field.candocriteria.Add(EEqualsType.Contact_interest_is_selected);
                    field.candocriteria.Add(EEqualsType.Contact_interest_is_not_selected);
                }

                if (field.table.tabletype == ESentryMask.Person)
                {
                    field.candocriteria.Add(EEqualsType.Person_is_from_one_of_our_companies);
                    field.candocriteria.Add(EEqualsType.Person_is_not_from_one_of_our_companies);
                    field.candocriteria.Add(EEqualsType.Person_is_a_member_of_the_static_selection);
                    field.candocriteria.Add(EEqualsType.Person_is_not_a_member_of_the_static_selection);
                    field.candocriteria.Add(EEqualsType.Person_is_a_member_of_the_project);
                    field.candocriteria.Add(EEqualsType.Person_is_not_a_member_of_the_project);
                    field.candocriteria.Add(EEqualsType.Person_interest_is_selected);
                    field.candocriteria.Add(EEqualsType.Person_interest_is_not_selected);
                }

                if (field.table.tabletype == ESentryMask.Project)
                {
                    field.candocriteria.Add(EEqualsType.Is_the_current_user_a_member_of_the_project);
                    field.candocriteria.Add(EEqualsType.Is_the_current_user_not_a_member_of_the_project);

                    field.candocriteria.Add(EEqualsType.Project_does_have_members);
                    field.candocriteria.Add(EEqualsType.Project_does_not_have_members);
                }

                // Follow-ups and documents share the appointment table, and EvaluateEqualsSpecial
                // tells them apart with the document check.
                if (field.table.tabletype == ESentryMask.Appointment)
                {
                    field.candocriteria.Add(EEqualsType.Record_is_a_follow_up);
                    field.candocriteria.Add(EEqualsType.Record_is_a_document);
                }
            }
        }

        /// <summary>
        /// This method initializes the list of fields in a given TableDef instance related to a specific ZenreTix database table
        /// </summary>
        /// <param name="_TableDef">Given TableDef instance to be initialized,can not be empty</param>
        /// <param name="_TableInfo">ZenreTix database table info of the ZenreTix database table the TableDef instance should represent</param>
        private void InitializeFields(ref TableDef _TableDef, ref TableInfo _TableInfo)
        {
            // fields
            foreach (var fieldinfo in _TableInfo.All)
            {
                var field = fieldinfo;
                var fieldid = field.Definition.FieldNumber;
                // A user-defined column is added only when UdefsAvailable has a row for its id; a
                // column without a row is skipped and gets no FieldDef.
                if (UdefHelper.IsSmallTableColumn(fieldid)
                    || UdefHelper.IsLargeTableColumn(fieldid))
                {
                    if (UdefsAvailable.ContainsKey(fieldid))
                    {
                        var udefrow = UdefsAvailable[fieldid];
                        InitializeField(ref _TableDef, ref _TableInfo, ref field, ref udefrow);
                        UdefsAvailable[fieldid] = udefrow;
                    }
                }
                else
                {
                    // Ordinary columns are passed with a null row, which makes InitializeField
                    // take the type from the dictionary rather than from a user field definition.
                    UDefFieldRow udefrow = null;
                    InitializeField(ref _TableDef, ref _TableInfo, ref field, ref udefrow);
                }
            }

            // The sort uses FieldDef's own comparison.
            _TableDef.fields.Sort();
        }

        /// <summary>
        /// This method initializes a given UDT FieldDef representation and adds it to the list of fields of the UDT TableDef instance
        /// </summary>
        /// <param name="_TableDef">Given UDT TableDef to be added to</param>
        /// <param name="_TableInfo">Given ZenreTix label field info for additional details</param>
        /// <param name="_FieldInfo">Given ZenreTix database field info for additional details</param>
        /// <param name="_UDefFieldRow">Optional given ZenreTix UDef Row for additional details</param>
        private void InitializeField(ref TableDef _TableDef, ref TableInfo _TableInfo, ref FieldInfo _FieldInfo, ref UDefFieldRow _UDefFieldRow)
        {
            var field = new FieldDef(ref _TableDef);
            field.fieldid = _FieldInfo.Definition.FieldNumber;
            // Fixed labels take precedence. The primary key comes first, then the four audit
            // columns matched by lower-cased name, and only then FieldDescriptions. A field
            // matching none of these gets no description here.
            field.fieldname = _FieldInfo.Definition.Name;

            // trough custom
            if (_FieldInfo.IsPrimaryKey)
            {
                field.fielddescription = Resources.Field_PrimaryKey;
            }
            else if (field.fieldname.ToLower().Equals("registered"))
            {
                field.fielddescription = Resources.Field_registered;
            }
            else if (field.fieldname.ToLower().Equals("registered_associate_id"))
            {
                field.fielddescription = Resources.Field_registered_associate_id;
            }
            else if (field.fieldname.ToLower().Equals("updated"))
            {
                field.fielddescription = Resources.Field_updated;
            }
            else if (field.fieldname.ToLower().Equals("updated_associate_id"))
            {
                field.fielddescription = Resources.Field_updated_associate_id;
            }
            else if (FieldDescriptions.ContainsKey(field.fieldid))
            {
                field.fielddescription = FieldDescriptions[field.fieldid];
            }


            // Only dictionary columns reach this branch. A foreign key that points into an MDO
            // list table becomes a list field named after that list table, and the type switch
            // below then leaves it alone.
            if (_UDefFieldRow == null)
            {
                // If several relations match the column, the last match decides listtable.
                foreach (var relation in _TableInfo.Definition.GetRelations())
                    if (relation.ForeignKey.FieldNumber == field.fieldid && relation.PrimaryKey.Table.IsMDOList)
                    {
                        field.fieldtype = EFieldsType.FTList;
                        field.listtable = relation.PrimaryKey.Table.MDOListInfo.ListTable.TableName;
                    }

                // Undefined is the initial value a new FieldDef starts with; only
                // fields still at it, so not list links, are re-mapped by data type.
                if (field.fieldtype == EFieldsType.Undefined)
                {
                    // By the dictionary's type of the field: the data type a table info gives its field is a name of its own
                    // (Number4, String255, ...), not the dictionary's type code.
                    switch (_FieldInfo.Definition.ConceptualType)
                    {
                        case DictFieldType.DateTime:
                        case DictFieldType.DateZone:
                            field.fieldtype = EFieldsType.FTDate;
                            break;
                        case DictFieldType.Double: case DictFieldType.Money:
                            field.fieldtype = EFieldsType.FTDouble;
                            break;
                        case DictFieldType.Int:
                        case DictFieldType.Key: case DictFieldType.ForeignKey: case DictFieldType.RecordNo: case DictFieldType.HashIndex: case DictFieldType.Enum:
                        case DictFieldType.LongInt:
                            field.fieldtype = EFieldsType.FTInteger;
                            break;
                        case DictFieldType.FileNo:
                        case DictFieldType.UShort: case DictFieldType.Bool:
                        case DictFieldType.SmallInt: case DictFieldType.Country: case DictFieldType.Language:
                            field.fieldtype = EFieldsType.FTInteger;
                            break;
                        case DictFieldType.String: case DictFieldType.PhoneNumber:
                            field.fieldtype = EFieldsType.FTString;
                            break;
                        case DictFieldType.Date:
                        case DictFieldType.TimeStamp:
                            field.fieldtype = EFieldsType.FTDate;
                            break;
                    }
                }
            }
            else
            {
                // A user-defined field takes its label from its row, replacing any label chosen
                // above.
                field.fielddescription = _UDefFieldRow.FieldLabel;
                field.fieldudef = true;

                // Row types not listed here keep the initial Undefined type.
                switch (((UDefFieldType)_UDefFieldRow.FieldType))
                {
                    case UDefFieldType.Number:
                        field.fieldtype = EFieldsType.FTInteger;
                        break;
                    case UDefFieldType.Date:
                        field.fieldtype = EFieldsType.FTDate;
                        break;
                    case UDefFieldType.UnlimitedDate:
                        field.fieldtype = EFieldsType.FTDate;
                        break;
                    case UDefFieldType.ShortText:
                        field.fieldtype = EFieldsType.FTString;
                        break;
                    case UDefFieldType.LongText:
                        field.fieldtype = EFieldsType.FTString;
                        break;
                    case UDefFieldType.Checkbox:
                        field.fieldtype = EFieldsType.FTBoolean;
                        break;
                    case UDefFieldType.List:
                        field.fieldtype = EFieldsType.FTList;
                        field.listtable = UDefFieldCacheBase.GetListName(_UDefFieldRow);
                        break;
                    case UDefFieldType.Decimal:
                        field.fieldtype = EFieldsType.FTDouble;
                        break;
                }
            }

            // trough custom for list type
            // change user's list to associate so we can add child selection
            if (field.fieldtype == EFieldsType.FTList)
            {
                // Lists named associate or associatewithnoselection, compared case-insensitively,
                // turn the field into a user field. This applies to dictionary list fields and
                // user-defined list fields alike.
                if (field.listtable.ToLower().Equals("associate"))
                {
                    field.fieldtype = EFieldsType.FTUser;
                }

                if (field.listtable.ToLower().Equals("associatewithnoselection"))
                {
                    field.fieldtype = EFieldsType.FTUser;
                }
            }

            // The primary key check below runs after this call, so canberesult false is the last
            // value written for the key field.
            InitializeFieldAddTo(ref field);

            // if primary key, then this is the table link and can not be a result with feeding select table
            if (_FieldInfo.IsPrimaryKey)
            {
                if (field.canberesult)
                    field.canberesult = false;
            }
        }

        /// <summary>
        /// Returns entries for a list table: active items sorted first, then deleted items marked "
        /// [*]" and sorted after them. Any exception is caught, and the list is returned as it
        /// stood at that point, which may be empty or unsorted.
        /// </summary>
        public override List<NodeDef> GetListItems(string listtable, EEqualsType OverrideEquals)
        {
            var list = new List<NodeDef>();
            try
            {
                // The four group criteria read the usergroup list and the two role criteria read
                // the roles list, whatever list table the caller passed.
                if (OverrideEquals == EEqualsType.Is_linked_to_one_of_the_following_user_groups
                    || OverrideEquals == EEqualsType.Is_not_linked_to_one_of_the_following_user_groups
                    || OverrideEquals == EEqualsType.Is_linked_to_one_of_the_following_user_secondary_groups
                    || OverrideEquals == EEqualsType.Is_not_linked_to_one_of_the_following_user_secondary_groups) listtable = "usergroup";

                if (OverrideEquals == EEqualsType.Is_linked_to_one_of_the_following_user_roles || OverrideEquals == EEqualsType.Is_not_linked_to_one_of_the_following_user_roles)
                    listtable = "roles";

                // custom
                ISoListProvider provider = SoListProviderFactory.Create(listtable, true);
                // An MDO provider is replaced by a GenericMDOProviderX built for the same list
                // table with deleted items included, so a rule that refers to a deleted entry can
                // still show it.
                if (provider is MDOProviderBase)
                {
                    provider = new GenericMDOProviderX();
                    ((MDOProviderBase)provider).IncludeDeletedItems = true;
                    ((MDOProviderBase)provider).Construct(listtable, "0", new int[0], false, "", false);
                }

                var listdeleted = new List<NodeDef>();
                foreach (ISoListItem item in provider.RootItems)
                {
                    string extra = string.Empty;
                    // Associate entries get the full name appended in brackets, as "name (full
                    // name)". An empty full name adds nothing.
                    if (listtable.ToLower().Equals("associate"))
                    {
                        extra = AssociateCache.GetCurrent().GetAssociateFullName(item.Id);
                    }

                    if (!string.IsNullOrEmpty(extra))
                    {
                        extra = string.Format(" ({0})", extra);
                    }

                    if (!item.Deleted)
                    {
                        list.Add(new NodeDef(item.Id, item.Name + extra));
                    }
                    else
                    {
                        listdeleted.Add(new NodeDef(item.Id, (item.Name + extra) + " [*]"));
                    }
                }

                // Each part is sorted by NodeDef's own comparison before the deleted part is
                // appended.
                list.Sort();
                listdeleted.Sort();
                // custom
                list.AddRange(listdeleted.ToArray());
            }
            catch (Exception ex)
            {
            }

            return list;
        }

        /// <summary>
        /// This methods initializes the relations for a given
        /// TableDef instance
        /// </summary>
        /// <param name="_TableDef">Given TableDef instance</param>
        /// <param name="_TableInfo">Given ZenreTix database table info related to the given TableDef instance</param>
        private void InitializeRelations(ref TableDef _TableDef, ref TableInfo _TableInfo, ESentryMask type)
        {
            // Walks every dictionary relation of the table but follows only paths registered in
            // RelationsAllowed, each once. The recursion through InitializeTable continues from
            // the child, using the child's own table name as the path prefix; for example,
            // appointment reaches contact and then looks for "contact:" keys.
            var relationsdone = new List<string>();
            foreach (var sorelation in _TableInfo.Definition.GetRelations())
            {
                var relation = sorelation;
                var path = GetSoRelationPath(ref _TableDef, ref relation);
                // relationsdone stops a second relation with the same path from adding a duplicate
                // child table.
                if (RelationsAllowed.ContainsKey(path) && !relationsdone.Contains(path))
                {
                    relationsdone.Add(path);
                    var table = new TableDef(ref _TableDef);
                    _TableDef.tables.Add(table);

                    // custom
                    table.relforeignkeyid = relation.ForeignKey.FieldNumber;
                    table.relforeignkeyname = relation.ForeignKey.Name;

                    // type is the root walk's mask, passed down the recursion unchanged. A branch
                    // registered for another mask, or for None, gets canberesult false.
                    if (RelationsAllowed[path] != type)
                    {
                        table.canberesult = false;
                    }

                    // When this table is the primary key side, the child is the table holding the
                    // foreign key, such as email under contact. That child is marked relreversed,
                    // so GetCRITValues reads it with GetCRITValuesReversed and may get several
                    // rows. Otherwise the child is the referenced table, read by a single key
                    // lookup.
                    if (_TableDef.tableid == relation.PrimaryKey.Table.TableNumber)
                    {
                        // custom 
                        table.relreversed = true;

                        var info = relation.ForeignKey.Table.GetTableInfo();
                        InitializeTable(ref table, ref info, type);
                    }
                    else
                    {
                        var info = relation.PrimaryKey.Table.GetTableInfo();
                        InitializeTable(ref table, ref info, type);
                    }
                }
                // Every path seen, allowed or not, is passed to RelationsAvailable.
                RelationsAvailable.Add(GetSoRelationPath(ref _TableDef, ref relation));
            }
        }

        /// <summary>
        /// For example, walking contact with email.contact_id referencing contact.contact_id gives
        /// "contact:email.contact_id-contact.contact_id". Lower-casing makes the match against
        /// RelationsAllowed case-insensitive.
        /// </summary>
        private string GetSoRelationPath(ref TableDef _TableDef, ref SoRelation _SoRelation)
        {
            string path = _TableDef.tablename + ":" + _SoRelation.ForeignKey.Table.Name + "." + _SoRelation.ForeignKey.Name + "-" + _SoRelation.PrimaryKey.Table.Name + "." + _SoRelation.PrimaryKey.Name;
            path = path.ToLower();
            return path;
        }

        /// <summary>
        /// A field name unknown to AllFields throws. Criteria whose type value lies strictly
        /// between 100 and 200, or any call without a positive record id, are evaluated once with a
        /// null source. Otherwise each value found for the field is tested and the first match
        /// returns true, so an empty value list yields false.
        /// </summary>
        public override bool GetCRITResult(int AssociateId, int GroupId, int RecordId, ref IBDD3CRIT Target)
        {
            var result = false;
            if (!AllFields.ContainsKey(Target.name))
                throw new Exception("Unknown target field: " + Target.name);

            var _FieldDef = AllFields[Target.name];
            // Fields in the associate tree, ESentryMask.All, are read for the user, so the
            // associate id replaces the record id.
            if (_FieldDef.table.tabletype == ESentryMask.All)
                RecordId = AssociateId;

            // custom
            if ((int)Target.type > 100
                && (int)Target.type < 200
                || RecordId <= 0)
            {
                // custom trough 
                result = EvaluateEquals(AssociateId, GroupId, RecordId, Target.type, null, Target.equalizer, _FieldDef.fieldtype, Target.description);
            }
            else
            {
                foreach (var rowray in GetCRITValues(RecordId, ref _FieldDef))
                {
                    //custom
                    if (EvaluateEquals(AssociateId, GroupId, RecordId, Target.type, rowray, Target.equalizer, _FieldDef.fieldtype, Target.description))
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the table path from the field's table up to its root. Because it is a stack, the
        /// root is popped first, and the walk starts at the record that RecordId names.
        /// </summary>
        private List<object> GetCRITValues(int RecordId, ref FieldDef _FieldDef)
        {
            var stack = new Stack<TableDef>();
            var table = _FieldDef.table;

            while (table != null)
            {
                stack.Push(table);
                table = table.parent;
            }

            return GetCRITValues(RecordId, ref _FieldDef, ref stack);
        }

        /// <summary>
        /// This generic method retrieves values from the database, parses the input for dynamic reference
        /// </summary>
        /// <param name="RecordId">RecordId input number</param>
        /// <param name="_FieldDef">FieldDef instance holding field structure info</param>
        /// <param name="_TablePth">Table path that keeps track of nested table infos</param>
        /// <returns>List of strings that contain field values</returns>
        private List<object> GetCRITValues(int RecordId, ref FieldDef _FieldDef, ref Stack<TableDef> _TablePth)
        {
            // Each level pops one table. For a person field reached from appointment: pop
            // appointment, read its person_id for the record, recurse with that id, then pop
            // person and read the field where person's key equals that id. A zero or negative id
            // at any level returns a single empty string.
            List<object> result;
            if (RecordId > 0)
            {
                var table = _TablePth.Pop();
                // At the last level of a reversed child, rows are selected by the child's foreign
                // key; for example, email rows whose contact_id equals the contact id. Several
                // values can come back.
                if (_TablePth.Count == 0
                    && _FieldDef.table.relreversed)
                {
                    result = GetCRITValuesReversed(table.tablename, _FieldDef.fieldname, table.relforeignkeyname, RecordId, ref _FieldDef);
                }
                else if (_TablePth.Count == 0)
                {
                    // custom
                    result = new List<object>()
                    {
                        GetCRITValueIgnitionCache(table.tablename, _FieldDef.fieldname, table.relprimarykeyname, RecordId)
                    };
                }
                else if (_TablePth.Count == 1
                    && _FieldDef.table.relreversed)
                {
                    // The level just above a reversed child passes its own id on unchanged,
                    // because the child's rows point at that id rather than the other way round.
                    result = GetCRITValues(RecordId, ref _FieldDef, ref _TablePth);
                }
                else
                {
                    // Peek gives the child table whose foreign key column is read from the current
                    // record. Convert.ToInt32 turns a null lookup result into 0, which ends the
                    // walk with an empty string.
                    var foreignRecordId = Convert.ToInt32(GetCRITValueIgnitionCache(table.tablename, _TablePth.Peek().relforeignkeyname, table.relprimarykeyname, RecordId));
                    result = GetCRITValues(foreignRecordId, ref _FieldDef, ref _TablePth);
                }
            }
            else
            {
                // Callers therefore get exactly one value on this path.
                result = new List<object> { string.Empty };
            }

            return result;
        }

        /// <summary>
        /// Selects the field from every child row whose foreign key equals RecordId and returns all
        /// the values, possibly none.
        /// </summary>
        private List<object> GetCRITValuesReversed(string SelectTable, string SelectField, string WhereField, int RecordId, ref FieldDef _FieldDef)
        {
            var output = new List<object>();
            var table = ((SessionLogicControllerSO)SLC).GetTableInfo(SelectTable);
            var query = S.NewSelect();
            query.ReturnFields.Add(table.FindField(SelectField));
            query.Restriction = table.FindField(WhereField).Equal(S.Parameter(RecordId));

            // Address and phone rows are linked to both contacts and persons through owner_id. The
            // type index separates them: below 16384 when the parent table is contact, and 16384
            // or more when it is person.
            if (SelectTable.Equals("address"))
            {
                if (_FieldDef.table.parent.tablename.Equals("contact"))
                {
                    query.RestrictionAnd(table.FindField("atype_idx").LessThan(S.Parameter(16384)));
                }
                else if (_FieldDef.table.parent.tablename.Equals("person"))
                {
                    query.RestrictionAnd(table.FindField("atype_idx").GreaterThanOrEqual(S.Parameter(16384)));
                }
            }
            else if (SelectTable.Equals("phone"))
            {
                if (_FieldDef.table.parent.tablename.Equals("contact"))
                {
                    query.RestrictionAnd(table.FindField("ptype_idx").LessThan(S.Parameter(16384)));
                }
                else if (_FieldDef.table.parent.tablename.Equals("person"))
                {
                    query.RestrictionAnd(table.FindField("ptype_idx").GreaterThanOrEqual(S.Parameter(16384)));
                }
            }


            query.AddIgnoreAutoSentryTableInfo(table);
            using (var connection = ConnectionFactory.GetConnection())
            {
                using (var command = connection.CreateCommand())
                {
                    command.SqlCommand = query;
                    command.Connection.Open();
                    using (var reader = command.ExecuteReader())
                    {
                        while (!reader.IsClosed && reader.Read())
                        {
                            output.Add(reader[0]);
                        }

                        reader.Close();
                    }
                }

                connection.Close();
            }

            return output;
        }

        /// <summary>
        /// For example, ("contact", "name", "contact_id", 42) gives the key
        /// "contact;name;contact_id;42". The lock also covers the database fetch, so concurrent
        /// callers wait while a missing value is loaded, and each key is queried once until
        /// ClearCachesX.
        /// </summary>
        private object GetCRITValueIgnitionCache(string SelectTable, string SelectField, string WhereField, int RecordId)
        {
            object result;
            string key = string.Join(";", new[] { SelectTable, SelectField, WhereField, Convert.ToString(RecordId) });
            lock (IgnitionCache)
            {
                if (!IgnitionCache.ContainsKey(key))
                {
                    IgnitionCache[key] = this.GetCRITValue(SelectTable, SelectField, WhereField, RecordId);
                }

                result = IgnitionCache[key];
            }

            return result;
        }

        /// <summary>
        /// Reads a single value. On the direct path, SqlCommand.ExecuteScalar gives the first
        /// column of the first row, or null when no row matches.
        /// </summary>
        private object GetCRITValue(string SelectTable, string SelectField, string WhereField, int RecordId)
        {
            object output = string.Empty;
            if (SqlConnectionEnable)
            {
                try
                {
                    using (var connection = new SqlConnection(SqlConnectionString))
                    {
                        connection.Open();
                        using (var command = connection.CreateCommand())
                        {
                            // Table and column names are inserted as text after the prefix, while
                            // the record id goes in as a parameter; for example, "SELECT name FROM
                            // crm.contact WHERE contact_id = @RecordId".
                            command.CommandText = string.Format("SELECT {0} FROM {1}{2} WHERE {3} = @RecordId", SelectField, SqlConnectionPrefix, SelectTable, WhereField);
                            command.Parameters.AddWithValue("@RecordId", RecordId);
                            output = command.ExecuteScalar();
                        }

                        connection.Close();
                    }
                }
                catch (Exception ex)
                {
                    // After the first failure, direct SQL stays off for this instance. The
                    // recursive call then takes the ZenreTix branch, so it goes only one level
                    // deep.
                    SqlConnectionEnable = false;
                    SLC.WriteLogException(ex);
                    SLC.WriteLogMessage("SqlConnectionEnable=" + SqlConnectionEnable, false);
                    output = GetCRITValue(SelectTable, SelectField, WhereField, RecordId);
                }
            }
            else
            {

                // The same single-value read through the ZenreTix query model, with the table info
                // resolved by name from the session controller.
                var table = ((SessionLogicControllerSO)SLC).GetTableInfo(SelectTable);
                var query = S.NewSelect();
                query.ReturnFields.Add(table.FindField(SelectField));
                query.Restriction = table.FindField(WhereField).Equal(S.Parameter(RecordId));
                query.AddIgnoreAutoSentryTableInfo(table);
                output = EqualsHelper.ExecuteScalar(ref query);
            }

            return output;
        }

        /// <summary>
        /// This method looks up values based on the given query inputs
        /// </summary>
        /// <param name="Equals">Studied EEqualsType input</param>
        /// <param name="Search">Search input value</param>
        /// <returns>List of Nodedef nodes holding lookup results</returns>
        public override List<NodeDef> EvaluateEqualsSearch(EEqualsType Equals, string Search)
        {
            // custom
            var output = new List<NodeDef>();
            // Only the twelve selection, project and interest criteria have a search. Each matches
            // names beginning with Search and sorts by name. Any other criterion returns an empty
            // list without querying.
            var query = S.NewSelect();
            switch (Equals)
            {
                case EEqualsType.Contact_is_a_member_of_the_static_selection:
                case EEqualsType.Contact_is_not_a_member_of_the_static_selection:
                case EEqualsType.Person_is_a_member_of_the_static_selection:
                case EEqualsType.Person_is_not_a_member_of_the_static_selection:
                    var select = TablesInfo.GetSelectionTableInfo();
                    query.ReturnFields.Add(select.SelectionId, select.Name);
                    // Only static selections are offered.
                    query.Restriction = select.Name.Like(Search + "%").And(select.Seltype.Equal(S.Parameter((int)SelectionType.Static)));
                    query.OrderBy.SortOrder.Add(select.Name, OrderBySortType.Ascending);
                    query.AddIgnoreAutoSentryTableInfo(select);
                    break;
                case EEqualsType.Contact_is_a_member_of_the_project:
                case EEqualsType.Contact_is_not_a_member_of_the_project:
                case EEqualsType.Person_is_a_member_of_the_project:
                case EEqualsType.Person_is_not_a_member_of_the_project:
                    var proj = TablesInfo.GetProjectTableInfo();
                    query.ReturnFields.Add(proj.ProjectId, proj.Name);
                    query.Restriction = proj.Name.Like(Search + "%");
                    query.OrderBy.SortOrder.Add(proj.Name, OrderBySortType.Ascending);
                    query.AddIgnoreAutoSentryTableInfo(proj);
                    break;
                case EEqualsType.Contact_interest_is_selected:
                case EEqualsType.Contact_interest_is_not_selected:
                    var contInt = TablesInfo.GetContIntTableInfo();
                    query.ReturnFields.Add(contInt.ContIntId, contInt.Name);
                    // Deleted interests are excluded by requiring Deleted to equal 0; the person
                    // interest case below does the same.
                    query.Restriction = contInt.Deleted.Equal(S.Parameter(0));
                    query.RestrictionAnd(contInt.Name.Like(Search + "%"));
                    query.OrderBy.SortOrder.Add(contInt.Name, OrderBySortType.Ascending);
                    query.AddIgnoreAutoSentryTableInfo(contInt);
                    break;
                case EEqualsType.Person_interest_is_selected:
                case EEqualsType.Person_interest_is_not_selected:
                    var persInt = TablesInfo.GetPersIntTableInfo();
                    query.ReturnFields.Add(persInt.PersIntId, persInt.Name);
                    query.Restriction = persInt.Deleted.Equal(S.Parameter(0));
                    query.RestrictionAnd(persInt.Name.Like(Search + "%"));
                    query.OrderBy.SortOrder.Add(persInt.Name, OrderBySortType.Ascending);
                    query.AddIgnoreAutoSentryTableInfo(persInt);
                    break;

                default:
                    return new List<NodeDef>();
            }

            // execute output
            using (var connection = ConnectionFactory.GetConnection())
            {
                using (var command = connection.CreateCommand())
                {
                    command.SqlCommand = query;
                    command.Connection.Open();
                    using (var reader = command.ExecuteReader())
                    {
                        while (!reader.IsClosed && reader.Read())
                        {
                            output.Add(new NodeDef(Convert.ToInt32(reader[0]), Convert.ToString(reader[1])));
                            // Closing the reader at 100 rows makes the loop condition fail, so at
                            // most 100 results come back.
                            if (output.Count >= 100)
                                reader.Close();
                        }

                        reader.Close();
                    }
                }

                connection.Close();
            }

            return output;
        }


        /// <summary>
        /// This is a custom UDT method that evaluates if a given Target input value respects a given Equals and complies with a boolean result based on further given inputs
        /// </summary>
        /// <param name="AssociateId">Target's AssociateId input number</param>
        /// <param name="GroupId">Target's GroupId input number</param>
        /// <param name="RecordId">Target's RecordId input number</param>
        /// <param name="Equals">Studied EEqualsType input</param>
        /// <param name="Source">Source input object</param>
        /// <param name="Target">Target input value</param>
        /// <param name="SourceFieldsType">Studies EFieldsType type value</param>
        /// <returns>Boolean value if Target's input complies with the rest of the inputs</returns>
        public override bool EvaluateEqualsSpecial(int AssociateId, int GroupId, int RecordId, EEqualsType Equals, object Source, string Target, EFieldsType SourceFieldsType)
        {
            // custom

            var result = false;
            // Without a positive record id, and for any criterion not listed below, the result is
            // false.
            if (RecordId > 0)
            {
                int id = 0;
                try
                {
                    // A target that is not a number leaves id at 0, and 0 is then passed as the
                    // selection, project or interest id.
                    Int32.TryParse(Target, out id);
                }
                catch (Exception ex)
                {
                }

                switch (Equals)
                {
                    case EEqualsType.Contact_is_one_of_our_companies:
                        result = EqualsHelper.Contact_is_one_of_our_companies(RecordId);
                        break;
                    case EEqualsType.Contact_is_not_one_of_our_companies:
                        result = !EqualsHelper.Contact_is_one_of_our_companies(RecordId);
                        break;
                    case EEqualsType.Contact_is_a_member_of_the_static_selection:
                        result = EqualsHelper.Contact_is_a_member_of_the_static_selection(RecordId, id);
                        break;
                    case EEqualsType.Contact_is_not_a_member_of_the_static_selection:
                        result = !EqualsHelper.Contact_is_a_member_of_the_static_selection(RecordId, id);
                        break;
                    case EEqualsType.Contact_is_a_member_of_the_project:
                        result = EqualsHelper.Contact_is_a_member_of_the_project(RecordId, id);
                        break;
                    case EEqualsType.Contact_is_not_a_member_of_the_project:
                        result = !EqualsHelper.Contact_is_a_member_of_the_project(RecordId, id);
                        break;
                    case EEqualsType.Contact_interest_is_selected:
                        result = EqualsHelper.Contact_interest_is_selected(RecordId, id);
                        break;
                    case EEqualsType.Contact_interest_is_not_selected:
                        result = !EqualsHelper.Contact_interest_is_selected(RecordId, id);
                        break;

                    case EEqualsType.Person_is_from_one_of_our_companies:
                        result = EqualsHelper.Person_is_from_one_of_our_companies(RecordId);
                        break;
                    case EEqualsType.Person_is_not_from_one_of_our_companies:
                        result = !EqualsHelper.Person_is_from_one_of_our_companies(RecordId);
                        break;
                    case EEqualsType.Person_is_a_member_of_the_static_selection:
                        result = EqualsHelper.Person_is_a_member_of_the_static_selection(RecordId, id);
                        break;
                    case EEqualsType.Person_is_not_a_member_of_the_static_selection:
                        result = !EqualsHelper.Person_is_a_member_of_the_static_selection(RecordId, id);
                        break;
                    case EEqualsType.Person_is_a_member_of_the_project:
                        result = EqualsHelper.Person_is_a_member_of_the_project(RecordId, id);
                        break;
                    case EEqualsType.Person_is_not_a_member_of_the_project:
                        result = !EqualsHelper.Person_is_a_member_of_the_project(RecordId, id);
                        break;
                    case EEqualsType.Person_interest_is_selected:
                        result = EqualsHelper.Person_interest_is_selected(RecordId, id);
                        break;
                    case EEqualsType.Person_interest_is_not_selected:
                        result = !EqualsHelper.Person_interest_is_selected(RecordId, id);
                        break;
                    case EEqualsType.Is_the_current_user_a_member_of_the_project:
                        // The current-user project criteria use the associate id, not the parsed
                        // target.
                        result = EqualsHelper.Is_the_current_user_a_member_of_the_project(RecordId, AssociateId);
                        break;
                    case EEqualsType.Is_the_current_user_not_a_member_of_the_project:
                        result = !EqualsHelper.Is_the_current_user_a_member_of_the_project(RecordId, AssociateId);
                        break;
                    case EEqualsType.Project_does_have_members:
                        result = EqualsHelper.Project_does_have_members(RecordId);
                        break;
                    case EEqualsType.Project_does_not_have_members:
                        result = !EqualsHelper.Project_does_have_members(RecordId);
                        break;
                    // A follow-up is simply any appointment record that the document check
                    // rejects.
                    case EEqualsType.Record_is_a_follow_up:
                        result = !EqualsHelper.Record_is_a_document(RecordId);
                        break;
                    case EEqualsType.Record_is_a_document:
                        result = EqualsHelper.Record_is_a_document(RecordId);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// This method lists the necessary reference input for Expression evaluation
        /// </summary>
        /// <returns>Array of string values listing requested references</returns>
        public override string[] GetExpressionReferences()
        {
            // custom
            return new string[]
            {
                "LorvoNo.DataDirector.Core.dll",
                "LorvoNo.DataDirector.Core.SO.dll",
                "LorvoNo.DataDirector.UDT.dll",
                "BraviVan.dll",
                "QuadaDor.dll"
            };
        }

        /// <summary>
        /// This methods returns the EAssociate group membership by viewing the Database
        /// </summary>
        /// <param name="AssociateId">AssociateId input number</param>
        /// <returns>Integer holding the primary UserGroupID</returns>
        public override int GetAssociateGroupId(int AssociateId)
        {
            int groupid;
            // Associate id 0 returns group 0 without a query. Otherwise the associate row's group
            // index is converted to int.
            if (AssociateId == 0)
            {
                groupid = 0;
            }
            else
            {
                var select = S.NewSelect();
                var associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                select.ReturnFields.Add(associate.GroupIdx);
                select.Restriction = associate.AssociateId.Equal(S.Parameter(AssociateId));
                select.AddIgnoreAutoSentryTableInfo(associate);
                groupid = Convert.ToInt32(EqualsHelper.ExecuteScalar(ref select));
            }

            return groupid;
        }

        /// <summary>
        /// This method returns a UDT EAssociate's role membership by viewing the Database
        /// </summary>
        /// <param name="AssociateId">AssociateId input number</param>
        /// <returns>Integer value holding the RoleID</returns>
        public override int GetAssociateRoleId(int AssociateId)
        {
            // Reads the role link by associate id and converts the single value from
            // EqualsHelper.ExecuteScalar to int. Unlike GetAssociateGroupId, there is no shortcut
            // for id 0.
            var select = S.NewSelect();
            var associate = ZenreTix.Data.TablesInfo.GetUserRoleLinkTableInfo();
            select.ReturnFields.Add(associate.RoleId);
            select.Restriction = associate.AssociateId.Equal(S.Parameter(AssociateId));
            select.AddIgnoreAutoSentryTableInfo(associate);
            return Convert.ToInt32(EqualsHelper.ExecuteScalar(ref select));
        }


        /// <summary>
        /// This method retrieves the Associates' UserGroupLinks
        /// </summary>
        /// <param name="AssociateId">Associate Id input number</param>
        /// <returns>List of double values that contain the Group Links</returns>
        public override List<double> GetAssociateSecondaryGroupIds(int AssociateId)
        {
            var list = new List<double>();
            // The primary group is read first so it can be left out; for example, primary group 3
            // with links 3, 5 and 7 gives [5, 7].
            int groupid = GetAssociateGroupId(AssociateId);
            var select = S.NewSelect();
            var associate = ZenreTix.Data.TablesInfo.GetUserGroupLinkTableInfo();
            select.ReturnFields.Add(associate.UserGroupId);
            select.Restriction = associate.AssocId.Equal(S.Parameter(AssociateId));
            select.AddIgnoreAutoSentryTableInfo(associate);
            using (var connection = ConnectionFactory.GetConnection())
            {
                using (var command = connection.CreateCommand())
                {
                    command.SqlCommand = select;
                    command.Connection.Open();
                    using (var reader = command.ExecuteReader())
                    {
                        while (!reader.IsClosed && reader.Read())
                        {
                            // GetInt32 expects an integer column; the values become doubles only
                            // because of the list's element type.
                            if (reader.GetInt32(0) != groupid) list.Add(reader.GetInt32(0));
                        }

                        reader.Close();
                    }
                }

                connection.Close();
            }

            return list;
        }


        /// <summary>
        /// This method clears the caches required in a given ancestor
        /// </summary>
        public override void ClearCachesX()
        {
            // cache support
            lock (IgnitionCache)
            {
                // After clearing, the next GetCRITValueIgnitionCache call for any key queries the
                // database again.
                IgnitionCache.Clear();
            }
        }
    }
}
