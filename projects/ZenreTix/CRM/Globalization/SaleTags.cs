/*
 * Exposes one sale's fields as named template tags, each of which reads from a single sale object
 * that is built on first use and then kept for the life of the instance. The constructor only
 * records the sale id. The Sale getter builds the object through ClassFactory from the inherited
 * Data plus that id, and throws SoNotSupportedException when the factory yields nothing. Every
 * tagged member goes through Sale, so whichever tag is read first pays for the lookup, and reading
 * any tag can raise that exception. Most members pass values straight through, while the date tags
 * parse compact yyyyMMdd strings and return culture-dependent short dates, or an empty string when
 * there is no usable date.
 */
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.IO;
using System;
using System.Threading.Tasks;
namespace ZenreTix.CRM.Globalization
{
    /// <summary>
    /// Tag container for a single sale, identified by the id given to the constructor. Each public
    /// member carries a TemplateTag attribute with a four-character code, and all sale data reaches
    /// these members through the lazily built Sale property.
    /// </summary>
    public class SaleTags : TagContainer
    {
        /// <summary>
        /// Cached sale object, which stays null until Sale first runs. It is protected, so a
        /// subclass that assigns it before any tag is read makes the getter skip the factory
        /// entirely.
        /// </summary>
        protected ISaleInfo2 _sale;
        /// <summary>
        /// Id handed to the factory when the sale object is built. It is read nowhere else in this
        /// class, so the id tag reports the value that comes from the sale object itself.
        /// </summary>
        private readonly int _saleId;

        /// <summary>
        /// Only stores the id and never touches the factory, so any failure to obtain the sale
        /// surfaces on the first tag read instead of at construction.
        /// </summary>
        public SaleTags(int saleId)
        {
            _saleId = saleId;
        }

        /// <summary>
        /// Lazily builds and caches the sale object. The null check means the factory runs at most
        /// once per instance as long as it succeeds. After a failed attempt _sale is still null, so
        /// the next access calls the factory again and throws again if it still returns null.
        /// </summary>
        protected ISaleInfo2 Sale
        {
            get
            {
                if (_sale == null)
                {
                    // Builds the factory's argument array by combining the base class's Data with
                    // the sale id through Util.CollectionOps.AddToArray, then passes it to
                    // ClassFactory.Create along with the requested interface type.
                    object[] info = Util.CollectionOps.AddToArray(Data, _saleId);
                    // Casting a null result to the interface gives null rather than throwing, so a
                    // missing object passes through the cast and is caught by the check below.
                    _sale = (ISaleInfo2)ClassFactory.Create(typeof(ISaleInfo2), info);
                    if (_sale == null)
                    {
                        // Turns a null factory result into SoNotSupportedException, so callers see
                        // one exception type when no sale object can be produced in the current
                        // context, rather than a NullReferenceException on a later member access.
                        throw new SoNotSupportedException("It is not possible to obtain sale data in the given context.");
                    }
                }
                // Every later access returns this same instance, so all tags of one container read
                // from one sale object.
                return _sale;
            }
        }

        /// <summary>
        /// Returns an already completed task, so the cancellation token is never observed. Sale is
        /// evaluated before Task.FromResult, so a failure to obtain the sale throws straight out of
        /// this call instead of producing a faulted task.
        /// </summary>
        [TemplateTag("said")]
        public override Task<int> GetIdAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return Task.FromResult(Sale.SaleId);
        }

        #region User Defined Fields String
        /// <summary>
        /// First of 49 string user-defined fields, ss01 to ss49. Each property passes its number,
        /// starting at 1, unchanged to GetUserDefinedString, and the tag's two-digit suffix matches
        /// that number, so ss07 reads field 7. A new field needs a new property with both the
        /// attribute code and the argument kept in step.
        /// </summary>
        [TemplateTag("ss01")]
        public string UserDefinedFieldString1
        {
            get
            {
                return Sale.GetUserDefinedString(1);
            }
        }

        [TemplateTag("ss02")]
        public string UserDefinedFieldString2
        {
            get
            {
                return Sale.GetUserDefinedString(2);
            }
        }

