using ZenreTix.AssociateInformation;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Attributes;
using ZenreTix.CRM.Audit;
using ZenreTix.CRM.SnapShot;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data.LINQ;
using ZenreTix.Container;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Options;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;
using ZenreTix.Util;
using ZenreTix.CRM.Services;
using ZenreTix.Logging;
using ZenreTix.CRM.Utility;
using ZenreTix.Factory;
using Microsoft.Extensions.DependencyInjection;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Class representing database records related to members of projects
    /// </summary>
    [Serializable]
    public class ProjectMember : EntityBase
    {
        /// <summary>
        /// Holds Data Layer information about the main row
        /// </summary>
        protected ProjectMemberRow _row;
        protected ProjectMemberIdxBase _rowIdx;
        /// <summary>
        /// Person related to row
        /// </summary>
        protected Person _person;
        /// <summary>
        /// Contact related to row
        /// </summary>
        protected Contact _contact;
        /// <summary>
        /// Associate related to the field registered
        /// </summary>
        protected AssociateRow _createdAssociate;
        /// <summary>
        /// Associate related to the field updated
        /// </summary>
        protected AssociateRow _updatedAssociate;
        /// <summary>
        /// Text related to row
        /// </summary>
        protected TextRow _text;
        /// <summary>
        /// PMembType related to row
        /// </summary>
        protected PMembTypeRow _memberType;
        /// <summary>
        /// Project related to row
        /// </summary>
        protected Project _project;

        /// <summary>
        /// Initializes row objects
        /// </summary>
        /// <param name="idx">Index we used to load this ProjectMember</param>
        protected ProjectMember(ProjectMemberIdxBase idx)
        {
            _row = null;
            _rowIdx = idx;
        }
        /// <summary>
        /// Initializes row objects
        /// </summary>
        /// <param name="row">Row to use</param>
        /// <param name="idx">Index we used to load this ProjectMember</param>
        protected ProjectMember(ProjectMemberRow row, ProjectMemberIdxBase idx) : this(idx)
        {
            Initialize(row);
        }
        /// <summary>
        /// Used internally to finish initialization
        /// </summary>
        /// <param name="row">Row to initialize from</param>
        private void Initialize(ProjectMemberRow row)
        {
            _row = row;
            _row.SetSaveOwner(this);
        }
        /// <summary>
        /// Creates a new empty instance of <see cref="ProjectMember"/>.
        /// </summary>
        /// <returns>The newly created <see cref="ProjectMember"/>.</returns>
        public static ProjectMember CreateNew()
        {
            return CreateNew(null);
        }
        /// <summary>
        /// Creates a new empty instance of <see cref="ProjectMember"/>.
        /// <param name="idx">The index that will be used when loading the entity related to the <see cref="ProjectMember"/>.</param>
        /// </summary>
        /// <returns>The newly created <see cref="ProjectMember"/>.</returns>
        public static ProjectMember CreateNew(ProjectMemberIdxBase idx)
        {
            return new ProjectMember(ProjectMemberRow.CreateNew(), idx);
        }
        /// <summary>
        /// Asynchronous version of GetFromCustomSearch
        /// </summary>
        /// <param name="query">The search that provides the join information and return fields.</param>
        /// <param name="cancellationToken">Cancellation token used to stop the query if needed.</param>
        /// <returns>Instance with the information retrieved from database. If no information was returned it is tested against null.</returns>
        public static async Task<ProjectMember> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToProjectMemberAsync(cancellationToken);
        }
        /// <summary>
        /// Asynchronously loads an instance from the database by its primary key projectmember_id.
        /// </summary>
        /// <param name="projectmemberId">Primary key used in the search as parameter</param>
        /// <param name="cancellationToken">Cancellation token used to stop the query if needed.</param>
        /// <returns>Instance with the information retrieved from database. If no information was returned it is tested against null.</returns>
        public static async Task<ProjectMember> GetFromIdxProjectmemberIdAsync(int projectmemberId, CancellationToken cancellationToken = default)
        {
            return await (new IdxProjectmemberId(projectmemberId)).ToProjectMemberAsync(cancellationToken);
        }
        /// <summary>
        /// Event handler called by <see cref="EntityBase" /> while loading the row to give a chance to update the row with information in the reader
        /// that is not carried by the row object it self.
        /// </summary>
        /// <param name="reader">Reader containing information to update row</param>
        /// <param name="row">Row being looaded. Used if no subrow has been created.</param>
        protected override void OnRowLoad(SoDataReader reader, TableRowBase row)
        {
            // Only adopt the reader's row when none is held yet or the held one is unsaved; an
            // already persisted row is kept so the relation rows below attach to the same main
            // row.
            if (_row == null || _row.IsNew)
            {
                _row = (ProjectMemberRow)row;
            }

            // Because the joins are left outer joins, a missing person still yields a row object
            // here rather than null.
            PersonRow relRow = PersonRow.CreateNew();
            // Each related row is read from the same reader using the joined table's column
            // metadata, so all five relations come from the single query built in
            // ProjectMemberIdxBase; the reader must carry those joined columns or these loads have
            // nothing to read.
            relRow.Load(reader, _rowIdx.PersonRelationTableInfo);
            _person = Person.FromPersonRow(relRow);
            _person.SetSaveOwner(this);

            ContactRow relRow1 = ContactRow.CreateNew();
            relRow1.Load(reader, _rowIdx.ContactRelationTableInfo);
            _contact = Contact.FromContactRow(relRow1);
            _contact.SetSaveOwner(this);

            _text = TextRow.CreateNew();
            _text.Load(reader, _rowIdx.TextRelationTableInfo);
            _text.SetSaveOwner(this);

            _memberType = PMembTypeRow.CreateNew();
            _memberType.Load(reader, _rowIdx.MemberTypeRelationTableInfo);
            _memberType.SetSaveOwner(this);

            ProjectRow relRow2 = ProjectRow.CreateNew();
            relRow2.Load(reader, _rowIdx.ProjectRelationTableInfo);
            _project = Project.FromProjectRow(relRow2);
            _project.SetSaveOwner(this);

            // Runs after every relation has been built, so the hook can rely on all relation
            // fields being set.
            OnRowLoadImplementation(reader, row);
        }
        /// <summary>
        /// Event handler called by EntityBase on the last step during loading to give a chance to hook up event handlers.
        /// </summary>
        protected override void OnRowLoaded()
        {
            // Handlers are attached only after loading finishes, so ids written while the row is
            // being filled do not clear the relation fields just built.
            _row.OnPersonIdChange += _row_OnPersonIdChange;
            _row.OnContactIdChange += _row_OnContactIdChange;
            _row.OnRegisteredAssociateIdChange += _row_OnRegisteredAssociateIdChange;
            _row.OnUpdatedAssociateIdChange += _row_OnUpdatedAssociateIdChange;
            _row.OnTextIdChange += _row_OnTextIdChange;
            _row.OnMtypeIdxChange += _row_OnMtypeIdxChange;
            _row.OnProjectIdChange += _row_OnProjectIdChange;
            OnRowLoadedImplementation();
        }

        private void _row_OnPersonIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            // Outside a save, a changed id means the cached relation no longer matches, so it is
            // dropped and the getter reloads it on next access; during a save the ids are being
            // synchronised from the relations themselves, and dropping them then would lose the
            // objects being persisted.
            if (!IsSaving)
            {
                _person = null;
            }
        }
        private void _row_OnContactIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _contact = null;
            }
        }
        private void _row_OnRegisteredAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _createdAssociate = null;
            }
        }
        private void _row_OnUpdatedAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _updatedAssociate = null;
            }
        }
        private void _row_OnTextIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _text = null;
            }
        }
        private void _row_OnMtypeIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _memberType = null;
            }
        }
        private void _row_OnProjectIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _project = null;
            }
        }

        /// <summary>
        /// The row that holds the main part of the information in the entity.
        /// </summary>
        /// <remarks>
        /// This property is useful while working with extensions that for one reason or another needs to access the lowest level of the object (row).
        /// Can also be used to access information in the row that is not available at the higher abstraction layers. Please note that bypassing
        /// the upper abstraction layers can cause the information in the entity to come out of sync with the underlying information in the row.
        /// </remarks>
        public ProjectMemberRow Row
        {
            get { return _row; }
        }

        /// <summary>
        /// Metadata about the table the entity is mapped to in the database
        /// </summary>
        public ProjectMemberTableInfo TableInfo
        {
            get { return _row.ProjectMemberTableInfo; }
        }

        /// <summary>
        /// Asynchronously sets the defaults to empty values and the date time fields to Now
        /// </summary>
        public async Task SetDefaultsAsync(CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(DefaulterStrategy.CreateNew, cancellationToken);
        }

        /// <summary>
        /// Asynchronously sets the defaults based on a given strategy
        /// </summary>
        public async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await Defaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Primary key for the entity
        /// </summary>
        public int ProjectmemberId
        {
            get { return Row.ProjectmemberId; }
        }

        /// <summary>
        /// Rank that the person has in the project team
        /// </summary>
        [Validate(MustNotBeMax = true)]
        public short Rank
        {
            get{return Row.Rank;}
            set{Row.Rank = value;}
        }

        /// <summary>
        /// The time at which the record was registered
        /// </summary>
        public DateTime Registered
        {
            get{return Row.Registered;}
            set{Row.Registered = value;}
        }

        /// <summary>
        /// The time at which the record was last updated
        /// </summary>
        public DateTime Updated
        {
            get{return Row.Updated;}
            set{Row.Updated = value;}
        }

        /// <summary>
        /// Indicates for how many times the record has been updated
        /// </summary>
        [Validate(MustNotBeNegative = true,MustNotBeMax = true, ColumnName="updatedCount", TableName="ProjectMember")]
        public short UpdatedCount
        {
            get{return Row.UpdatedCount;}
            set{Row.UpdatedCount = value;}
        }

        /// <summary>
        /// Person in the project team
        /// </summary>
        public Person Person
        {
            get
            {
                // Without read right on the id field the relation is hidden as null rather than
                // loaded, so callers must treat null as "not visible" as well as "not present".
                if (!_row.Sentries.CanFieldDo(this.Row.ProjectMemberTableInfo.PersonId, ZenreTix.CRM.Security.EFieldRight.Read))
                    return null;
                
                
                if (_person == null)
                {
                    // An id of zero means no linked record, so an unsaved empty person is created
                    // in place of a lookup; saving this entity can then insert it.
                    if (Row.PersonId == 0)
                   {
                        _person = Person.CreateNew();
                    }
                    else
                    {
                        Person.CustomSearch search = new Person.CustomSearch();
                        search.Restriction = search.TableInfo.PersonId.Equal(ZenreTix.Data.S.Parameter(Row.PersonId));
                        _person = Person.GetFromCustomSearch(search);
                    }
                    // Taking ownership makes the related object part of this entity's save.
                    _person.SetSaveOwner(this);
                }
                return _person;            
            }
                
            set
            {
                if (value != null)
                {
                    // Update right on the id field is demanded only when assigning a value;
                    // assigning null skips the check and just detaches the old object.
                    _row.Sentries.FieldRight(this.Row.ProjectMemberTableInfo.PersonId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Update);

					value.SetSaveOwner(this);
                }
                
                // The previous object is released from this entity's save so replacing a relation
                // does not also persist the old one.
                if (_person != null)
                    _person.SetSaveOwner(null);

                _person = value;
            }
        }

        /// <summary>
        /// Contact that the person is related to while in the project
        /// </summary>
        public Contact Contact
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(this.Row.ProjectMemberTableInfo.ContactId, ZenreTix.CRM.Security.EFieldRight.Read))
                    return null;
                
                
                if (_contact == null)
                {
                    if (Row.ContactId == 0)
                   {
                        _contact = Contact.CreateNew();
                    }
                    else
                    {
                        Contact.CustomSearch search = new Contact.CustomSearch();
                        search.Restriction = search.TableInfo.ContactId.Equal(ZenreTix.Data.S.Parameter(Row.ContactId));
                        _contact = Contact.GetFromCustomSearch(search);
                    }
                    _contact.SetSaveOwner(this);
                }
                return _contact;            
            }
                
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(this.Row.ProjectMemberTableInfo.ContactId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Update);

					value.SetSaveOwner(this);
                }
                
                if (_contact != null)
                    _contact.SetSaveOwner(null);

                _contact = value;
            }
        }

        /// <summary>
        /// Associate that registered this record
        /// </summary>
        public AssociateRow CreatedAssociate
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(this.Row.ProjectMemberTableInfo.RegisteredAssociateId, ZenreTix.CRM.Security.EFieldRight.Read))
                    return null;

                // Associates are filled from the associate cache rather than a database query,
                // keyed by the id currently on the row.
                if (_createdAssociate == null)
                    CreateRelatedCreatedAssociate();

                return _createdAssociate;
            }
            // Unlike the other setters, this one writes the id straight onto the row and performs
            // no right check; passing null dereferences the value.
            set { OnSetRelatedCreatedAssociate(value); }
        }

        /// <summary>
        /// Associate that last updated the record
        /// </summary>
        public AssociateRow UpdatedAssociate
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(this.Row.ProjectMemberTableInfo.UpdatedAssociateId, ZenreTix.CRM.Security.EFieldRight.Read))
                    return null;

                if (_updatedAssociate == null)
                    CreateRelatedUpdatedAssociate();

                return _updatedAssociate;
            }
            set { OnSetRelatedUpdatedAssociate(value); }
        }

        /// <summary>
        /// Description of the project member.
        /// </summary>
        public TextRow Text
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(this.Row.ProjectMemberTableInfo.TextId, ZenreTix.CRM.Security.EFieldRight.Read))
                    return null;
                
                
                if (_text == null)
                {
                    if (Row.TextId == 0)
                   {
                        _text = TextRow.CreateNew();
                    }
                    else
                    {
                        TextRow.CustomSearch search = new TextRow.CustomSearch();
                        search.Restriction = search.TableInfo.TextId.Equal(ZenreTix.Data.S.Parameter(Row.TextId));
                        _text = TextRow.GetFromCustomSearch(search);
                    }
                    _text.SetSaveOwner(this);
                }
                return _text;            
            }
                
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(this.Row.ProjectMemberTableInfo.TextId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Update);

					// Text and member type rows are bare rows, so the main row's access sentries
					// are added to them to apply the same field rights.
					value.Sentries.Add(Row.Sentries);
					value.SetSaveOwner(this);
                }
                
                if (_text != null)
                    _text.SetSaveOwner(null);

                _text = value;
            }
        }

        /// <summary>
        /// Type of membership the person has in the project
        /// </summary>
        public PMembTypeRow MemberType
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(this.Row.ProjectMemberTableInfo.MtypeIdx, ZenreTix.CRM.Security.EFieldRight.Read))
                    return null;
                
                
                if (_memberType == null)
                {
                    if (Row.MtypeIdx == 0)
                   {
                        _memberType = PMembTypeRow.CreateNew();
                    }
                    else
                    {
                        PMembTypeRow.CustomSearch search = new PMembTypeRow.CustomSearch();
                        // The row's MtypeIdx column is matched against the member type table's
                        // PMembTypeId key.
                        search.Restriction = search.TableInfo.PMembTypeId.Equal(ZenreTix.Data.S.Parameter(Row.MtypeIdx));
                        _memberType = PMembTypeRow.GetFromCustomSearch(search);
                    }
                    _memberType.SetSaveOwner(this);
                }
                return _memberType;            
            }
                
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(this.Row.ProjectMemberTableInfo.MtypeIdx).DemandRight(ZenreTix.CRM.Security.EFieldRight.Update);

					value.Sentries.Add(Row.Sentries);
					value.SetSaveOwner(this);
                }
                
                if (_memberType != null)
                    _memberType.SetSaveOwner(null);

                _memberType = value;
            }
        }

        /// <summary>
        /// Project the person is a member of.
        /// </summary>
        public Project Project
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(this.Row.ProjectMemberTableInfo.ProjectId, ZenreTix.CRM.Security.EFieldRight.Read))
                    return null;
                
                
                if (_project == null)
                {
                    if (Row.ProjectId == 0)
                   {
                        _project = Project.CreateNew();
                    }
                    else
                    {
                        Project.CustomSearch search = new Project.CustomSearch();
                        search.Restriction = search.TableInfo.ProjectId.Equal(ZenreTix.Data.S.Parameter(Row.ProjectId));
                        _project = Project.GetFromCustomSearch(search);
                    }
                    _project.SetSaveOwner(this);
                }
                return _project;            
            }
                
            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(this.Row.ProjectMemberTableInfo.ProjectId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Update);

					value.SetSaveOwner(this);
                }
                
                if (_project != null)
                    _project.SetSaveOwner(null);

                _project = value;
            }
        }

        /// <summary>
        /// Asynchronously get related objects that needs to do a nested persist in the database with the main row
        /// </summary>
        /// <param name="relatedObjects">List of objects to populate with all relevant related objects</param>
        /// <param name="lacyFetchIfNeeded">Prepare for rows to be loaded at last second if nesting depth requrires it</param>
        /// <param name="cancellationToken">Cancellation token used to cancel query.</param>
        protected override async Task GetRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
        {
            // The main row is always listed first, followed by whichever relations have been
            // loaded or assigned; relations never touched are not persisted.
            relatedObjects.Add(_row);

            // Project is added to this list like the other relations and is kept in step in the
            // id update steps below.
            if (_person != null)
                relatedObjects.Add(_person);
            if (_contact != null)
                relatedObjects.Add(_contact);
            if (_createdAssociate != null)
                relatedObjects.Add(_createdAssociate);
            if (_updatedAssociate != null)
                relatedObjects.Add(_updatedAssociate);
            if (_text != null)
                relatedObjects.Add(_text);
            if (_memberType != null)
                relatedObjects.Add(_memberType);
            if (_project != null)
                relatedObjects.Add(_project);

            await GetAdditionalRelatedNestedPersistViaBaseClassAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);
        }

        /// <summary>
        /// Asynchronously called prior to update of the id property on the main row and all related rows that is persistant in a filebased table
        /// </summary>
        protected override async Task OnPreIdUpdateAsync()
        {
            // Before ids are assigned, each relation's id is copied onto the row; a relation that
            // is still unsaved but dirty is marked with -1 so the row is known to need the id once
            // it exists. A clean unsaved relation leaves the row id untouched.
            if (_person != null)
            {
                if (_person.Row.PersonId != 0)
                    Row.PersonId = _person.Row.PersonId;
              	else if (_person.Row.IsDirty)
                   Row.PersonId = -1;
            }
            if (_contact != null)
            {
                if (_contact.Row.ContactId != 0)
                    Row.ContactId = _contact.Row.ContactId;
              	else if (_contact.Row.IsDirty)
                   Row.ContactId = -1;
            }
            if (_createdAssociate != null)
            {
                if (_createdAssociate.AssociateId != 0)
                    Row.RegisteredAssociateId = _createdAssociate.AssociateId;
              	else if (_createdAssociate.IsDirty)
                   Row.RegisteredAssociateId = -1;
            }
            if (_updatedAssociate != null)
            {
                if (_updatedAssociate.AssociateId != 0)
                    Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
              	else if (_updatedAssociate.IsDirty)
                   Row.UpdatedAssociateId = -1;
            }
            if (_text != null)
            {
                if (_text.TextId != 0)
                    Row.TextId = _text.TextId;
              	else if (_text.IsDirty)
                   Row.TextId = -1;
                // Text that will be written (dirty) or already exists is tagged as belonging to
                // this member; while this member has no id yet the owner is set to -1 as a
                // placeholder.
                if (_text.IsDirty || (!_text.IsNew))
                {
                   if (Row.ProjectmemberId != 0)
                      _text.OwnerId = Row.ProjectmemberId;
                   else
                      _text.OwnerId = -1;
                   // The text type marks the text row as a project member description.
                   _text.Type = TextType.ProjectMemberText;
                }
            }
            if (_memberType != null)
            {
                if (_memberType.PMembTypeId != 0)
                    Row.MtypeIdx = _memberType.PMembTypeId;
              	else if (_memberType.IsDirty)
                   Row.MtypeIdx = -1;
            }
            if (_project != null)
            {
                if (_project.Row.ProjectId != 0)
                    Row.ProjectId = _project.Row.ProjectId;
              	else if (_project.Row.IsDirty)
                   Row.ProjectId = -1;
            }
            
            await base.OnPreIdUpdateAsync();
        }

        /// <summary>
        /// Asynchronously called after the update of the id property on the main row and all related rows that is persistant in a filebased table
        /// </summary>
        protected override async Task OnIdUpdateAsync()
        {
            // After ids are assigned, any row id that was set (including the -1 placeholder) is
            // refreshed from the relation, which now holds its real id; an id of zero stays zero
            // so unlinked relations remain unlinked.
            if (_person != null && Row.PersonId != 0)
                Row.PersonId = _person.Row.PersonId;
            if (_contact != null && Row.ContactId != 0)
                Row.ContactId = _contact.Row.ContactId;
            if (_createdAssociate != null && Row.RegisteredAssociateId != 0)
                Row.RegisteredAssociateId = _createdAssociate.AssociateId;
            if (_updatedAssociate != null && Row.UpdatedAssociateId != 0)
                Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
            if (_text != null)
            {
                if (Row.TextId != 0)
                    Row.TextId = _text.TextId;
                if (_text.IsDirty || (!_text.IsNew))
                {
                   // Now that this member has its id, the text's owner placeholder is replaced
                   // with the real id.
                   _text.OwnerId = Row.ProjectmemberId;
                   _text.Type = TextType.ProjectMemberText;
                }
            }
            if (_memberType != null && Row.MtypeIdx != 0)
                Row.MtypeIdx = _memberType.PMembTypeId;
            if (_project != null && Row.ProjectId != 0)
                Row.ProjectId = _project.Row.ProjectId;
            
            await base.OnIdUpdateAsync();
        }

        /// <summary>
        /// Asynchronously deletes instance from database
        /// </summary>
        public override async Task DeleteAsync()
        {
            // Only the main row is deleted; related records are left in place.
            await _row.DeleteAsync();
        }

        /// <summary>
        /// Called just before record is saved
        /// </summary>
        virtual protected void OnPreSaveMe()
        {
        }

        /// <summary>
        /// Called just after record was saved successfully
        /// </summary>
        virtual protected void OnPostSaveMe()
        {
        }

        /// <summary>
        /// Returns true if the current entity has been marked as deleted.
        /// 
        /// Does not return true just because the IsMarkedForDelete property has been set.
        /// </summary>
        public override bool IsDeleted
        {
            get
            {
                return _row.IsDeleted;
            }
        }

        /// <summary>
        /// Gets or sets whether the entity has been marked for delete
        /// </summary>
        public override bool IsMarkedForDelete
        {
            get
            {
                return Row.IsMarkedForDelete;
            }
            set
            {
                Row.IsMarkedForDelete = value;
                // Marking for delete is passed on to related objects so they are removed or kept
                // together with the main row.
                SetMarkedForDeleteOnRelatedObjects(value);
            }
        }

        /// <summary>
		/// Returns true if the current entity is has not previously been persited to the database.
        /// </summary>
        public override bool IsNew
        {
            get { return _row.IsNew;}
        }
        /// <summary> 
        /// Return an instance of ProjectMember with information from row. 
        /// </summary> 
        public static explicit operator ProjectMember(ProjectMemberRow row)
        {
            return FromProjectMemberRow(row);
        }
        /// <summary> 
        /// Return an instance of ProjectMember with information from row. 
        /// </summary> 
        public static ProjectMember FromProjectMemberRow(ProjectMemberRow row)
        {
            return new ProjectMember(row, null);
        }
        /// <summary> 
        /// Return an instance of ProjectMember with information from row. 
        /// <param name="row">Row used as storage for all data</param>
        /// <param name="idx">Index we used to load this ProjectMember</param>
        /// </summary> 
        public static ProjectMember FromProjectMemberRow(ProjectMemberRow row, ProjectMemberIdxBase idx)
        {
            return new ProjectMember(row, idx);
        }
        /// <summary>
        /// Hook for operations that need to happen while the record is being loaded. 
        /// </summary>
        private void OnRowLoadImplementation(ZenreTix.Data.SoDataReader reader, TableRowBase row)
        {
        }
        /// <summary>
        /// Hook for operations that need to happen after the record has been loaded. 
        /// </summary>
        private void OnRowLoadedImplementation()
        {
        }

        protected override TableRowBase MainRow
        {
            get { return _row; } 
        }
        
        protected override void ForceEntityUpdate()
        {
            // Sentry checks are suspended so the audit fields are stamped even when the caller
            // lacks update right on them.
            using (_row.BeginIgnoreSentryCheck())
            {
				_row.Updated = DateTime.Now;
                // The updating associate is taken from the current principal of the running
                // context.
                _row.UpdatedAssociateId = SoContext.CurrentPrincipal.GetAssociateId();
            }
        }

        /// <summary>
        /// Related row that will be inserted, updated or deleted when saving this entity
        /// </summary>
        private void CreateRelatedUpdatedAssociate()
        {
            _updatedAssociate = ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<ZenreTix.CRM.Cache.AssociateCache>().GetAssociate(_row.UpdatedAssociateId));
        }

        private void OnSetRelatedUpdatedAssociate(AssociateRow value)
        {
            _row.UpdatedAssociateId = value.AssociateId;
            _updatedAssociate = value;
        }
		/// <summary>
        /// Related row that will be inserted, updated or deleted when saving this entity
        /// </summary>
        private void CreateRelatedCreatedAssociate()
        {
            _createdAssociate = ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<ZenreTix.CRM.Cache.AssociateCache>().GetAssociate(_row.RegisteredAssociateId));
        }

        private void OnSetRelatedCreatedAssociate(AssociateRow value)
        {
            _row.RegisteredAssociateId = value.AssociateId;
            _createdAssociate = value;
        }        

        /// <summary>
        /// Base-class for Idx objects loading a ProjectMember
        /// </summary>
        [Serializable]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1052:StaticHolderTypesShouldBeSealed", Justification="There might be a reason to not seal this class.")]
        public abstract class ProjectMemberIdxBase : EntityIdxBase<ProjectMemberTableInfo,ProjectMemberRow.ProjectMemberRowIdxBase>
        {
            private ProjectMemberTableInfo _projectMemberTableInfo;
            private readonly PersonTableInfo _personRelationTableInfo = TablesInfo.GetPersonTableInfo();
            private readonly ContactTableInfo _contactRelationTableInfo = TablesInfo.GetContactTableInfo();
            private readonly TextTableInfo _textRelationTableInfo = TablesInfo.GetTextTableInfo();
            private readonly PMembTypeTableInfo _memberTypeRelationTableInfo = TablesInfo.GetPMembTypeTableInfo();
            private readonly ProjectTableInfo _projectRelationTableInfo = TablesInfo.GetProjectTableInfo();

            protected ProjectMemberIdxBase(ProjectMemberRow.ProjectMemberRowIdxBase idx) : base(idx)
            {
                // The row index's table metadata is kept so the joins below are built against the
                // same table alias the query uses.
                _projectMemberTableInfo = idx.TableInfo;

                List<Argument> additionalReturnFields = new List<Argument>();

                // Left outer joins keep the member in the result when any linked record is missing
                // or its id is zero.
                idx.JoinRestriction.LeftOuterJoin(this.TableInfo.PersonId.Equal(_personRelationTableInfo.PersonId));
                additionalReturnFields.AddRange(_personRelationTableInfo.All);

                idx.JoinRestriction.LeftOuterJoin(this.TableInfo.ContactId.Equal(_contactRelationTableInfo.ContactId));
                additionalReturnFields.AddRange(_contactRelationTableInfo.All);

                idx.JoinRestriction.LeftOuterJoin(this.TableInfo.TextId.Equal(_textRelationTableInfo.TextId));
                additionalReturnFields.AddRange(_textRelationTableInfo.All);

                idx.JoinRestriction.LeftOuterJoin(this.TableInfo.MtypeIdx.Equal(_memberTypeRelationTableInfo.PMembTypeId));
                additionalReturnFields.AddRange(_memberTypeRelationTableInfo.All);

                idx.JoinRestriction.LeftOuterJoin(this.TableInfo.ProjectId.Equal(_projectRelationTableInfo.ProjectId));
                additionalReturnFields.AddRange(_projectRelationTableInfo.All);

                // All columns of every joined table are returned, which is what lets OnRowLoad
                // fill each relation without further queries.
                idx.ReturnFields.Add(additionalReturnFields.ToArray());

                OnModifyQuery();
            }
            /// <summary> 
            /// Metadata about the Person table/entity.
            /// </summary> 
            public PersonTableInfo PersonRelationTableInfo
            {
                get { return _personRelationTableInfo; }
            }

            /// <summary> 
            /// Metadata about the Contact table/entity.
            /// </summary> 
            public ContactTableInfo ContactRelationTableInfo
            {
                get { return _contactRelationTableInfo; }
            }

            /// <summary> 
            /// Metadata about the Text table/entity.
            /// </summary> 
            public TextTableInfo TextRelationTableInfo
            {
                get { return _textRelationTableInfo; }
            }

            /// <summary> 
            /// Metadata about the PMembType table/entity.
            /// </summary> 
            public PMembTypeTableInfo MemberTypeRelationTableInfo
            {
                get { return _memberTypeRelationTableInfo; }
            }

            /// <summary> 
            /// Metadata about the Project table/entity.
            /// </summary> 
            public ProjectTableInfo ProjectRelationTableInfo
            {
                get { return _projectRelationTableInfo; }
            }

            public override ProjectMemberTableInfo TableInfo
            {
                get { return _projectMemberTableInfo; }
            }

            private void OnModifyQuery()
            {
            }
            
            private ZenreTix.Data.SQL.TableInfo[] TableInfos
            {
                get { return new ZenreTix.Data.SQL.TableInfo[]{}; }
            }
        }
        
        /// <summary>
        /// Base-class for Idx objects supplying IdxBase as an instance instead of an abstract class
        /// </summary>
        [Serializable]		
        public abstract class ProjectMemberIdx : ProjectMemberIdxBase
        {
            protected ProjectMemberIdx(ProjectMemberRow.ProjectMemberRowIdx idx) : base(idx){}


            /// <summary>
            /// Asynchronously creates a ProjectMember object with the information from db.
            /// </summary>
            public async Task<ProjectMember> ToProjectMemberAsync(CancellationToken cancellationToken = default)
            {
                // The entity is created before the row is fetched so it can be passed as the load
                // target and receive the OnRowLoad and OnRowLoaded calls; the row is attached
                // afterwards.
                ProjectMember retVal = new ProjectMember(this);

                ProjectMemberRow row = await RowIdx.ToProjectMemberRowAsync(retVal, cancellationToken);
                
                retVal.Initialize(row);
                
                return retVal;
            }
        }
        
        /// <summary>
        /// Typed base class for all queries used for ProjectMember
        /// </summary>
        [Serializable]
        public abstract class ProjectMemberIdx<TIdx> : ProjectMemberIdx where TIdx : ProjectMemberRow.ProjectMemberRowIdx
        {
            private readonly TIdx _idx;

            protected ProjectMemberIdx(TIdx idx) : base(idx)
            {
               	_idx = idx;
            }

            /// <summary>
            /// Typed index used to obtain information about the main row
            /// </summary>
            public TIdx RowIdx
            {
                get { return _idx; }
            }
        }        
        
        /// <summary>
        /// Class for causing ProjectMember objects to be loaded using Idx design pattern with projectmember_id.
        /// </summary>
        [Serializable]
        [ConcreteClassWithInternalCtor]		
        public sealed class IdxProjectmemberId : ProjectMemberIdx<ProjectMemberRow.IdxProjectmemberId>
        {
            public IdxProjectmemberId (int projectmemberId) : base(new ZenreTix.CRM.Rows.ProjectMemberRow.IdxProjectmemberId(projectmemberId)) {}
        } 
        
        /// <summary>
        /// Class for causing ProjectMember objects to be loaded using Idx design pattern. Customizing the columns returned, join information and where clause can be done with properties on this class.
        /// </summary>
        [Serializable]
        [ConcreteClassWithInternalCtor]
        public sealed class CustomSearch : ProjectMemberIdx<ProjectMemberRow.CustomSearch>
        {
			public CustomSearch() : base(new ZenreTix.CRM.Rows.ProjectMemberRow.CustomSearch()){}

            /// <summary>
            /// Gets/sets restriction used to find correct row in database
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return RowIdx.Restriction; }
                set { RowIdx.Restriction = value; }
            }
            /// <summary>
            /// Gets order by object 
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return RowIdx.OrderBy; }
            }
            /// <summary>
            /// Perform And operation against rightHandSide and set the result to this. this should never be null, if it is, this property will just be set to rightHandSide.
            /// </summary>
            /// <param name="rightHandSide">Supplied (right-hand) argument to And operation</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // With no existing restriction the new one is used on its own instead of being
                // combined with null.
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.And(rightHandSide);
            }

            /// <summary>
            /// Perform Or operation against rightHandSide and set the result to this. this should never be null, if it is, this property will just be set to rightHandSide.
            /// </summary>
            /// <param name="rightHandSide">Supplied (right-hand) argument to Or operation</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.Or(rightHandSide);
            }		
        }

        /// <summary>
        /// Relations held by the entity
        /// </summary>
        private enum RelationType
        {
            Person = 0,
            Contact = 1,
            CreatedAssociate = 2,
            UpdatedAssociate = 3,
            Text = 4,
            MemberType = 5,
            Project = 6,
        }

    /// <summary>
    /// Validates the main row and the related text
    /// </summary>
    public override System.Threading.Tasks.Task<Dictionary<string,string>> ValidateAsync(CancellationToken cancellationToken = default)

        {
            Dictionary<string, string> validationResult = new Dictionary<string, string>();
            
            // The related text is validated into the same result as the main row so all messages
            // come back in one dictionary; other relations are not validated here.
            var rowResult = MainRow.Validate();
            
            if (_text != null)
                _text.Validate(rowResult);            
        
            ValidatorHelper.CopyRowValidatorToDict(rowResult, validationResult);

            // Keys are normalised after copying so callers see one naming form for field keys.
            validationResult = ValidatorHelper.NormalizeKeys(validationResult);            

            // The work is synchronous, so an already completed task is returned.
            return System.Threading.Tasks.Task.FromResult(validationResult);
        }
    }
}
