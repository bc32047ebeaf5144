/*
 * Resolves template tags by passing them to a fixed set of tag containers: own person, current
 * person, contact, appointment, document, sale, quote levels, project, selection, system and fad.
 * The constructors only store ids and read the casing preference. InitAsync builds every container
 * once, on first use, and hands each one this object's Data and UI culture. GetValueAsync asks the
 * containers in a fixed order and takes the first one that accepts the tag, then may change the
 * value's casing to match the tag's casing. SetContactPersonId moves the contact and person
 * containers to a new recipient.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM;
using ZenreTix.CRM.AppPointInterfaces;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.IO;

namespace ZenreTix.CRM.Globalization
{
    public class TemplateVariables : TagContainer
    {
        #region Data members
        /// <summary>
        /// These ids are set once in Initialize, except contact and person, which
        /// SetContactPersonId can change. Each id is passed to its tag container in InitAsync.
        /// </summary>
        private int _associateId;
        private int _contactId;
        private int _personId;
        private int _appointmentId;
        private int _documentId;
        private int _saleId;
        private int _selectionId;
        private int _projectId;
        private int _ticketId;

        private int _quoteId;
        private int _quoteVersionId;
        private int _quoteAlternativeId;
        private int _quoteLineId;

        /// <summary>
        /// Read from the Functions/UseCaseOnTemplateVariables preference in Initialize. When it is
        /// false, values are never re-cased to match the tag.
        /// </summary>
        private bool _useCaseSensitivity = false;

        /// <summary>
        /// All of these containers stay null until InitAsync runs. Every public tag method calls
        /// InitAsync first for that reason.
        /// </summary>
        private OwnPersonVariables      _ownPerson;
        protected CurrentPersonVariables _currentPerson;
        protected ContactTags           _currentContact;
        private AppointmentVariables    _appointment;
        private DocumentTags            _document;
        private SaleTags                _sale;
        private ProjectTags             _project;
        private SelectionTags           _selection;
        private SystemTags              _system;
        private FadTags                 _fad;
        private QuoteTags               _quote;
        private QuoteVersionTags        _quoteVersion;
        private QuoteAlternativeTags    _quoteAlternative;
        private QuoteLineTags           _quoteLine;
        private string                  _productKey = string.Empty;
        #endregion Data members

        #region Constructors
        /// <summary>
        /// The associate id is given explicitly. The quote ids and ticket id are set to zero and
        /// the product key to empty.
        /// </summary>
        public TemplateVariables(int associateId, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId)
        {
            Initialize(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, associateId, 0, 0, 0, 0, string.Empty, 0);
        }

        public TemplateVariables(TemplateVariableIds templateVariableIds)
        {

            // Copies every field of the ids object, so this is the only constructor that can set
            // the quote ids, product key and ticket id.
            Initialize(templateVariableIds.ContactId, templateVariableIds.PersonId, templateVariableIds.AppointmentId, templateVariableIds.DocumentId, templateVariableIds.SaleId, templateVariableIds.SelectionId, templateVariableIds.ProjectId, templateVariableIds.AssociateId, templateVariableIds.QuoteId, templateVariableIds.QuoteVersionId, templateVariableIds.QuoteAlternativeId, templateVariableIds.QuoteLineId, templateVariableIds.ProductKey, templateVariableIds.TicketId);
        }


        public TemplateVariables(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId)
        {
            // The associate id stays zero when there is no current principal. InitAsync then looks
            // up the own-person ids for associate zero.
            int associateId = 0; // this indicates whether this is a context where current associate is someone who stands behind the action

            if (SoContext.CurrentPrincipal != null)
                associateId = SoContext.CurrentPrincipal.GetAssociateId();

            Initialize(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, associateId, 0, 0, 0, 0, string.Empty, 0);
        }
        /// <summary>
        /// Parameter order differs from the constructors: contact comes first and the associate id
        /// eighth. Callers must match positions, not the constructors' order.
        /// </summary>
        private void Initialize(int contId, int persId, int appId, int docId, int saleId, int selId, int projId, int assId, int quoteId, int quoteVersionId, int quoteAlternativeId, int quoteLineId, string productKey, int ticketId)
        {
            _contactId              = contId;
            _personId               = persId;
            _appointmentId          = appId;
            _documentId             = docId;
            _saleId                 = saleId;
            _selectionId            = selId;
            _projectId              = projId;
            _associateId            = assId;

            _quoteId                = quoteId;
            _quoteVersionId         = quoteVersionId;
            _quoteAlternativeId     = quoteAlternativeId;
            _quoteLineId            = quoteLineId;
            _productKey             = productKey;
            _ticketId               = ticketId;

            // The preference is read once per instance, so a change to it only affects objects
            // created afterwards.
            _useCaseSensitivity     = ZenreTix.Data.SoPreference.GetBool("Functions", "UseCaseOnTemplateVariables", false);
        }
        #endregion Constructors

        #region Public properties
        /// <summary>
        /// A value set before the first tag call is replaced, because InitAsync always calls
        /// SetCurrentContact. A value set after that point is used for contact tags and by the fad
        /// and quote-version containers only if they read this field.
        /// </summary>
        public ContactTags CurrentContact
        {
            set
            {
                _currentContact = value;
            }
            get
            {
                return _currentContact;
            }
        }
        /// <summary>
        /// InitAsync always assigns the current person container, so a value set before the first
        /// tag call does not survive initialisation.
        /// </summary>
        public CurrentPersonVariables CurrentPerson
        {
            set
            {
                _currentPerson = value;
            }
            get
            {
                return _currentPerson;
            }
        }
        public override Task<int> GetIdAsync(CancellationToken cancellationToken = default)
        {
            // This container's own id is the associate id, not the contact or person id.
            return Task.FromResult(_associateId);
        }

        public int PersonId
        {
            get { return _personId; }
        }

        public int ContactId
        {
            get { return _contactId; }
        }

        public int AssociateId
        {
            get
            {
                return _associateId;
            }
        }

        public int QuoteId
        {
            get { return _quoteId; }
        }

        public int QuoteVersionId
        {
            get { return _quoteVersionId; }
        }

        public int TicketId
        {
            get { return _ticketId; }
        }

        public int QuoteAlternativeId
        {
            get { return _quoteAlternativeId; }
        }


        #endregion Public properties

        #region Method to return tag values
        public async override Task<string> GetValueAsync(string tag, CancellationToken cancellationToken = default)
        {
            // Fad tags are evaluated here, because ignoreFad is passed as false.
            return await GetValueAsync(tag, false, cancellationToken);
        }

        /// <summary>
        /// Derived classes can return false. GetValueAsync then skips the current-person container,
        /// and InitAsync skips SetCurrentPerson.
        /// </summary>
        protected virtual bool DoGetPersonTags { get { return true; } }

        /// <summary>
        /// The order of the checks is the precedence. A tag accepted by several containers is
        /// answered by the earliest one. For example, own-person tags win over current-person tags,
        /// and tags on the base container win over all of them.
        /// </summary>
        public async Task<string> GetValueAsync(string tag, bool ignoreFad, CancellationToken cancellationToken = default)
        {
            // Must run before any container field is used, since those fields are null until
            // initialised.
            await InitAsync(cancellationToken);

            bool checkCasing = true;
            string retVal = null;
            if (await base.IsTagLegalAsync(tag, cancellationToken))
                retVal = await base.GetValueAsync(tag, cancellationToken);

            else if (await _ownPerson.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _ownPerson.GetValueAsync(tag, cancellationToken);

            else if (DoGetPersonTags && await _currentPerson.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _currentPerson.GetValueAsync(tag, cancellationToken);

            else if (await _currentContact.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _currentContact.GetValueAsync(tag, cancellationToken);

            else if (await _appointment.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _appointment.GetValueAsync(tag, cancellationToken);

            else if (await _document.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _document.GetValueAsync(tag, cancellationToken);

            else if (await _sale.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _sale.GetValueAsync(tag, cancellationToken);

            else if (await _quote.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _quote.GetValueAsync(tag, cancellationToken);

            else if (await _quoteVersion.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _quoteVersion.GetValueAsync(tag, cancellationToken);

            else if (await _quoteAlternative.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _quoteAlternative.GetValueAsync(tag, cancellationToken);

            else if (await _quoteLine.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _quoteLine.GetValueAsync(tag, cancellationToken);

            else if (await _project.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _project.GetValueAsync(tag, cancellationToken);

            else if (await _selection.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _selection.GetValueAsync(tag, cancellationToken);

            else if (await _system.IsTagLegalAsync(tag, cancellationToken))
                retVal = await _system.GetValueAsync(tag, cancellationToken);

            else if (await _fad.IsTagLegalAsync(tag, cancellationToken))
            {
                if(!ignoreFad)
                    retVal = await _fad.GetValueAsync(tag, cancellationToken);
                else
                    retVal = string.Empty;

                // Fad values are returned exactly as produced. When ignoreFad is true they become
                // an empty string, and the fad container is not asked for a value.
                checkCasing = false;
            }
            else
                SoLogger.LogWarning<TemplateVariables>("The template tag '{tag}' was not recognized by any tag provider and will be replaced with an empty string; this may simply be a misprint in a document template or url", tag);

            // An unrecognised tag leaves retVal null and skips this block. A null value is
            // returned as an empty string below.
            if (checkCasing && _useCaseSensitivity && !string.IsNullOrEmpty(retVal))
            {
                // Tag "SNAM" contains no lowercase letter, so the value "sales team" becomes
                // "SALES TEAM". Tag "Snam" counts as Pascal case, so "sales TEAM" becomes "Sales
                // team". Tag "snam" matches neither rule and leaves the value unchanged.
                if (StringAllUpperCase(tag))
                    retVal = retVal.ToUpper();
                else if (StringPascalCase(tag))
                    retVal = retVal[0].ToString().ToUpper() + (retVal.Length > 1 ? retVal.Substring(1).ToLower() : string.Empty);
            }

            return retVal ?? string.Empty;
        }

        /// <summary>
        /// Returns true when the input has no ASCII lowercase letter. This includes tags with no
        /// letters at all, such as digits only, whose values are then upper-cased.
        /// </summary>
        private bool StringAllUpperCase(string input)
        {
            Regex rgx1 = new Regex("[a-z]");
            return !rgx1.IsMatch(input);
        }

        private bool StringAllLowerCase(string input)
        {
            // Returns true when the input has no ASCII uppercase letter.
            Regex rgx1 = new Regex("[A-Z]");
            return !rgx1.IsMatch(input);
        }

        private bool StringPascalCase(string input)
        {
            // Returns true only when the first character is not a lowercase letter and no
            // uppercase letter follows it. "Snam" gives true, while "SNam" and "snam" give false.
            Regex rgx1 = new Regex("^[a-z]|.[A-Z]");
            return !rgx1.IsMatch(input);
        }
        #endregion Method to return tag values

        #region Method for checking legal tags
        /// <summary>
        /// Checks the same containers in the same order as GetValueAsync. The || operator stops
        /// awaiting as soon as one container accepts the tag.
        /// </summary>
        public async override Task<bool> IsTagLegalAsync(string tag, CancellationToken cancellationToken = default)
        {
            await InitAsync(cancellationToken);

            return await base.IsTagLegalAsync(tag, cancellationToken) ||
                   await _ownPerson.IsTagLegalAsync(tag, cancellationToken) ||
                         await _currentPerson.IsTagLegalAsync(tag, cancellationToken) ||
                         await _currentContact.IsTagLegalAsync(tag, cancellationToken) ||
                         await _appointment.IsTagLegalAsync(tag, cancellationToken) ||
                         await _document.IsTagLegalAsync(tag, cancellationToken) ||
                         await _sale.IsTagLegalAsync(tag, cancellationToken) ||
                         await _quote.IsTagLegalAsync(tag, cancellationToken) ||
                         await _quoteVersion.IsTagLegalAsync(tag, cancellationToken) ||
                         await _quoteAlternative.IsTagLegalAsync(tag, cancellationToken) ||
                         await _quoteLine.IsTagLegalAsync(tag, cancellationToken) ||
                         await _project.IsTagLegalAsync(tag, cancellationToken) ||
                         await _selection.IsTagLegalAsync(tag, cancellationToken) ||
                         await _system.IsTagLegalAsync(tag, cancellationToken) ||
                         await _fad.IsTagLegalAsync(tag, cancellationToken);
        }

        public async override Task<bool> IsTagInContextAsync(string tag, CancellationToken cancellationToken = default)
        {
            // A linked source lets the method cancel the remaining checks without cancelling the
            // caller's token. The caller's cancellation still reaches every check.
            var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            await InitAsync(cts.Token);

            // All checks are started before any is awaited, so they run concurrently rather than
            // in precedence order.
            var pendingChecks = new List<Task<bool>>
            {
                base.IsTagInContextAsync(tag, cts.Token),
                _ownPerson.IsTagInContextAsync(tag, cts.Token),
                _currentPerson.IsTagInContextAsync(tag, cts.Token),
                _currentContact.IsTagInContextAsync(tag, cts.Token),
                _appointment.IsTagInContextAsync(tag, cts.Token),
                _document.IsTagInContextAsync(tag, cts.Token),
                _sale.IsTagInContextAsync(tag, cts.Token),
                _quote.IsTagInContextAsync(tag, cts.Token),
                _quoteVersion.IsTagInContextAsync(tag, cts.Token),
                _quoteAlternative.IsTagInContextAsync(tag, cts.Token),
                _quoteLine.IsTagInContextAsync(tag, cts.Token),
                _project.IsTagInContextAsync(tag, cts.Token),
                _selection.IsTagInContextAsync(tag, cts.Token),
                _system.IsTagInContextAsync(tag, cts.Token),
                _fad.IsTagInContextAsync(tag, cts.Token)
            };

            // The task returned by WhenAny is removed so it is not returned again. The loop ends
            // once every check has finished.
            while (pendingChecks.Count != 0)
            {
                var completed = await Task.WhenAny(pendingChecks);
                pendingChecks.Remove(completed);

                // Awaiting a faulted check rethrows its exception, which ends the whole method.
                // Checks that finished later are never inspected.
                if (await completed)
                {
                    // Asks the checks still running to stop. Checks that ignore the token keep
                    // running after true is returned.
                    cts.Cancel();
                    return true;
                }
            }

            // Reached only when every container reported false.
            return false;
        }

        #endregion Method for checking legal tags

        /// <summary>
        /// Blocks the calling thread until initialisation and the update have finished.
        /// </summary>
        public void SetInviteePersonId(int personId) => SetInviteePersonIdAsync(personId).GetAwaiter().GetResult();

        public async Task SetInviteePersonIdAsync(int personId, CancellationToken cancellationToken = default)
        {
            await InitAsync(cancellationToken);
            // After InitAsync the appointment container exists. Its invitee is only assigned when
            // it differs from the new person id.
            if (_appointment != null && _appointment.InviteePersonId != personId)
                _appointment.InviteePersonId = personId;
        }

        /// <summary>
        /// Points the variables at another contact and person (the next mail merge recipient). Once
        /// initiated, the current contact and person tags are made again for the new ids.
        /// </summary>
        public void SetContactPersonId(int contactId, int personId)
        {
            _contactId = contactId;
            _personId = personId;
            // Before initialisation only the ids change, and InitAsync picks them up later.
            // Afterwards only the contact and person containers are rebuilt. The fad and
            // quote-version containers keep the objects they received in InitAsync.
            if (_bInitiated)
            {
                SetCurrentContact();
                SetCurrentPerson();
            }
        }

        protected virtual void SetCurrentContact()
        {
            // Each call replaces the container with a new one, so data cached for the previous
            // contact is not reused.
            _currentContact = new ContactTags(_contactId, _personId);
            _currentContact.AddData(Data);
        }

        protected virtual void SetCurrentPerson()
        {
            _currentPerson = new CurrentPersonVariables(_personId, _contactId);
            _currentPerson.AddData(Data);
            // Unlike SetCurrentContact, this also copies the UI culture to the new container.
            _currentPerson.CurrentUiCulture = CurrentUiCulture;
        }

        protected override async Task InitAsync(CancellationToken cancellationToken = default)
        {
            // Makes repeated calls cheap. The containers are built once, and later calls reuse
            // them.
            if (_bInitiated)
                return;

            // The base container is initialised before its Data and CurrentUiCulture are handed to
            // every child container.
            await base.InitAsync(cancellationToken);

            // should create this class once, but can't store in a static variable because of different databases
            var currentAssociateCache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<AssociateCache>(cancellationToken);
            // The own-person tags describe the associate's own person and contact, looked up from
            // the associate id.
            int ownPersonId = currentAssociateCache.GetAssociatePersonId(_associateId);
            int ownContactId = currentAssociateCache.GetAssociateContactId(_associateId);
            _ownPerson = new OwnPersonVariables(ownPersonId, ownContactId);
            _ownPerson.AddData(Data);
            _ownPerson.CurrentUiCulture = CurrentUiCulture;

            // Built even when DoGetPersonTags is false, because the document and fad steps below
            // read _currentPerson.Person. When the flag is true, SetCurrentPerson replaces this
            // instance.
            _currentPerson = new CurrentPersonVariables(_personId, _contactId);
            _currentPerson.AddData(Data);
            _currentPerson.CurrentUiCulture = CurrentUiCulture;

            // Must come before the fad and quote-version containers, which take _currentContact or
            // its Contact row.
            SetCurrentContact();
            if (DoGetPersonTags)
                SetCurrentPerson();

            _appointment = new AppointmentVariables(_appointmentId);
            _appointment.AddData(Data);
            _appointment.CurrentUiCulture = CurrentUiCulture;

            _document = new DocumentTags(_documentId);
            _document.AddData(Data);
            _document.CurrentUiCulture = CurrentUiCulture;

            // The current person row is added as extra document data only when a person with a
            // positive id was loaded.
            if (_currentPerson.Person != null && _currentPerson.Person.PersonId > 0)
                _document.AddData(_currentPerson.Person);

            _sale = new SaleTags(_saleId);
            _sale.AddData(Data);
            _sale.CurrentUiCulture = CurrentUiCulture;

            _project = new ProjectTags(_projectId);
            _project.AddData(Data);
            _project.CurrentUiCulture = CurrentUiCulture;

            _selection = new SelectionTags(_selectionId);
            _selection.AddData(Data);
            _selection.CurrentUiCulture = CurrentUiCulture;

            // The system tags receive the ticket id, which is zero unless the instance was built
            // from TemplateVariableIds.
            _system = new SystemTags(_ticketId);
            _system.AddData(Data);
            _system.CurrentUiCulture = CurrentUiCulture;

            // The fad container receives the person and contact rows, plus a FadTemplateVariables
            // wrapper around this object, so it depends on both containers above.
            _fad = new FadTags(_currentPerson.Person, _currentContact.Contact, new FadTemplateVariables(this));
            _fad.AddData(Data);
            _fad.CurrentUiCulture = CurrentUiCulture;

            _quote = new QuoteTags(_quoteId);
            _quote.AddData(Data);
            _quote.CurrentUiCulture = CurrentUiCulture;

            // The quote-version container holds the contact container as it is at this point.
            _quoteVersion = new QuoteVersionTags(_quoteVersionId, _currentContact, new FadTemplateVariables(this));
            _quoteVersion.AddData(Data);
            _quoteVersion.CurrentUiCulture = CurrentUiCulture;

            _quoteAlternative = new QuoteAlternativeTags(_quoteAlternativeId);
            _quoteAlternative.AddData(Data);
            _quoteAlternative.CurrentUiCulture = CurrentUiCulture;

            // The quote-line tags are built from four values: the line id, the alternative id, the
            // product key and the sale id.
            _quoteLine = new QuoteLineTags(_quoteLineId, _quoteAlternativeId, _productKey, _saleId);
            _quoteLine.AddData(Data);
            _quoteLine.CurrentUiCulture = CurrentUiCulture;
        }
    }
}