        [TemplateTag("ss03")]
        public string UserDefinedFieldString3
        {
            get
            {
                return Sale.GetUserDefinedString(3);
            }
        }

        [TemplateTag("ss04")]
        public string UserDefinedFieldString4
        {
            get
            {
                return Sale.GetUserDefinedString(4);
            }
        }

        [TemplateTag("ss05")]
        public string UserDefinedFieldString5
        {
            get
            {
                return Sale.GetUserDefinedString(5);
            }
        }

        [TemplateTag("ss06")]
        public string UserDefinedFieldString6
        {
            get
            {
                return Sale.GetUserDefinedString(6);
            }
        }

        [TemplateTag("ss07")]
        public string UserDefinedFieldString7
        {
            get
            {
                return Sale.GetUserDefinedString(7);
            }
        }

        [TemplateTag("ss08")]
        public string UserDefinedFieldString8
        {
            get
            {
                return Sale.GetUserDefinedString(8);
            }
        }

        [TemplateTag("ss09")]
        public string UserDefinedFieldString9
        {
            get
            {
                return Sale.GetUserDefinedString(9);
            }
        }

        [TemplateTag("ss10")]
        public string UserDefinedFieldString10
        {
            get
            {
                return Sale.GetUserDefinedString(10);
            }
        }

        [TemplateTag("ss11")]
        public string UserDefinedFieldString11
        {
            get
            {
                return Sale.GetUserDefinedString(11);
            }
        }

        [TemplateTag("ss12")]
        public string UserDefinedFieldString12
        {
            get
            {
                return Sale.GetUserDefinedString(12);
            }
        }

        [TemplateTag("ss13")]
        public string UserDefinedFieldString13
        {
            get
            {
                return Sale.GetUserDefinedString(13);
            }
        }

        [TemplateTag("ss14")]
        public string UserDefinedFieldString14
        {
            get
            {
                return Sale.GetUserDefinedString(14);
            }
        }

        [TemplateTag("ss15")]
        public string UserDefinedFieldString15
        {
            get
            {
                return Sale.GetUserDefinedString(15);
            }
        }

        [TemplateTag("ss16")]
        public string UserDefinedFieldString16
        {
            get
            {
                return Sale.GetUserDefinedString(16);
            }
        }

        [TemplateTag("ss17")]
        public string UserDefinedFieldString17
        {
            get
            {
                return Sale.GetUserDefinedString(17);
            }
        }

        [TemplateTag("ss18")]
        public string UserDefinedFieldString18
        {
            get
            {
                return Sale.GetUserDefinedString(18);
            }
        }

        [TemplateTag("ss19")]
        public string UserDefinedFieldString19
        {
            get
            {
                return Sale.GetUserDefinedString(19);
            }
        }

        [TemplateTag("ss20")]
        public string UserDefinedFieldString20
        {
            get
            {
                return Sale.GetUserDefinedString(20);
            }
        }

        [TemplateTag("ss21")]
        public string UserDefinedFieldString21
        {
            get
            {
                return Sale.GetUserDefinedString(21);
            }
        }

        [TemplateTag("ss22")]
        public string UserDefinedFieldString22
        {
            get
            {
                return Sale.GetUserDefinedString(22);
            }
        }

        [TemplateTag("ss23")]
        public string UserDefinedFieldString23
        {
            get
            {
                return Sale.GetUserDefinedString(23);
            }
        }

        [TemplateTag("ss24")]
        public string UserDefinedFieldString24
        {
            get
            {
                return Sale.GetUserDefinedString(24);
            }
        }

        [TemplateTag("ss25")]
        public string UserDefinedFieldString25
        {
            get
            {
                return Sale.GetUserDefinedString(25);
            }
        }

        [TemplateTag("ss26")]
        public string UserDefinedFieldString26
        {
            get
            {
                return Sale.GetUserDefinedString(26);
            }
        }

        [TemplateTag("ss27")]
        public string UserDefinedFieldString27
        {
            get
            {
                return Sale.GetUserDefinedString(27);
            }
        }

        [TemplateTag("ss28")]
        public string UserDefinedFieldString28
        {
            get
            {
                return Sale.GetUserDefinedString(28);
            }
        }

