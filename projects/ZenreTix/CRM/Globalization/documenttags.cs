namespace ZenreTix.CRM.Globalization
{
    using ZenreTix.CRM.Entities;
    using ZenreTix.CRM.Entities.Providers;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.IO;
    using ZenreTix.Util;
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// This class represents the data in a document that can be used when
    /// creating letters.
    /// </summary>
    public class DocumentTags : TagContainer
    {
        /// <summary> Document info provider.</summary>
        protected IDocumentInfo2 _document;
        /// <summary>
        /// This id is passed to the factory together with Data when the provider is first created.
        /// </summary>
        private readonly int _documentId;

        /// <summary>
        /// Nothing is loaded here. Document data is fetched on the first read of any tag.
        /// </summary>
        public DocumentTags(int documentId)
        {
            _documentId = documentId;
        }

        /// <summary>
        /// Returns the Document information provider from the data object given when creating
        /// the tags container.
        /// </summary>
        protected IDocumentInfo2 Document
        {
            get
            {
                if (_document == null)
                {
                    // The document id is appended as the last element of the factory arguments,
                    // after the container's own Data. The provider is created on first access and
                    // cached, so Data must already be filled by then. Later changes to Data do not
                    // reach an existing provider.
                    var _data = CollectionOps.AddToArray<object>(Data, _documentId);
                    _document = (IDocumentInfo2)ClassFactory.Create(typeof(IDocumentInfo2), _data);

                    // The factory may return null. In that case the exception is thrown and
                    // _document stays null, so the next access runs the factory again.
                    if (_document == null)
                        throw new SoNotSupportedException("It is not possible to obtain document data in the given context.");
                }
                return _document;
            }
        }


        /// <summary>
        /// Gets the id of the document.
        /// </summary>
        [TemplateTag("doid")]
        public override Task<int> GetIdAsync(CancellationToken cancellationToken = default)
        {
            // This completes synchronously. If the provider cannot be created, the exception is
            // thrown directly from this call rather than returned in a faulted task.
            return Task.FromResult(Document.DocumentId);
        }

        /// <summary>
        /// Gets the appointment id of the document.
        /// </summary>
        [TemplateTag("apid")]
        public int AppointmentId
        {
            get { return Document.AppointmentId; }
        }

        /// <summary>
        /// Gets the description of the document.
        /// </summary>
        [TemplateTag("desc")]
        public string Description
        {
            get { return Document.Description; }
        }

        /// <summary>
        /// Gets the header of the document.
        /// </summary>
        [TemplateTag("head")]
        public string Header
        {
            get { return Document.Header; }
        }

        /// <summary>
        /// Gets the salutation of the document.
        /// </summary>
        [TemplateTag("salu")]
        public async Task<string> GetSalutationAsync(CancellationToken cancellationToken)
        {
            // Only a document with neither a contact nor a person is filled in here. The first
            // PersonInfoProvider in Data supplies the ids, so the salutation can be built from
            // that person and contact.
            if (Document.ContactId == 0 && Document.PersonId == 0)
            {
                var obj = Data.FirstOrDefault(i => i is PersonInfoProvider);
                // This only works when the provider is a DocumentInfoProvider, because the
                // appointment is reached through its Document. For any other provider, the
                // salutation is returned as the provider builds it.
                if (obj is PersonInfoProvider pinfo && Document is DocumentInfoProvider docIp)
                {
                    // An appointment is created when none exists, so the Contact and Person
                    // assignments below have an object to write to.
                    if (docIp.Document.DocumentAppointment == null)
                        docIp.Document.DocumentAppointment = Appointment.CreateNew();

                    // A contact is loaded when the appointment has none.
                    if (docIp.Document.DocumentAppointment.Contact == null)
                        docIp.Document.DocumentAppointment.Contact = await Contact.GetFromIdxContactIdAsync(pinfo.ContactId, cancellationToken);

                    // A contact whose id is 0 is also loaded again from the person provider's
                    // contact id. So an empty contact object counts as missing.
                    if (docIp.Document.DocumentAppointment.Contact.ContactId == 0)
                        docIp.Document.DocumentAppointment.Contact = await Contact.GetFromIdxContactIdAsync(pinfo.ContactId, cancellationToken);

                    if (docIp.Document.DocumentAppointment == null)
                        docIp.Document.DocumentAppointment = Appointment.CreateNew();
                    // The person is handled like the contact: it is loaded when absent.
                    if (docIp.Document.DocumentAppointment.Person == null)
                        docIp.Document.DocumentAppointment.Person = await Person.GetFromIdxPersonIdAsync(pinfo.PersonId, cancellationToken);

                    // A person whose id is 0 is also loaded again from the person provider's
                    // person id.
                    if (docIp.Document.DocumentAppointment.Person.PersonId == 0)
                        docIp.Document.DocumentAppointment.Person = await Person.GetFromIdxPersonIdAsync(pinfo.PersonId, cancellationToken);
                }
            }
            // The salutation is trimmed, and every run of two or more whitespace characters
            // becomes one space. Empty parts then leave no gaps, so "Dear  Mr.   Smith " becomes
            // "Dear Mr. Smith". Salutation must not be null here.
            return Regex.Replace(Document.Salutation.Trim(), @"\s{2,}", " ");
        }

        /// <summary>
        /// Gets Attention of the document.
        /// </summary>
        [TemplateTag("attn")]
        public string Attention
        {
            get { return Document.Attention; }
        }

        /// <summary>
        /// Gets the date of the document as a long string.
        /// </summary>
        [TemplateTag("date")]
        public string DateLong
        {
            get
            {
                // DateTime.MinValue means no active date is set, and today's date is used in its
                // place.
                DateTime _dt = Document.ActiveDate != DateTime.MinValue ? Document.ActiveDate : DateTime.Today;
                // Both extreme values are excluded, so a date at either end of the range gives an
                // empty string.
                if (_dt > DateTime.MinValue && _dt < DateTime.MaxValue)
                    return _dt.ToLongDateString(true);

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the date of the document as (e.g.)'3. desember 2014'
        /// </summary>
        [TemplateTag("dat1")]
        public string DateLongSpecial
        {
            get
            {
                // The same fallback applies: a MinValue active date means today's date is used.
                DateTime _dt = Document.ActiveDate != DateTime.MinValue ? Document.ActiveDate : DateTime.Today;
                // This custom pattern uses the current culture's month names. A date of 3 December
                // 2014 gives "3. December 2014" under an English culture, and the month name is
                // localised under others.
                if (_dt > DateTime.MinValue && _dt < DateTime.MaxValue)
                    return _dt.ToString("d. MMMM yyyy");

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the date of the document as a short string.
        /// </summary>
        [TemplateTag("sdat")]
        public string Date
        {
            // This uses the same fallback as the long date, but there is no range check. MaxValue
            // is formatted as it is.
            get { return (Document.ActiveDate != DateTime.MinValue ? Document.ActiveDate : DateTime.Today).ToShortDateString(true); }
        }

        /// <summary>
        /// Gets Our Reference of the document.
        /// </summary>
        [TemplateTag("oref")]
        public string OurReference
        {
            get { return Document.OurRef; }
        }

        /// <summary>
        /// Gets the time of the document as a short string.
        /// </summary>
        [TemplateTag("time")]
        public string Time
        {
            // There is no fallback to today here. An unset active date is formatted as the time of
            // DateTime.MinValue, which is midnight.
            get { return Document.ActiveDate.ToShortTimeString(true); }
        }
        /// <summary>
        /// Gets Your Reference of the document.
        /// </summary>
        [TemplateTag("yref")]
        public string YourReference
        {
            get { return Document.YourRef; }
        }


        /// <summary>
        /// Gets the documents name or file name if a file template is used
        /// </summary>
        [TemplateTag("file")]
        public string FileName
        {
            get { return Document.Name; }
        }

        /// <summary>
        /// Gets the Active date of an electronic document
        /// </summary>
        [TemplateTag("dopa")]
        public string PublishActiveDate
        {
            get { return (string.Empty); }
        }
        /// <summary>
        /// Gets the Start date of an electronic document
        /// </summary>
        [TemplateTag("dops")]
        public string PublishStartDate
        {
            get
            {
                string retVal = string.Empty;
                if (!Document.PublishStartDate.IsNullOrEmpty())
                {
                    // The stored value must be exactly eight digits in yyyyMMdd form, read with
                    // the invariant culture. For example, "20141203" gives 3 December 2014. Any
                    // other form throws FormatException. The parsed date is written out as
                    // yyyy-MM-dd and then read back through Convert.ToDateTime, which uses the
                    // current culture.
                    DateTime _dt = Convert.ToDateTime(DateTime.ParseExact(Document.PublishStartDate, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                    if (_dt > DateTime.MinValue && _dt < DateTime.MaxValue)
                        retVal = _dt.ToShortDateString();
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets the End date of an electronic document
        /// </summary>
        [TemplateTag("dope")]
        public string PublishEndDate
        {
            get
            {
                string retVal = string.Empty;
                // An empty value and "0" both mean the document has no end date, so an empty
                // string is returned.
                if (!Document.PublishEndDate.IsNullOrEmpty() && Document.PublishEndDate != "0")
                {
                    // This has the same format rule as the start date: an eight-digit yyyyMMdd
                    // value, or else a FormatException.
                    DateTime _dt = Convert.ToDateTime(DateTime.ParseExact(Document.PublishEndDate, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                    if (_dt > DateTime.MinValue && _dt < DateTime.MaxValue)
                        retVal = _dt.ToShortDateString();
                }
                return retVal;

            }
        }
        /// <summary>
        /// Gets the SerialNumber of the document
        /// </summary>
        [TemplateTag("snum")]
        public string SerialNumber
        {
            get { return Document.SerialNumber; }
        }

        /// <summary>
        /// Gets the SuggestedDocumentId of the document
        /// </summary>
        [TemplateTag("dsug")]
        public int SuggestedDocumentId
        {
            get { return Document.SuggestedDocumentId; }
        }
        #region String User defined fields

        /// <summary>
        /// Gets string User Defined Field 1
        /// </summary>
        [TemplateTag("ds01")]
        public string UserDefinedFieldString1
        {
            // The string fields use indexes 1 to 49, which map to tags ds01 to ds49. The index
            // passed must match the number in the tag.
            get { return Document.GetUserDefinedString(1); }
        }

        /// <summary>
        /// Gets User Defined Field 2
        /// </summary>
        [TemplateTag("ds02")]
        public string UserDefinedFieldString2
        {
            get { return Document.GetUserDefinedString(2); }
        }

        /// <summary>
        /// Gets User Defined Field 3
        /// </summary>
        [TemplateTag("ds03")]
        public string UserDefinedFieldString3
        {
            get { return Document.GetUserDefinedString(3); }
        }

        /// <summary>
        /// Gets User Defined Field 4
        /// </summary>
        [TemplateTag("ds04")]
        public string UserDefinedFieldString4
        {
            get { return Document.GetUserDefinedString(4); }
        }

        /// <summary>
        /// Gets User Defined Field 5
        /// </summary>
        [TemplateTag("ds05")]
        public string UserDefinedFieldString5
        {
            get { return Document.GetUserDefinedString(5); }
        }

        /// <summary>
        /// Gets User Defined Field 6
        /// </summary>
        [TemplateTag("ds06")]
        public string UserDefinedFieldString6
        {
            get { return Document.GetUserDefinedString(6); }
        }


        /// <summary>
        /// Gets User Defined Field 7
        /// </summary>
        [TemplateTag("ds07")]
        public string UserDefinedFieldString7
        {
            get { return Document.GetUserDefinedString(7); }
        }

        /// <summary>
        /// Gets User Defined Field 8
        /// </summary>
        [TemplateTag("ds08")]
        public string UserDefinedFieldString8
        {
            get { return Document.GetUserDefinedString(8); }
        }

        /// <summary>
        /// Gets  User Defined Field 9
        /// </summary>
        [TemplateTag("ds09")]
        public string UserDefinedFieldString9
        {
            get { return Document.GetUserDefinedString(9); }
        }

        /// <summary>
        /// Gets  User Defined Field 10
        /// </summary>
        [TemplateTag("ds10")]
        public string UserDefinedFieldString10
        {
            get { return Document.GetUserDefinedString(10); }
        }

        /// <summary>
        /// Gets  User Defined Field 11
        /// </summary>
        [TemplateTag("ds11")]
        public string UserDefinedFieldString11
        {
            get { return Document.GetUserDefinedString(11); }
        }

        /// <summary>
        /// Gets User Defined Field 12
        /// </summary>
        [TemplateTag("ds12")]
        public string UserDefinedFieldString12
        {
            get { return Document.GetUserDefinedString(12); }
        }

        /// <summary>
        /// Gets User Defined Field 13
        /// </summary>
        [TemplateTag("ds13")]
        public string UserDefinedFieldString13
        {
            get { return Document.GetUserDefinedString(13); }
        }

        /// <summary>
        /// Gets User Defined Field 14
        /// </summary>
        [TemplateTag("ds14")]
        public string UserDefinedFieldString14
        {
            get { return Document.GetUserDefinedString(14); }
        }

        /// <summary>
        /// Gets User Defined Field 15
        /// </summary>
        [TemplateTag("ds15")]
        public string UserDefinedFieldString15
        {
            get { return Document.GetUserDefinedString(15); }
        }

        /// <summary>
        /// Gets User Defined Field 16
        /// </summary>
        [TemplateTag("ds16")]
        public string UserDefinedFieldString16
        {
            get { return Document.GetUserDefinedString(16); }
        }


        /// <summary>
        /// Gets User Defined Field 17
        /// </summary>
        [TemplateTag("ds17")]
        public string UserDefinedFieldString17
        {
            get { return Document.GetUserDefinedString(17); }
        }

        /// <summary>
        /// Gets User Defined Field 18
        /// </summary>
        [TemplateTag("ds18")]
        public string UserDefinedFieldString18
        {
            get { return Document.GetUserDefinedString(18); }
        }

        /// <summary>
        /// Gets  User Defined Field 19
        /// </summary>
        [TemplateTag("ds19")]
        public string UserDefinedFieldString19
        {
            get { return Document.GetUserDefinedString(19); }
        }

        /// <summary>
        /// Gets  User Defined Field 20
        /// </summary>
        [TemplateTag("ds20")]
        public string UserDefinedFieldString20
        {
            get { return Document.GetUserDefinedString(20); }
        }

        /// <summary>
        /// Gets  User Defined Field 21
        /// </summary>
        [TemplateTag("ds21")]
        public string UserDefinedFieldString21
        {
            get { return Document.GetUserDefinedString(21); }
        }

        /// <summary>
        /// Gets User Defined Field 22
        /// </summary>
        [TemplateTag("ds22")]
        public string UserDefinedFieldString22
        {
            get { return Document.GetUserDefinedString(22); }
        }

        /// <summary>
        /// Gets User Defined Field 23
        /// </summary>
        [TemplateTag("ds23")]
        public string UserDefinedFieldString23
        {
            get { return Document.GetUserDefinedString(23); }
        }

        /// <summary>
        /// Gets User Defined Field 24
        /// </summary>
        [TemplateTag("ds24")]
        public string UserDefinedFieldString24
        {
            get { return Document.GetUserDefinedString(24); }
        }


        /// <summary>
        /// Gets User Defined Field 25
        /// </summary>
        [TemplateTag("ds25")]
        public string UserDefinedFieldString25
        {
            get { return Document.GetUserDefinedString(25); }
        }

        /// <summary>
        /// Gets User Defined Field 26
        /// </summary>
        [TemplateTag("ds26")]
        public string UserDefinedFieldString26
        {
            get { return Document.GetUserDefinedString(26); }
        }

        /// <summary>
        /// Gets  User Defined Field 27
        /// </summary>
        [TemplateTag("ds27")]
        public string UserDefinedFieldString27
        {
            get { return Document.GetUserDefinedString(27); }
        }

        /// <summary>
        /// Gets  User Defined Field 28
        /// </summary>
        [TemplateTag("ds28")]
        public string UserDefinedFieldString28
        {
            get { return Document.GetUserDefinedString(28); }
        }

        /// <summary>
        /// Gets  User Defined Field 29
        /// </summary>
        [TemplateTag("ds29")]
        public string UserDefinedFieldString29
        {
            get { return Document.GetUserDefinedString(29); }
        }

        /// <summary>
        /// Gets User Defined Field 30
        /// </summary>
        [TemplateTag("ds30")]
        public string UserDefinedFieldString30
        {
            get { return Document.GetUserDefinedString(30); }
        }

        /// <summary>
        /// Gets User Defined Field 31
        /// </summary>
        [TemplateTag("ds31")]
        public string UserDefinedFieldString31
        {
            get { return Document.GetUserDefinedString(31); }
        }

        /// <summary>
        /// Gets User Defined Field 32
        /// </summary>
        [TemplateTag("ds32")]
        public string UserDefinedFieldString32
        {
            get { return Document.GetUserDefinedString(32); }
        }


        /// <summary>
        /// Gets User Defined Field 33
        /// </summary>
        [TemplateTag("ds33")]
        public string UserDefinedFieldString33
        {
            get { return Document.GetUserDefinedString(33); }
        }

        /// <summary>
        /// Gets User Defined Field 34
        /// </summary>
        [TemplateTag("ds34")]
        public string UserDefinedFieldString34
        {
            get { return Document.GetUserDefinedString(34); }
        }

        /// <summary>
        /// Gets  User Defined Field 35
        /// </summary>
        [TemplateTag("ds35")]
        public string UserDefinedFieldString35
        {
            get { return Document.GetUserDefinedString(35); }
        }

        /// <summary>
        /// Gets  User Defined Field 36
        /// </summary>
        [TemplateTag("ds36")]
        public string UserDefinedFieldString36
        {
            get { return Document.GetUserDefinedString(36); }
        }

        /// <summary>
        /// Gets  User Defined Field 37
        /// </summary>
        [TemplateTag("ds37")]
        public string UserDefinedFieldString37
        {
            get { return Document.GetUserDefinedString(37); }
        }

        /// <summary>
        /// Gets User Defined Field 38
        /// </summary>
        [TemplateTag("ds38")]
        public string UserDefinedFieldString38
        {
            get { return Document.GetUserDefinedString(38); }
        }

        /// <summary>
        /// Gets User Defined Field 39
        /// </summary>
        [TemplateTag("ds39")]
        public string UserDefinedFieldString39
        {
            get { return Document.GetUserDefinedString(39); }
        }

        /// <summary>
        /// Gets User Defined Field 40
        /// </summary>
        [TemplateTag("ds40")]
        public string UserDefinedFieldString40
        {
            get { return Document.GetUserDefinedString(40); }
        }


        /// <summary>
        /// Gets User Defined Field 41
        /// </summary>
        [TemplateTag("ds41")]
        public string UserDefinedFieldString41
        {
            get { return Document.GetUserDefinedString(41); }
        }

        /// <summary>
        /// Gets User Defined Field 42
        /// </summary>
        [TemplateTag("ds42")]
        public string UserDefinedFieldString42
        {
            get { return Document.GetUserDefinedString(42); }
        }

        /// <summary>
        /// Gets  User Defined Field 43
        /// </summary>
        [TemplateTag("ds43")]
        public string UserDefinedFieldString43
        {
            get { return Document.GetUserDefinedString(43); }
        }

        /// <summary>
        /// Gets  User Defined Field 44
        /// </summary>
        [TemplateTag("ds44")]
        public string UserDefinedFieldString44
        {
            get { return Document.GetUserDefinedString(44); }
        }

        /// <summary>
        /// Gets  User Defined Field 45
        /// </summary>
        [TemplateTag("ds45")]
        public string UserDefinedFieldString45
        {
            get { return Document.GetUserDefinedString(45); }
        }

        /// <summary>
        /// Gets User Defined Field 46
        /// </summary>
        [TemplateTag("ds46")]
        public string UserDefinedFieldString46
        {
            get { return Document.GetUserDefinedString(46); }
        }

        /// <summary>
        /// Gets User Defined Field 47
        /// </summary>
        [TemplateTag("ds47")]
        public string UserDefinedFieldString47
        {
            get { return Document.GetUserDefinedString(47); }
        }

        /// <summary>
        /// Gets User Defined Field 48
        /// </summary>
        [TemplateTag("ds48")]
        public string UserDefinedFieldString48
        {
            get { return Document.GetUserDefinedString(48); }
        }


        /// <summary>
        /// Gets User Defined Field 49
        /// </summary>
        [TemplateTag("ds49")]
        public string UserDefinedFieldString49
        {
            get { return Document.GetUserDefinedString(49); }
        }
        #endregion

        #region Decimal User Defined fields

        /// <summary>
        /// Gets User Defined Field 01
        /// </summary>
        [TemplateTag("df01")]
        public string UserDefinedFieldDecimal1
        {
            // The decimal fields use indexes 1 to 10, which map to tags df01 to df10. The provider
            // returns them already formatted as strings.
            get { return Document.GetUserDefinedDecimal(1); }
        }

        /// <summary>
        /// Gets User Defined Field 02
        /// </summary>
        [TemplateTag("df02")]
        public string UserDefinedFieldDecimal2
        {
            get { return Document.GetUserDefinedDecimal(2); }
        }

        /// <summary>
        /// Gets User Defined Field 03
        /// </summary>
        [TemplateTag("df03")]
        public string UserDefinedFieldDecimal3
        {
            get { return Document.GetUserDefinedDecimal(3); }
        }

        /// <summary>
        /// Gets User Defined Field 04
        /// </summary>
        [TemplateTag("df04")]
        public string UserDefinedFieldDecimal4
        {
            get { return Document.GetUserDefinedDecimal(4); }
        }

        /// <summary>
        /// Gets User Defined Field 05
        /// </summary>
        [TemplateTag("df05")]
        public string UserDefinedFieldDecimal5
        {
            get { return Document.GetUserDefinedDecimal(5); }
        }

        /// <summary>
        /// Gets User Defined Field 06
        /// </summary>
        [TemplateTag("df06")]
        public string UserDefinedFieldDecimal6
        {
            get { return Document.GetUserDefinedDecimal(6); }
        }

        /// <summary>
        /// Gets User Defined Field 07
        /// </summary>
        [TemplateTag("df07")]
        public string UserDefinedFieldDecimal7
        {
            get { return Document.GetUserDefinedDecimal(7); }
        }


        /// <summary>
        /// Gets User Defined Field 08
        /// </summary>
        [TemplateTag("df08")]
        public string UserDefinedFieldDecimal8
        {
            get { return Document.GetUserDefinedDecimal(8); }
        }

        /// <summary>
        /// Gets User Defined Field 09
        /// </summary>
        [TemplateTag("df09")]
        public string UserDefinedFieldDecimal9
        {
            get { return Document.GetUserDefinedDecimal(9); }
        }

        /// <summary>
        /// Gets User Defined Field 10
        /// </summary>
        [TemplateTag("df10")]
        public string UserDefinedFieldDecimal10
        {
            get { return Document.GetUserDefinedDecimal(10); }
        }

        #endregion

        #region Int User Defined fields

        /// <summary>
        /// Gets User Defined Field 01
        /// </summary>
        [TemplateTag("dl01")]
        public string UserDefinedFieldInt1
        {
            // The integer fields use indexes 1 to 60, which map to tags dl01 to dl60. The provider
            // returns them already formatted as strings.
            get { return Document.GetUserDefinedInt(1); }
        }

        /// <summary>
        /// Gets User Defined Field 02
        /// </summary>
        [TemplateTag("dl02")]
        public string UserDefinedFieldInt2
        {
            get { return Document.GetUserDefinedInt(2); }
        }

        /// <summary>
        /// Gets User Defined Field 03
        /// </summary>
        [TemplateTag("dl03")]
        public string UserDefinedFieldInt3
        {
            get { return Document.GetUserDefinedInt(3); }
        }

        /// <summary>
        /// Gets User Defined Field 04
        /// </summary>
        [TemplateTag("dl04")]
        public string UserDefinedFieldInt4
        {
            get { return Document.GetUserDefinedInt(4); }
        }

        /// <summary>
        /// Gets User Defined Field 05
        /// </summary>
        [TemplateTag("dl05")]
        public string UserDefinedFieldInt5
        {
            get { return Document.GetUserDefinedInt(5); }
        }

        /// <summary>
        /// Gets User Defined Field 06
        /// </summary>
        [TemplateTag("dl06")]
        public string UserDefinedFieldInt6
        {
            get { return Document.GetUserDefinedInt(6); }
        }

        /// <summary>
        /// Gets User Defined Field 07
        /// </summary>
        [TemplateTag("dl07")]
        public string UserDefinedFieldInt7
        {
            get { return Document.GetUserDefinedInt(7); }
        }


        /// <summary>
        /// Gets User Defined Field 08
        /// </summary>
        [TemplateTag("dl08")]
        public string UserDefinedFieldInt8
        {
            get { return Document.GetUserDefinedInt(8); }
        }

        /// <summary>
        /// Gets User Defined Field 09
        /// </summary>
        [TemplateTag("dl09")]
        public string UserDefinedFieldInt9
        {
            get { return Document.GetUserDefinedInt(9); }
        }

        /// <summary>
        /// Gets User Defined Field 10
        /// </summary>
        [TemplateTag("dl10")]
        public string UserDefinedFieldInt10
        {
            get { return Document.GetUserDefinedInt(10); }
        }

        /// <summary>
        /// Gets User Defined Field 11
        /// </summary>
        [TemplateTag("dl11")]
        public string UserDefinedFieldInt11
        {
            get { return Document.GetUserDefinedInt(11); }
        }


        /// <summary>
        /// Gets User Defined Field 12
        /// </summary>
        [TemplateTag("dl12")]
        public string UserDefinedFieldInt12
        {
            get { return Document.GetUserDefinedInt(12); }
        }

        /// <summary>
        /// Gets User Defined Field 13
        /// </summary>
        [TemplateTag("dl13")]
        public string UserDefinedFieldInt13
        {
            get { return Document.GetUserDefinedInt(13); }
        }

        /// <summary>
        /// Gets User Defined Field 14
        /// </summary>
        [TemplateTag("dl14")]
        public string UserDefinedFieldInt14
        {
            get { return Document.GetUserDefinedInt(14); }
        }


        /// <summary>
        /// Gets User Defined Field 15
        /// </summary>
        [TemplateTag("dl15")]
        public string UserDefinedFieldInt15
        {
            get { return Document.GetUserDefinedInt(15); }
        }

        /// <summary>
        /// Gets User Defined Field 16
        /// </summary>
        [TemplateTag("dl16")]
        public string UserDefinedFieldInt16
        {
            get { return Document.GetUserDefinedInt(16); }
        }

        /// <summary>
        /// Gets User Defined Field 17
        /// </summary>
        [TemplateTag("dl17")]
        public string UserDefinedFieldInt17
        {
            get { return Document.GetUserDefinedInt(17); }
        }


        /// <summary>
        /// Gets User Defined Field 18
        /// </summary>
        [TemplateTag("dl18")]
        public string UserDefinedFieldInt18
        {
            get { return Document.GetUserDefinedInt(18); }
        }

        /// <summary>
        /// Gets User Defined Field 19
        /// </summary>
        [TemplateTag("dl19")]
        public string UserDefinedFieldInt19
        {
            get { return Document.GetUserDefinedInt(19); }
        }

        /// <summary>
        /// Gets User Defined Field 20
        /// </summary>
        [TemplateTag("dl20")]
        public string UserDefinedFieldInt20
        {
            get { return Document.GetUserDefinedInt(20); }
        }


        /// <summary>
        /// Gets User Defined Field 21
        /// </summary>
        [TemplateTag("dl21")]
        public string UserDefinedFieldInt21
        {
            get { return Document.GetUserDefinedInt(21); }
        }

        /// <summary>
        /// Gets User Defined Field 22
        /// </summary>
        [TemplateTag("dl22")]
        public string UserDefinedFieldInt22
        {
            get { return Document.GetUserDefinedInt(22); }
        }

        /// <summary>
        /// Gets User Defined Field 23
        /// </summary>
        [TemplateTag("dl23")]
        public string UserDefinedFieldInt23
        {
            get { return Document.GetUserDefinedInt(23); }
        }

        /// <summary>
        /// Gets User Defined Field 24
        /// </summary>
        [TemplateTag("dl24")]
        public string UserDefinedFieldInt24
        {
            get { return Document.GetUserDefinedInt(24); }
        }

        /// <summary>
        /// Gets User Defined Field 25
        /// </summary>
        [TemplateTag("dl25")]
        public string UserDefinedFieldInt25
        {
            get { return Document.GetUserDefinedInt(25); }
        }


        /// <summary>
        /// Gets User Defined Field 26
        /// </summary>
        [TemplateTag("dl26")]
        public string UserDefinedFieldInt26
        {
            get { return Document.GetUserDefinedInt(26); }
        }

        /// <summary>
        /// Gets User Defined Field 27
        /// </summary>
        [TemplateTag("dl27")]
        public string UserDefinedFieldInt27
        {
            get { return Document.GetUserDefinedInt(27); }
        }

        /// <summary>
        /// Gets User Defined Field 28
        /// </summary>
        [TemplateTag("dl28")]
        public string UserDefinedFieldInt28
        {
            get { return Document.GetUserDefinedInt(28); }
        }


        /// <summary>
        /// Gets User Defined Field 29
        /// </summary>
        [TemplateTag("dl29")]
        public string UserDefinedFieldInt29
        {
            get { return Document.GetUserDefinedInt(29); }
        }

        /// <summary>
        /// Gets User Defined Field 30
        /// </summary>
        [TemplateTag("dl30")]
        public string UserDefinedFieldInt30
        {
            get { return Document.GetUserDefinedInt(30); }
        }

        /// <summary>
        /// Gets User Defined Field 31
        /// </summary>
        [TemplateTag("dl31")]
        public string UserDefinedFieldInt31
        {
            get { return Document.GetUserDefinedInt(31); }
        }

        /// <summary>
        /// Gets User Defined Field 32
        /// </summary>
        [TemplateTag("dl32")]
        public string UserDefinedFieldInt32
        {
            get { return Document.GetUserDefinedInt(32); }
        }

        /// <summary>
        /// Gets User Defined Field 33
        /// </summary>
        [TemplateTag("dl33")]
        public string UserDefinedFieldInt33
        {
            get { return Document.GetUserDefinedInt(33); }
        }

        /// <summary>
        /// Gets User Defined Field 34
        /// </summary>
        [TemplateTag("dl34")]
        public string UserDefinedFieldInt34
        {
            get { return Document.GetUserDefinedInt(34); }
        }

        /// <summary>
        /// Gets User Defined Field 35
        /// </summary>
        [TemplateTag("dl35")]
        public string UserDefinedFieldInt35
        {
            get { return Document.GetUserDefinedInt(35); }
        }


        /// <summary>
        /// Gets User Defined Field 36
        /// </summary>
        [TemplateTag("dl36")]
        public string UserDefinedFieldInt36
        {
            get { return Document.GetUserDefinedInt(36); }
        }

        /// <summary>
        /// Gets User Defined Field 37
        /// </summary>
        [TemplateTag("dl37")]
        public string UserDefinedFieldInt37
        {
            get { return Document.GetUserDefinedInt(37); }
        }

        /// <summary>
        /// Gets User Defined Field 38
        /// </summary>
        [TemplateTag("dl38")]
        public string UserDefinedFieldInt38
        {
            get { return Document.GetUserDefinedInt(38); }
        }


        /// <summary>
        /// Gets User Defined Field 39
        /// </summary>
        [TemplateTag("dl39")]
        public string UserDefinedFieldInt39
        {
            get { return Document.GetUserDefinedInt(39); }
        }

        /// <summary>
        /// Gets User Defined Field 40
        /// </summary>
        [TemplateTag("dl40")]
        public string UserDefinedFieldInt40
        {
            get { return Document.GetUserDefinedInt(40); }
        }

        /// <summary>
        /// Gets User Defined Field 41
        /// </summary>
        [TemplateTag("dl41")]
        public string UserDefinedFieldInt41
        {
            get { return Document.GetUserDefinedInt(41); }
        }

        /// <summary>
        /// Gets User Defined Field 42
        /// </summary>
        [TemplateTag("dl42")]
        public string UserDefinedFieldInt42
        {
            get { return Document.GetUserDefinedInt(42); }
        }

        /// <summary>
        /// Gets User Defined Field 43
        /// </summary>
        [TemplateTag("dl43")]
        public string UserDefinedFieldInt43
        {
            get { return Document.GetUserDefinedInt(43); }
        }

        /// <summary>
        /// Gets User Defined Field 44
        /// </summary>
        [TemplateTag("dl44")]
        public string UserDefinedFieldInt44
        {
            get { return Document.GetUserDefinedInt(44); }
        }


        /// <summary>
        /// Gets User Defined Field 45
        /// </summary>
        [TemplateTag("dl45")]
        public string UserDefinedFieldInt45
        {
            get { return Document.GetUserDefinedInt(45); }
        }

        /// <summary>
        /// Gets User Defined Field 46
        /// </summary>
        [TemplateTag("dl46")]
        public string UserDefinedFieldInt46
        {
            get { return Document.GetUserDefinedInt(46); }
        }

        /// <summary>
        /// Gets User Defined Field 47
        /// </summary>
        [TemplateTag("dl47")]
        public string UserDefinedFieldInt47
        {
            get { return Document.GetUserDefinedInt(47); }
        }

        /// <summary>
        /// Gets User Defined Field 48
        /// </summary>
        [TemplateTag("dl48")]
        public string UserDefinedFieldInt48
        {
            get { return Document.GetUserDefinedInt(48); }
        }

        /// <summary>
        /// Gets User Defined Field 49
        /// </summary>
        [TemplateTag("dl49")]
        public string UserDefinedFieldInt49
        {
            get { return Document.GetUserDefinedInt(49); }
        }

        /// <summary>
        /// Gets User Defined Field 50
        /// </summary>
        [TemplateTag("dl50")]
        public string UserDefinedFieldInt50
        {
            get { return Document.GetUserDefinedInt(50); }
        }

        /// <summary>
        /// Gets User Defined Field 51
        /// </summary>
        [TemplateTag("dl51")]
        public string UserDefinedFieldInt51
        {
            get { return Document.GetUserDefinedInt(51); }
        }

        /// <summary>
        /// Gets User Defined Field 52
        /// </summary>
        [TemplateTag("dl52")]
        public string UserDefinedFieldInt52
        {
            get { return Document.GetUserDefinedInt(52); }
        }

        /// <summary>
        /// Gets User Defined Field 53
        /// </summary>
        [TemplateTag("dl53")]
        public string UserDefinedFieldInt53
        {
            get { return Document.GetUserDefinedInt(53); }
        }

        /// <summary>
        /// Gets User Defined Field 54
        /// </summary>
        [TemplateTag("dl54")]
        public string UserDefinedFieldInt54
        {
            get { return Document.GetUserDefinedInt(54); }
        }

        /// <summary>
        /// Gets User Defined Field 55
        /// </summary>
        [TemplateTag("dl55")]
        public string UserDefinedFieldInt55
        {
            get { return Document.GetUserDefinedInt(55); }
        }

        /// <summary>
        /// Gets User Defined Field 56
        /// </summary>
        [TemplateTag("dl56")]
        public string UserDefinedFieldInt56
        {
            get { return Document.GetUserDefinedInt(56); }
        }

        /// <summary>
        /// Gets User Defined Field 57
        /// </summary>
        [TemplateTag("dl57")]
        public string UserDefinedFieldInt57
        {
            get { return Document.GetUserDefinedInt(57); }
        }

        /// <summary>
        /// Gets User Defined Field 58
        /// </summary>
        [TemplateTag("dl58")]
        public string UserDefinedFieldInt58
        {
            get { return Document.GetUserDefinedInt(58); }
        }

        /// <summary>
        /// Gets User Defined Field 59
        /// </summary>
        [TemplateTag("dl59")]
        public string UserDefinedFieldInt59
        {
            get { return Document.GetUserDefinedInt(59); }
        }

        /// <summary>
        /// Gets User Defined Field 60
        /// </summary>
        [TemplateTag("dl60")]
        public string UserDefinedFieldInt60
        {
            get { return Document.GetUserDefinedInt(60); }
        }

        #endregion
    }
}