        [TemplateTag("ss29")]
        public string UserDefinedFieldString29
        {
            get
            {
                return Sale.GetUserDefinedString(29);
            }
        }

        [TemplateTag("ss30")]
        public string UserDefinedFieldString30
        {
            get
            {
                return Sale.GetUserDefinedString(30);
            }
        }

        [TemplateTag("ss31")]
        public string UserDefinedFieldString31
        {
            get
            {
                return Sale.GetUserDefinedString(31);
            }
        }

        [TemplateTag("ss32")]
        public string UserDefinedFieldString32
        {
            get
            {
                return Sale.GetUserDefinedString(32);
            }
        }

        [TemplateTag("ss33")]
        public string UserDefinedFieldString33
        {
            get
            {
                return Sale.GetUserDefinedString(33);
            }
        }

        [TemplateTag("ss34")]
        public string UserDefinedFieldString34
        {
            get
            {
                return Sale.GetUserDefinedString(34);
            }
        }

        [TemplateTag("ss35")]
        public string UserDefinedFieldString35
        {
            get
            {
                return Sale.GetUserDefinedString(35);
            }
        }

        [TemplateTag("ss36")]
        public string UserDefinedFieldString36
        {
            get
            {
                return Sale.GetUserDefinedString(36);
            }
        }

        [TemplateTag("ss37")]
        public string UserDefinedFieldString37
        {
            get
            {
                return Sale.GetUserDefinedString(37);
            }
        }

        [TemplateTag("ss38")]
        public string UserDefinedFieldString38
        {
            get
            {
                return Sale.GetUserDefinedString(38);
            }
        }

        [TemplateTag("ss39")]
        public string UserDefinedFieldString39
        {
            get
            {
                return Sale.GetUserDefinedString(39);
            }
        }

        [TemplateTag("ss40")]
        public string UserDefinedFieldString40
        {
            get
            {
                return Sale.GetUserDefinedString(40);
            }
        }

        [TemplateTag("ss41")]
        public string UserDefinedFieldString41
        {
            get
            {
                return Sale.GetUserDefinedString(41);
            }
        }

        [TemplateTag("ss42")]
        public string UserDefinedFieldString42
        {
            get
            {
                return Sale.GetUserDefinedString(42);
            }
        }

        [TemplateTag("ss43")]
        public string UserDefinedFieldString43
        {
            get
            {
                return Sale.GetUserDefinedString(43);
            }
        }

        [TemplateTag("ss44")]
        public string UserDefinedFieldString44
        {
            get
            {
                return Sale.GetUserDefinedString(44);
            }
        }

        [TemplateTag("ss45")]
        public string UserDefinedFieldString45
        {
            get
            {
                return Sale.GetUserDefinedString(45);
            }
        }

        [TemplateTag("ss46")]
        public string UserDefinedFieldString46
        {
            get
            {
                return Sale.GetUserDefinedString(46);
            }
        }

        [TemplateTag("ss47")]
        public string UserDefinedFieldString47
        {
            get
            {
                return Sale.GetUserDefinedString(47);
            }
        }

        [TemplateTag("ss48")]
        public string UserDefinedFieldString48
        {
            get
            {
                return Sale.GetUserDefinedString(48);
            }
        }

        [TemplateTag("ss49")]
        public string UserDefinedFieldString49
        {
            get
            {
                // Last string field. The range stops at 49, so no member in this class carries an
                // ss50 tag.
                return Sale.GetUserDefinedString(49);
            }
        }
        #endregion

        #region User Defined Fields Decimal

        /// <summary>
        /// Ten decimal user-defined fields, sf01 to sf10, which follow the same number-to-argument
        /// pattern as the string fields. The properties are typed string, so whatever
        /// GetUserDefinedDecimal returns reaches the template as text, with no numeric formatting
        /// applied in this class.
        /// </summary>
        [TemplateTag("sf01")]
        public string UserDefinedFieldDecimal1
        {
            get
            {
                return Sale.GetUserDefinedDecimal(1);
            }
        }

        [TemplateTag("sf02")]
        public string UserDefinedFieldDecimal2
        {
            get
            {
                return Sale.GetUserDefinedDecimal(2);
            }
        }

        [TemplateTag("sf03")]
        public string UserDefinedFieldDecimal3
        {
            get
            {
                return Sale.GetUserDefinedDecimal(3);
            }
        }

        [TemplateTag("sf04")]
        public string UserDefinedFieldDecimal4
        {
            get
            {
                return Sale.GetUserDefinedDecimal(4);
            }
        }

        [TemplateTag("sf05")]
        public string UserDefinedFieldDecimal5
        {
            get
            {
                return Sale.GetUserDefinedDecimal(5);
            }
        }

        [TemplateTag("sf06")]
        public string UserDefinedFieldDecimal6
        {
            get
            {
                return Sale.GetUserDefinedDecimal(6);
            }
        }

        [TemplateTag("sf07")]
        public string UserDefinedFieldDecimal7
        {
            get
            {
                return Sale.GetUserDefinedDecimal(7);
            }
        }

        [TemplateTag("sf08")]
        public string UserDefinedFieldDecimal8
        {
            get
            {
                return Sale.GetUserDefinedDecimal(8);
            }
        }

        [TemplateTag("sf09")]
        public string UserDefinedFieldDecimal9
        {
            get
            {
                return Sale.GetUserDefinedDecimal(9);
            }
        }

        [TemplateTag("sf10")]
        public string UserDefinedFieldDecimal10
        {
            get
            {
                return Sale.GetUserDefinedDecimal(10);
            }
        }

        #endregion

        #region User Defined Field int

        /// <summary>
        /// Sixty integer user-defined fields, sl01 to sl60, the largest of the three numbered
        /// groups. As with the decimal group, the value is returned as a string, so the number's
        /// text form is whatever GetUserDefinedInt produces.
        /// </summary>
        [TemplateTag("sl01")]
        public string UserDefinedFieldInt1
        {
            get
            {
                return Sale.GetUserDefinedInt(1);
            }
        }

        [TemplateTag("sl02")]
        public string UserDefinedFieldInt2
        {
            get
            {
                return Sale.GetUserDefinedInt(2);
            }
        }

        [TemplateTag("sl03")]
        public string UserDefinedFieldInt3
        {
            get
            {
                return Sale.GetUserDefinedInt(3);
            }
        }

        [TemplateTag("sl04")]
        public string UserDefinedFieldInt4
        {
            get
            {
                return Sale.GetUserDefinedInt(4);
            }
        }

        [TemplateTag("sl05")]
        public string UserDefinedFieldInt5
        {
            get
            {
                return Sale.GetUserDefinedInt(5);
            }
        }

        [TemplateTag("sl06")]
        public string UserDefinedFieldInt6
        {
            get
            {
                return Sale.GetUserDefinedInt(6);
            }
        }

        [TemplateTag("sl07")]
        public string UserDefinedFieldInt7
        {
            get
            {
                return Sale.GetUserDefinedInt(7);
            }
        }

        [TemplateTag("sl08")]
        public string UserDefinedFieldInt8
        {
            get
            {
                return Sale.GetUserDefinedInt(8);
            }
        }

        [TemplateTag("sl09")]
        public string UserDefinedFieldInt9
        {
            get
            {
                return Sale.GetUserDefinedInt(9);
            }
        }

        [TemplateTag("sl10")]
        public string UserDefinedFieldInt10
        {
            get
            {
                return Sale.GetUserDefinedInt(10);
            }
        }

        [TemplateTag("sl11")]
        public string UserDefinedFieldInt11
        {
            get
            {
                return Sale.GetUserDefinedInt(11);
            }
        }

        [TemplateTag("sl12")]
        public string UserDefinedFieldInt12
        {
            get
            {
                return Sale.GetUserDefinedInt(12);
            }
        }

        [TemplateTag("sl13")]
        public string UserDefinedFieldInt13
        {
            get
            {
                return Sale.GetUserDefinedInt(13);
            }
        }

        [TemplateTag("sl14")]
        public string UserDefinedFieldInt14
        {
            get
            {
                return Sale.GetUserDefinedInt(14);
            }
        }

        [TemplateTag("sl15")]
        public string UserDefinedFieldInt15
        {
            get
            {
                return Sale.GetUserDefinedInt(15);
            }
        }

        [TemplateTag("sl16")]
        public string UserDefinedFieldInt16
        {
            get
            {
                return Sale.GetUserDefinedInt(16);
            }
        }

        [TemplateTag("sl17")]
        public string UserDefinedFieldInt17
        {
            get
            {
                return Sale.GetUserDefinedInt(17);
            }
        }

        [TemplateTag("sl18")]
        public string UserDefinedFieldInt18
        {
            get
            {
                return Sale.GetUserDefinedInt(18);
            }
        }

        [TemplateTag("sl19")]
        public string UserDefinedFieldInt19
        {
            get
            {
                return Sale.GetUserDefinedInt(19);
            }
        }

        [TemplateTag("sl20")]
        public string UserDefinedFieldInt20
        {
            get
            {
                return Sale.GetUserDefinedInt(20);
            }
        }

        [TemplateTag("sl21")]
        public string UserDefinedFieldInt21
        {
            get
            {
                return Sale.GetUserDefinedInt(21);
            }
        }

        [TemplateTag("sl22")]
        public string UserDefinedFieldInt22
        {
            get
            {
                return Sale.GetUserDefinedInt(22);
            }
        }

        [TemplateTag("sl23")]
        public string UserDefinedFieldInt23
        {
            get
            {
                return Sale.GetUserDefinedInt(23);
            }
        }

        [TemplateTag("sl24")]
        public string UserDefinedFieldInt24
        {
            get
            {
                return Sale.GetUserDefinedInt(24);
            }
        }

        [TemplateTag("sl25")]
        public string UserDefinedFieldInt25
        {
            get
            {
                return Sale.GetUserDefinedInt(25);
            }
        }

        [TemplateTag("sl26")]
        public string UserDefinedFieldInt26
        {
            get
            {
                return Sale.GetUserDefinedInt(26);
            }
        }

        [TemplateTag("sl27")]
        public string UserDefinedFieldInt27
        {
            get
            {
                return Sale.GetUserDefinedInt(27);
            }
        }

        [TemplateTag("sl28")]
        public string UserDefinedFieldInt28
        {
            get
            {
                return Sale.GetUserDefinedInt(28);
            }
        }

        [TemplateTag("sl29")]
        public string UserDefinedFieldInt29
        {
            get
            {
                return Sale.GetUserDefinedInt(29);
            }
        }

        [TemplateTag("sl30")]
        public string UserDefinedFieldInt30
        {
            get
            {
                return Sale.GetUserDefinedInt(30);
            }
        }

        [TemplateTag("sl31")]
        public string UserDefinedFieldInt31
        {
            get
            {
                return Sale.GetUserDefinedInt(31);
            }
        }

        [TemplateTag("sl32")]
        public string UserDefinedFieldInt32
        {
            get
            {
                return Sale.GetUserDefinedInt(32);
            }
        }

        [TemplateTag("sl33")]
        public string UserDefinedFieldInt33
        {
            get
            {
                return Sale.GetUserDefinedInt(33);
            }
        }

        [TemplateTag("sl34")]
        public string UserDefinedFieldInt34
        {
            get
            {
                return Sale.GetUserDefinedInt(34);
            }
        }

        [TemplateTag("sl35")]
        public string UserDefinedFieldInt35
        {
            get
            {
                return Sale.GetUserDefinedInt(35);
            }
        }

        [TemplateTag("sl36")]
        public string UserDefinedFieldInt36
        {
            get
            {
                return Sale.GetUserDefinedInt(36);
            }
        }

        [TemplateTag("sl37")]
        public string UserDefinedFieldInt37
        {
            get
            {
                return Sale.GetUserDefinedInt(37);
            }
        }

        [TemplateTag("sl38")]
        public string UserDefinedFieldInt38
        {
            get
            {
                return Sale.GetUserDefinedInt(38);
            }
        }

        [TemplateTag("sl39")]
        public string UserDefinedFieldInt39
        {
            get
            {
                return Sale.GetUserDefinedInt(39);
            }
        }

        [TemplateTag("sl40")]
        public string UserDefinedFieldInt40
        {
            get
            {
                return Sale.GetUserDefinedInt(40);
            }
        }

        [TemplateTag("sl41")]
        public string UserDefinedFieldInt41
        {
            get
            {
                return Sale.GetUserDefinedInt(41);
            }
        }

        [TemplateTag("sl42")]
        public string UserDefinedFieldInt42
        {
            get
            {
                return Sale.GetUserDefinedInt(42);
            }
        }

        [TemplateTag("sl43")]
        public string UserDefinedFieldInt43
        {
            get
            {
                return Sale.GetUserDefinedInt(43);
            }
        }

        [TemplateTag("sl44")]
        public string UserDefinedFieldInt44
        {
            get
            {
                return Sale.GetUserDefinedInt(44);
            }
        }

        [TemplateTag("sl45")]
        public string UserDefinedFieldInt45
        {
            get
            {
                return Sale.GetUserDefinedInt(45);
            }
        }

        [TemplateTag("sl46")]
        public string UserDefinedFieldInt46
        {
            get
            {
                return Sale.GetUserDefinedInt(46);
            }
        }

        [TemplateTag("sl47")]
        public string UserDefinedFieldInt47
        {
            get
            {
                return Sale.GetUserDefinedInt(47);
            }
        }

        [TemplateTag("sl48")]
        public string UserDefinedFieldInt48
        {
            get
            {
                return Sale.GetUserDefinedInt(48);
            }
        }

        [TemplateTag("sl49")]
        public string UserDefinedFieldInt49
        {
            get
            {
                return Sale.GetUserDefinedInt(49);
            }
        }

        [TemplateTag("sl50")]
        public string UserDefinedFieldInt50
        {
            get
            {
                return Sale.GetUserDefinedInt(50);
            }
        }

        [TemplateTag("sl51")]
        public string UserDefinedFieldInt51
        {
            get
            {
                return Sale.GetUserDefinedInt(51);
            }
        }

        [TemplateTag("sl52")]
        public string UserDefinedFieldInt52
        {
            get
            {
                return Sale.GetUserDefinedInt(52);
            }
        }

        [TemplateTag("sl53")]
        public string UserDefinedFieldInt53
        {
            get
            {
                return Sale.GetUserDefinedInt(53);
            }
        }

        [TemplateTag("sl54")]
        public string UserDefinedFieldInt54
        {
            get
            {
                return Sale.GetUserDefinedInt(54);
            }
        }

        [TemplateTag("sl55")]
        public string UserDefinedFieldInt55
        {
            get
            {
                return Sale.GetUserDefinedInt(55);
            }
        }

        [TemplateTag("sl56")]
        public string UserDefinedFieldInt56
        {
            get
            {
                return Sale.GetUserDefinedInt(56);
            }
        }

        [TemplateTag("sl57")]
        public string UserDefinedFieldInt57
        {
            get
            {
                return Sale.GetUserDefinedInt(57);
            }
        }

        [TemplateTag("sl58")]
        public string UserDefinedFieldInt58
        {
            get
            {
                return Sale.GetUserDefinedInt(58);
            }
        }

        [TemplateTag("sl59")]
        public string UserDefinedFieldInt59
        {
            get
            {
                return Sale.GetUserDefinedInt(59);
            }
        }

        [TemplateTag("sl60")]
        public string UserDefinedFieldInt60
        {
            get
            {
                return Sale.GetUserDefinedInt(60);
            }
        }

        #endregion
        /// <summary>
        /// From here on the tags map to fixed sale fields rather than numbered ones. Plain string
        /// members such as this one return the sale's value unchanged, null included, with no
        /// default put in its place.
        /// </summary>
        [TemplateTag("sati")]
        public string Title
        {
            get
            {
                return Sale.Title;
            }
        }

        /// <summary>
        /// Returned as a double rather than text, so number formatting is left to whatever renders
        /// the tag. The currency is a separate tag, sacu.
        /// </summary>
        [TemplateTag("saam")]
        public double Amount
        {
            get
            {
                return Sale.Amount;
            }
        }

        [TemplateTag("sacu")]
        public string Currency
        {
            get
            {
                return Sale.Currency;
            }
        }

        /// <summary>
        /// Text value of the sale's associate. The numeric AssociateId is exposed separately under
        /// saci.
        /// </summary>
        [TemplateTag("saau")]
        public string Associate
        {
            get
            {
                return Sale.Associate;
            }
        }

        [TemplateTag("sanu")]
        public string Number
        {
            get
            {
                return Sale.Number;
            }
        }

        /// <summary>
        /// Converts the stored yyyyMMdd string into a short date. A null or empty value yields an
        /// empty string. Any non-empty value that does not match the pattern exactly, such as one
        /// with separators or only six digits, makes ParseExact throw a FormatException out of the
        /// getter.
        /// </summary>
        [TemplateTag("saps")]
        public string PublishStartDate
        {
            get
            {
                // Empty string is the default result, returned both for a missing value and for a
                // parsed date that lands on a DateTime sentinel.
                string ret = string.Empty;

                if (!String.IsNullOrEmpty(Sale.PublishStartDate))
                {
                    // ParseExact uses the invariant culture, so the digits are read the same way
                    // on every machine. The result is then written as yyyy-MM-dd and read back by
                    // Convert.ToDateTime under the current culture, which keeps the same day with
                    // no time part.
                    var pdt = Convert.ToDateTime(DateTime.ParseExact(Sale.PublishStartDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                    // Rejects the DateTime sentinels. An input naming the earliest representable
                    // day parses to DateTime.MinValue and is returned as an empty string rather
                    // than as a date.
                    if (pdt > DateTime.MinValue && pdt < DateTime.MaxValue)
                    {
                        // ToShortDateString uses the current thread culture, so the same stored
                        // value can render differently on machines with different culture
                        // settings.
                        ret = pdt.ToShortDateString();
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Same parsing and fallback as the start date, applied to the end date string. The two
        /// tags therefore format alike and both throw on malformed input.
        /// </summary>
        [TemplateTag("sape")]
        public string PublishEndDate
        {
            get
            {
                string ret = string.Empty;

                if (!String.IsNullOrEmpty(Sale.PublishEndDate))
                {
                    var pdt = Convert.ToDateTime(DateTime.ParseExact(Sale.PublishEndDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                    if (pdt > DateTime.MinValue && pdt < DateTime.MaxValue)
                    {
                        ret = pdt.ToShortDateString();
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Unlike the other date tags, this value is already a DateTime, so no parsing can fail.
        /// The range check maps the MinValue and MaxValue sentinels to an empty string and any
        /// other value to a culture-dependent short date without its time part.
        /// </summary>
        [TemplateTag("sapa")]
        public string PublishActiveDate
        {
            get
            {
                if (Sale.PublishActiveDate > DateTime.MinValue && Sale.PublishActiveDate < DateTime.MaxValue)
                {
                    return Sale.PublishActiveDate.ToShortDateString();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        [TemplateTag("saty")]
        public string SaleType
        {
            get
            {
                return Sale.Type;
            }
        }

        /// <summary>
        /// Follows the same yyyyMMdd parse, sentinel check and short-date output as the publish
        /// dates. An empty sale date gives an empty tag, and a malformed one throws.
        /// </summary>
        [TemplateTag("sada")]
        public string Saledate
        {
            get
            {
                string ret = string.Empty;
                if (!String.IsNullOrEmpty(Sale.SaleDate))
                {
                    var sdt = Convert.ToDateTime(DateTime.ParseExact(Sale.SaleDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                    if (sdt > DateTime.MinValue && sdt < DateTime.MaxValue)
                    {
                        ret = sdt.ToShortDateString();
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Status, reason, competitor, credited, stage and source below are direct string
        /// pass-throughs, with no lookup or translation in this class.
        /// </summary>
        [TemplateTag("satu")]
        public string Salestatus
        {
            get
            {
                return Sale.Status;
            }
        }

        [TemplateTag("sare")]
        public string Salereason
        {
            get
            {
                return Sale.Reason;
            }
        }

        /// <summary>
        /// Formats the next due date with the same rules. Because the result is text, a template
        /// cannot tell an absent date from one equal to DateTime.MinValue, since both render empty.
        /// </summary>
        [TemplateTag("sadu")]
        public string Salenextduedate
        {
            get
            {
                string ret = string.Empty;
                if (!String.IsNullOrEmpty(Sale.NextDueDate))
                {
                    var ndt = Convert.ToDateTime(DateTime.ParseExact(Sale.NextDueDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                    if (ndt > DateTime.MinValue && ndt < DateTime.MaxValue)
                    {
                        ret = ndt.ToShortDateString();
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Returned as a short, unchanged from the sale object. No range is enforced here.
        /// </summary>
        [TemplateTag("sapr")]
        public short Saleprobability
        {
            get
            {
                return Sale.Probability;
            }
        }

        [TemplateTag("saco")]
        public string Salecompetitor
        {
            get
            {
                return Sale.Competitor;
            }
        }

        [TemplateTag("sacr")]
        public string Salecredited
        {
            get
            {
                return Sale.Credited;
            }
        }

        [TemplateTag("sast")]
        public string Salestage
        {
            get
            {
                return Sale.Stage;
            }
        }

        [TemplateTag("saso")]
        public string SaleSource
        {
            get
            {
                return Sale.Source;
            }
        }

        /// <summary>
        /// Maps the HasGuide flag to the fixed text Yes or No, which does not vary with culture,
        /// unlike the date tags.
        /// </summary>
        [TemplateTag("sgui")]
        public string IsGuided
        {
            get
            {
                if (!Sale.HasGuide)
                {
                    return "No";
                }
                else
                {
                    return "Yes";
                }
            }
        }

        /// <summary>
        /// Same fixed Yes or No mapping, driven by HasStakeHolders.
        /// </summary>
        [TemplateTag("sste")]
        public string HasStakeholders
        {
            get
            {
                if (!Sale.HasStakeHolders)
                {
                    return "No";
                }
                else
                {
                    return "Yes";
                }
            }
        }

        /// <summary>
        /// Earning, earning percent and cost are passed through as doubles. Nothing here derives
        /// one from another, so each reflects only what the sale object reports.
        /// </summary>
        [TemplateTag("saea")]
        public double Earning
        {
            get
            {
                return Sale.Earning;
            }
        }

        [TemplateTag("saep")]
        public double EarningPercent
        {
            get
            {
                return Sale.EarningPercent;
            }
        }

        [TemplateTag("salc")]
        public double Cost
        {
            get
            {
                return Sale.Cost;
            }
        }

        /// <summary>
        /// Exposes the sale's SaleText property under a tag and member name that differ from it.
        /// </summary>
        [TemplateTag("sanf")]
        public string InfoText
        {
            get
            {
                return Sale.SaleText;
            }
        }

        /// <summary>
        /// Registration date string formatted by the same yyyyMMdd rules as the other compact
        /// dates, including the exception on malformed input and the empty result for a missing
        /// value.
        /// </summary>
        [TemplateTag("sarg")]
        public string Registered
        {
            get
            {
                string ret = string.Empty;
                if (!String.IsNullOrEmpty(Sale.Registered))
                {
                    var sdt = Convert.ToDateTime(DateTime.ParseExact(Sale.Registered, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                    if (sdt > DateTime.MinValue && sdt < DateTime.MaxValue)
                    {
                        ret = sdt.ToShortDateString();
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Returns the sale object's AssociateId as an int, so the template receives a number
        /// rather than text.
        /// </summary>
        [TemplateTag("saci")]
        public int CreatedASsociateId
        {
            get
            {
                return Sale.AssociateId;
            }
        }

        /// <summary>
        /// Text from the sale object's CreatedAssociate, kept separate from the saau associate
        /// value. Both are read from the same cached sale object.
        /// </summary>
        [TemplateTag("saca")]
        public string CreatedAssociate
        {
            get
            {
                return Sale.CreatedAssociate;
            }
        }

    }
}
