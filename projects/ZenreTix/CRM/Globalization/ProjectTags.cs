/*
 * Exposes one project's fields as template tag values: each public member carries a TemplateTag
 * code, and every value is read from an IProjectInfo2 object created lazily through ClassFactory.
 * Creation happens on the first tag read that touches the Project property, and later reads reuse
 * the same object, so one instance serves the whole container. Dates come out as short date
 * strings in the current culture, or an empty string when missing or at the DateTime bounds.
 * Numbered user-defined slots pass their slot number straight to the project object. When no
 * project object can be obtained, a SoNotSupportedException is thrown at first tag access, not at
 * construction.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM;
using ZenreTix.CRM.Globalization;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.IO;
using ZenreTix.IO.Contract;
using ZenreTix.Util;

namespace ZenreTix.CRM.Globalization
{
    /// <summary>
    /// Extends TagContainer, whose Data array supplies the context arguments for the factory call;
    /// the tag codes on the members are how a template names each value.
    /// </summary>
    public class ProjectTags : TagContainer
    {
        /// <summary>
        /// Cached project object, null until the Project getter first succeeds; because it is
        /// protected, a subclass that assigns it before any tag read causes the factory to be
        /// skipped.
        /// </summary>
        protected IProjectInfo2 _project;
        /// <summary>
        /// Set only by the constructor and added to the base Data array when the project object is
        /// created; GetIdAsync does not return this field directly.
        /// </summary>
        protected int _projectId;

        /// <summary>
        /// Only stores the id; no lookup or validation happens here, so a bad id surfaces on the
        /// first tag read rather than when the container is built.
        /// </summary>
        public ProjectTags(int projectId)
        {
            _projectId = projectId;
        }


        /// <summary>
        /// Lazy accessor that every tag member goes through; base.Data is read at first access, so
        /// context set on the container after construction is still used.
        /// </summary>
        protected IProjectInfo2 Project
        {
            get
            {
                if (_project == null)
                {
                    // The factory receives the base context values together with the project id,
                    // and the id is what selects which project is loaded.
                    object[] data = CollectionOps.AddToArray(base.Data, _projectId);
                    _project = (IProjectInfo2)ClassFactory.Create(typeof(IProjectInfo2), data);
                    // A null from the factory means no implementation fits the current context;
                    // _project stays null, so each later access retries the factory and throws
                    // again if it still fails.
                    if (_project == null)
                    {
                        throw new SoNotSupportedException("It is not possible to obtain project data in the given context.");
                    }
                }
                return _project;
            }
        }

        /// <summary>
        /// Returns the id reported by the project object, which forces creation, wrapped in an
        /// already completed task; the cancellation token is not consulted.
        /// </summary>
        [ZenreTix.IO.TemplateTag("prid")]
        public override Task<int> GetIdAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Because this reads Project.ProjectId rather than _projectId, a project that cannot
            // be created makes this call throw instead of returning the constructor argument.
            return Task.FromResult(Project.ProjectId);
        }

        /// <summary>
        /// Returned as given by the project object; a null manager is not replaced with an empty
        /// string, unlike the date tags.
        /// </summary>
        [ZenreTix.IO.TemplateTag("plea")]
        public string Manager => Project.Manager;

        [ZenreTix.IO.TemplateTag("pnam")]
        public string Name => Project.Name;

        [ZenreTix.IO.TemplateTag("pnum")]
        public string Number => Project.Number;

        /// <summary>
        /// Reads the event date stored as an eight-digit yyyyMMdd string and renders it as a short
        /// date in the current culture; null or empty yields an empty string.
        /// </summary>
        [ZenreTix.IO.TemplateTag("popa")]
        public string EventDate
        {
            get
            {
                string date = string.Empty;

                // IsNullOrEmpty is used as an extension on the string, so null and "" both skip
                // parsing and leave the empty result.
                if (!Project.EventDate.IsNullOrEmpty())
                {
                    // ParseExact with the invariant culture requires exactly eight digits in
                    // year-month-day order; any other shape throws FormatException out of the
                    // getter instead of returning empty.
                    string parsedDate = DateTime.ParseExact(Project.EventDate, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
                    // The parsed value is written as yyyy-MM-dd and read back with
                    // Convert.ToDateTime, which uses the current culture; the result is the same
                    // calendar day at midnight.
                    DateTime eventDate = Convert.ToDateTime(parsedDate);

                    // Bounds are exclusive: the stored value 00010101 parses to DateTime.MinValue
                    // and so yields an empty string, while a midnight value can never equal
                    // MaxValue, so the upper test never rejects a parsed date.
                    if (eventDate > DateTime.MinValue && eventDate < DateTime.MaxValue)
                    {
                        // The output format follows the current thread culture, so the same stored
                        // value renders differently under different cultures.
                        date = eventDate.ToShortDateString();
                    }
                }

                return date;
            }
        }

        /// <summary>
        /// Same parsing and bounds rules as EventDate, applied to the publish end value.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pope")]
        public string PublishEndDate
        {
            get
            {
                string date = string.Empty;

                if (!Project.PublishEndDate.IsNullOrEmpty())
                {
                    // A malformed stored value throws FormatException here rather than producing
                    // an empty tag.
                    string parsedDate = DateTime.ParseExact(Project.PublishEndDate, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
                    DateTime publishEndDate = Convert.ToDateTime(parsedDate);

                    if (publishEndDate > DateTime.MinValue && publishEndDate < DateTime.MaxValue)
                    {
                        date = publishEndDate.ToShortDateString();
                    }
                }

                return date;
            }
        }

        /// <summary>
        /// Same parsing and bounds rules as EventDate, applied to the publish start value; the
        /// local variable name does not affect the result.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pops")]
        public string PublishStartDate
        {
            get
            {
                string date = string.Empty;

                if (!Project.PublishStartDate.IsNullOrEmpty())
                {
                    // As with the other string dates, ParseExact throws on any value that is not
                    // exactly yyyyMMdd.
                    string parsedDate = DateTime.ParseExact(Project.PublishStartDate, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
                    DateTime projectEndDate = Convert.ToDateTime(parsedDate);

                    if (projectEndDate > DateTime.MinValue && projectEndDate < DateTime.MaxValue)
                    {
                        date = projectEndDate.ToShortDateString();
                    }
                }

                return date;
            }
        }

        /// <summary>
        /// Passed through unchanged from the project object, including null.
        /// </summary>
        [ZenreTix.IO.TemplateTag("psta")]
        public string Status => Project.Status;

        [ZenreTix.IO.TemplateTag("ptyp")]
        public string Type => Project.Type;

        /// <summary>
        /// Returned as an int, so a zero id appears as "0" in output, unlike the milestone
        /// appointment id, which maps zero to an empty string.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pwwi")]
        public int WebId => Project.WebId;

        [ZenreTix.IO.TemplateTag("pwww")]
        public string Web => Project.Web;

        /// <summary>
        /// Same source value as the pwww tag with the URL scheme removed by UrlFormatter; how null
        /// or scheme-less input is handled is up to StripUrlScheme.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pwnp")]
        public string WebNoProtocol => UrlFormatter.StripUrlScheme(Project.Web);

        /// <summary>
        /// Maps the boolean HasGuide to the fixed literals "Yes" and "No"; these are not localized,
        /// unlike the culture-formatted dates.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pgui")]
        public string IsGuided
        {
            get
            {
                if (!Project.HasGuide)
                    return "No";
                return "Yes";
            }
        }

        /// <summary>
        /// Unlike the string-based dates, ProjectEndDate is already a DateTime, so no parsing
        /// happens and nothing can throw a FormatException here.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pend")]
        public string ProjectEndDate
        {
            get
            {
                // Exclusive bounds treat DateTime.MinValue (the default for an unset DateTime) and
                // MaxValue as "no date" and yield an empty string.
                if (Project.ProjectEndDate > DateTime.MinValue && Project.ProjectEndDate < DateTime.MaxValue)
                {
                    return Project.ProjectEndDate.ToShortDateString();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Treats an appointment id of 0 as "no milestone" and returns an empty string; any other
        /// value, negative ones included, is written with ToString in the current culture.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pmid")]
        public string NextMilestoneAppointmentId
        {
            get
            {
                if (Project.NextMileStoneAppointmentId != 0)
                    return Project.NextMileStoneAppointmentId.ToString();

                return string.Empty;
            }
        }

        /// <summary>
        /// Same exclusive MinValue/MaxValue rule as ProjectEndDate, so an unset milestone date
        /// prints as empty.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pmil")]
        public string NextMilestoneDate
        {
            get
            {
                if (Project.NextMilestoneDate > DateTime.MinValue && Project.NextMilestoneDate < DateTime.MaxValue)
                {
                    return Project.NextMilestoneDate.ToShortDateString();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Prefers InfoText and falls back to Description when InfoText is null or empty;
        /// Description is returned as given, so the tag can still be null when both are unset.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pinf")]
        public string InfoText
        {
            get
            {
                if (!Project.InfoText.IsNullOrEmpty())
                    return Project.InfoText;

                return Project.Description;
            }
        }

        /// <summary>
        /// Decimal slots 1 to 10; the two-digit number in the tag code matches the argument passed,
        /// and formatting to a string is done by the project object.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pf01")]
        public string UserDefinedFieldDecimal1 => Project.GetUserDefinedDecimal(1);
        [ZenreTix.IO.TemplateTag("pf02")]
        public string UserDefinedFieldDecimal2 => Project.GetUserDefinedDecimal(2);
        [ZenreTix.IO.TemplateTag("pf03")]
        public string UserDefinedFieldDecimal3 => Project.GetUserDefinedDecimal(3);
        [ZenreTix.IO.TemplateTag("pf04")]
        public string UserDefinedFieldDecimal4 => Project.GetUserDefinedDecimal(4);
        [ZenreTix.IO.TemplateTag("pf05")]
        public string UserDefinedFieldDecimal5 => Project.GetUserDefinedDecimal(5);
        [ZenreTix.IO.TemplateTag("pf06")]
        public string UserDefinedFieldDecimal6 => Project.GetUserDefinedDecimal(6);
        [ZenreTix.IO.TemplateTag("pf07")]
        public string UserDefinedFieldDecimal7 => Project.GetUserDefinedDecimal(7);
        [ZenreTix.IO.TemplateTag("pf08")]
        public string UserDefinedFieldDecimal8 => Project.GetUserDefinedDecimal(8);
        [ZenreTix.IO.TemplateTag("pf09")]
        public string UserDefinedFieldDecimal9 => Project.GetUserDefinedDecimal(9);
        /// <summary>
        /// Slot 10 is the last decimal slot in this class; a new slot needs its own property, a
        /// matching argument and a unique tag code.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pf10")]
        public string UserDefinedFieldDecimal10 => Project.GetUserDefinedDecimal(10);

        /// <summary>
        /// String slots 1 to 49 follow the same pattern, with tag prefix "ps" and the zero-padded
        /// slot number in the code.
        /// </summary>
        [ZenreTix.IO.TemplateTag("ps01")]
        public string UserDefinedFieldString1 => Project.GetUserDefinedString(1);
        [ZenreTix.IO.TemplateTag("ps02")]
        public string UserDefinedFieldString2 => Project.GetUserDefinedString(2);
        [ZenreTix.IO.TemplateTag("ps03")]
        public string UserDefinedFieldString3 => Project.GetUserDefinedString(3);
        [ZenreTix.IO.TemplateTag("ps04")]
        public string UserDefinedFieldString4 => Project.GetUserDefinedString(4);
        [ZenreTix.IO.TemplateTag("ps05")]
        public string UserDefinedFieldString5 => Project.GetUserDefinedString(5);
        [ZenreTix.IO.TemplateTag("ps06")]
        public string UserDefinedFieldString6 => Project.GetUserDefinedString(6);
        [ZenreTix.IO.TemplateTag("ps07")]
        public string UserDefinedFieldString7 => Project.GetUserDefinedString(7);
        [ZenreTix.IO.TemplateTag("ps08")]
        public string UserDefinedFieldString8 => Project.GetUserDefinedString(8);
        [ZenreTix.IO.TemplateTag("ps09")]
        public string UserDefinedFieldString9 => Project.GetUserDefinedString(9);
        [ZenreTix.IO.TemplateTag("ps10")]
        public string UserDefinedFieldString10 => Project.GetUserDefinedString(10);
        [ZenreTix.IO.TemplateTag("ps11")]
        public string UserDefinedFieldString11 => Project.GetUserDefinedString(11);
        [ZenreTix.IO.TemplateTag("ps12")]
        public string UserDefinedFieldString12 => Project.GetUserDefinedString(12);
        [ZenreTix.IO.TemplateTag("ps13")]
        public string UserDefinedFieldString13 => Project.GetUserDefinedString(13);
        [ZenreTix.IO.TemplateTag("ps14")]
        public string UserDefinedFieldString14 => Project.GetUserDefinedString(14);
        [ZenreTix.IO.TemplateTag("ps15")]
        public string UserDefinedFieldString15 => Project.GetUserDefinedString(15);
        [ZenreTix.IO.TemplateTag("ps16")]
        public string UserDefinedFieldString16 => Project.GetUserDefinedString(16);
        [ZenreTix.IO.TemplateTag("ps17")]
        public string UserDefinedFieldString17 => Project.GetUserDefinedString(17);
        [ZenreTix.IO.TemplateTag("ps18")]
        public string UserDefinedFieldString18 => Project.GetUserDefinedString(18);
        [ZenreTix.IO.TemplateTag("ps19")]
        public string UserDefinedFieldString19 => Project.GetUserDefinedString(19);
        /// <summary>
        /// The tag code and the argument must be kept in step when editing these lines, because a
        /// mismatch would silently show another slot's value under the wrong tag.
        /// </summary>
        [ZenreTix.IO.TemplateTag("ps20")]
        public string UserDefinedFieldString20 => Project.GetUserDefinedString(20);
        [ZenreTix.IO.TemplateTag("ps21")]
        public string UserDefinedFieldString21 => Project.GetUserDefinedString(21);
        [ZenreTix.IO.TemplateTag("ps22")]
        public string UserDefinedFieldString22 => Project.GetUserDefinedString(22);
        [ZenreTix.IO.TemplateTag("ps23")]
        public string UserDefinedFieldString23 => Project.GetUserDefinedString(23);
        [ZenreTix.IO.TemplateTag("ps24")]
        public string UserDefinedFieldString24 => Project.GetUserDefinedString(24);
        [ZenreTix.IO.TemplateTag("ps25")]
        public string UserDefinedFieldString25 => Project.GetUserDefinedString(25);
        [ZenreTix.IO.TemplateTag("ps26")]
        public string UserDefinedFieldString26 => Project.GetUserDefinedString(26);
        [ZenreTix.IO.TemplateTag("ps27")]
        public string UserDefinedFieldString27 => Project.GetUserDefinedString(27);
        [ZenreTix.IO.TemplateTag("ps28")]
        public string UserDefinedFieldString28 => Project.GetUserDefinedString(28);
        [ZenreTix.IO.TemplateTag("ps29")]
        public string UserDefinedFieldString29 => Project.GetUserDefinedString(29);
        [ZenreTix.IO.TemplateTag("ps30")]
        public string UserDefinedFieldString30 => Project.GetUserDefinedString(30);
        [ZenreTix.IO.TemplateTag("ps31")]
        public string UserDefinedFieldString31 => Project.GetUserDefinedString(31);
        [ZenreTix.IO.TemplateTag("ps32")]
        public string UserDefinedFieldString32 => Project.GetUserDefinedString(32);
        [ZenreTix.IO.TemplateTag("ps33")]
        public string UserDefinedFieldString33 => Project.GetUserDefinedString(33);
        [ZenreTix.IO.TemplateTag("ps34")]
        public string UserDefinedFieldString34 => Project.GetUserDefinedString(34);
        [ZenreTix.IO.TemplateTag("ps35")]
        public string UserDefinedFieldString35 => Project.GetUserDefinedString(35);
        [ZenreTix.IO.TemplateTag("ps36")]
        public string UserDefinedFieldString36 => Project.GetUserDefinedString(36);
        [ZenreTix.IO.TemplateTag("ps37")]
        public string UserDefinedFieldString37 => Project.GetUserDefinedString(37);
        [ZenreTix.IO.TemplateTag("ps38")]
        public string UserDefinedFieldString38 => Project.GetUserDefinedString(38);
        [ZenreTix.IO.TemplateTag("ps39")]
        public string UserDefinedFieldString39 => Project.GetUserDefinedString(39);
        [ZenreTix.IO.TemplateTag("ps40")]
        public string UserDefinedFieldString40 => Project.GetUserDefinedString(40);
        [ZenreTix.IO.TemplateTag("ps41")]
        public string UserDefinedFieldString41 => Project.GetUserDefinedString(41);
        [ZenreTix.IO.TemplateTag("ps42")]
        public string UserDefinedFieldString42 => Project.GetUserDefinedString(42);
        [ZenreTix.IO.TemplateTag("ps43")]
        public string UserDefinedFieldString43 => Project.GetUserDefinedString(43);
        [ZenreTix.IO.TemplateTag("ps44")]
        public string UserDefinedFieldString44 => Project.GetUserDefinedString(44);
        [ZenreTix.IO.TemplateTag("ps45")]
        public string UserDefinedFieldString45 => Project.GetUserDefinedString(45);
        [ZenreTix.IO.TemplateTag("ps46")]
        public string UserDefinedFieldString46 => Project.GetUserDefinedString(46);
        [ZenreTix.IO.TemplateTag("ps47")]
        public string UserDefinedFieldString47 => Project.GetUserDefinedString(47);
        [ZenreTix.IO.TemplateTag("ps48")]
        public string UserDefinedFieldString48 => Project.GetUserDefinedString(48);
        /// <summary>
        /// Slot 49 is the highest string slot in this class; the string and int groups each have
        /// their own numbering.
        /// </summary>
        [ZenreTix.IO.TemplateTag("ps49")]
        public string UserDefinedFieldString49 => Project.GetUserDefinedString(49);

        /// <summary>
        /// Int slots 1 to 60 use tag prefix "pl"; the project object returns them already converted
        /// to strings.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pl01")]
        public string UserDefinedFieldInt1 => Project.GetUserDefinedInt(1);
        [ZenreTix.IO.TemplateTag("pl02")]
        public string UserDefinedFieldInt2 => Project.GetUserDefinedInt(2);
        [ZenreTix.IO.TemplateTag("pl03")]
        public string UserDefinedFieldInt3 => Project.GetUserDefinedInt(3);
        [ZenreTix.IO.TemplateTag("pl04")]
        public string UserDefinedFieldInt4 => Project.GetUserDefinedInt(4);
        [ZenreTix.IO.TemplateTag("pl05")]
        public string UserDefinedFieldInt5 => Project.GetUserDefinedInt(5);
        [ZenreTix.IO.TemplateTag("pl06")]
        public string UserDefinedFieldInt6 => Project.GetUserDefinedInt(6);
        [ZenreTix.IO.TemplateTag("pl07")]
        public string UserDefinedFieldInt7 => Project.GetUserDefinedInt(7);
        [ZenreTix.IO.TemplateTag("pl08")]
        public string UserDefinedFieldInt8 => Project.GetUserDefinedInt(8);
        [ZenreTix.IO.TemplateTag("pl09")]
        public string UserDefinedFieldInt9 => Project.GetUserDefinedInt(9);
        [ZenreTix.IO.TemplateTag("pl10")]
        public string UserDefinedFieldInt10 => Project.GetUserDefinedInt(10);
        [ZenreTix.IO.TemplateTag("pl11")]
        public string UserDefinedFieldInt11 => Project.GetUserDefinedInt(11);
        [ZenreTix.IO.TemplateTag("pl12")]
        public string UserDefinedFieldInt12 => Project.GetUserDefinedInt(12);
        [ZenreTix.IO.TemplateTag("pl13")]
        public string UserDefinedFieldInt13 => Project.GetUserDefinedInt(13);
        [ZenreTix.IO.TemplateTag("pl14")]
        public string UserDefinedFieldInt14 => Project.GetUserDefinedInt(14);
        [ZenreTix.IO.TemplateTag("pl15")]
        public string UserDefinedFieldInt15 => Project.GetUserDefinedInt(15);
        [ZenreTix.IO.TemplateTag("pl16")]
        public string UserDefinedFieldInt16 => Project.GetUserDefinedInt(16);
        [ZenreTix.IO.TemplateTag("pl17")]
        public string UserDefinedFieldInt17 => Project.GetUserDefinedInt(17);
        [ZenreTix.IO.TemplateTag("pl18")]
        public string UserDefinedFieldInt18 => Project.GetUserDefinedInt(18);
        [ZenreTix.IO.TemplateTag("pl19")]
        public string UserDefinedFieldInt19 => Project.GetUserDefinedInt(19);
        [ZenreTix.IO.TemplateTag("pl20")]
        public string UserDefinedFieldInt20 => Project.GetUserDefinedInt(20);
        [ZenreTix.IO.TemplateTag("pl21")]
        public string UserDefinedFieldInt21 => Project.GetUserDefinedInt(21);
        [ZenreTix.IO.TemplateTag("pl22")]
        public string UserDefinedFieldInt22 => Project.GetUserDefinedInt(22);
        [ZenreTix.IO.TemplateTag("pl23")]
        public string UserDefinedFieldInt23 => Project.GetUserDefinedInt(23);
        [ZenreTix.IO.TemplateTag("pl24")]
        public string UserDefinedFieldInt24 => Project.GetUserDefinedInt(24);
        [ZenreTix.IO.TemplateTag("pl25")]
        public string UserDefinedFieldInt25 => Project.GetUserDefinedInt(25);
        [ZenreTix.IO.TemplateTag("pl26")]
        public string UserDefinedFieldInt26 => Project.GetUserDefinedInt(26);
        [ZenreTix.IO.TemplateTag("pl27")]
        public string UserDefinedFieldInt27 => Project.GetUserDefinedInt(27);
        [ZenreTix.IO.TemplateTag("pl28")]
        public string UserDefinedFieldInt28 => Project.GetUserDefinedInt(28);
        [ZenreTix.IO.TemplateTag("pl29")]
        public string UserDefinedFieldInt29 => Project.GetUserDefinedInt(29);
        /// <summary>
        /// Like every slot member, these read through Project, so the first one read in a render
        /// can be the call that creates the project object or throws.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pl30")]
        public string UserDefinedFieldInt30 => Project.GetUserDefinedInt(30);
        [ZenreTix.IO.TemplateTag("pl31")]
        public string UserDefinedFieldInt31 => Project.GetUserDefinedInt(31);
        [ZenreTix.IO.TemplateTag("pl32")]
        public string UserDefinedFieldInt32 => Project.GetUserDefinedInt(32);
        [ZenreTix.IO.TemplateTag("pl33")]
        public string UserDefinedFieldInt33 => Project.GetUserDefinedInt(33);
        [ZenreTix.IO.TemplateTag("pl34")]
        public string UserDefinedFieldInt34 => Project.GetUserDefinedInt(34);
        [ZenreTix.IO.TemplateTag("pl35")]
        public string UserDefinedFieldInt35 => Project.GetUserDefinedInt(35);
        [ZenreTix.IO.TemplateTag("pl36")]
        public string UserDefinedFieldInt36 => Project.GetUserDefinedInt(36);
        [ZenreTix.IO.TemplateTag("pl37")]
        public string UserDefinedFieldInt37 => Project.GetUserDefinedInt(37);
        [ZenreTix.IO.TemplateTag("pl38")]
        public string UserDefinedFieldInt38 => Project.GetUserDefinedInt(38);
        [ZenreTix.IO.TemplateTag("pl39")]
        public string UserDefinedFieldInt39 => Project.GetUserDefinedInt(39);
        [ZenreTix.IO.TemplateTag("pl40")]
        public string UserDefinedFieldInt40 => Project.GetUserDefinedInt(40);
        [ZenreTix.IO.TemplateTag("pl41")]
        public string UserDefinedFieldInt41 => Project.GetUserDefinedInt(41);
        [ZenreTix.IO.TemplateTag("pl42")]
        public string UserDefinedFieldInt42 => Project.GetUserDefinedInt(42);
        [ZenreTix.IO.TemplateTag("pl43")]
        public string UserDefinedFieldInt43 => Project.GetUserDefinedInt(43);
        [ZenreTix.IO.TemplateTag("pl44")]
        public string UserDefinedFieldInt44 => Project.GetUserDefinedInt(44);
        [ZenreTix.IO.TemplateTag("pl45")]
        public string UserDefinedFieldInt45 => Project.GetUserDefinedInt(45);
        [ZenreTix.IO.TemplateTag("pl46")]
        public string UserDefinedFieldInt46 => Project.GetUserDefinedInt(46);
        [ZenreTix.IO.TemplateTag("pl47")]
        public string UserDefinedFieldInt47 => Project.GetUserDefinedInt(47);
        [ZenreTix.IO.TemplateTag("pl48")]
        public string UserDefinedFieldInt48 => Project.GetUserDefinedInt(48);
        [ZenreTix.IO.TemplateTag("pl49")]
        public string UserDefinedFieldInt49 => Project.GetUserDefinedInt(49);
        [ZenreTix.IO.TemplateTag("pl50")]
        public string UserDefinedFieldInt50 => Project.GetUserDefinedInt(50);
        [ZenreTix.IO.TemplateTag("pl51")]
        public string UserDefinedFieldInt51 => Project.GetUserDefinedInt(51);
        [ZenreTix.IO.TemplateTag("pl52")]
        public string UserDefinedFieldInt52 => Project.GetUserDefinedInt(52);
        [ZenreTix.IO.TemplateTag("pl53")]
        public string UserDefinedFieldInt53 => Project.GetUserDefinedInt(53);
        [ZenreTix.IO.TemplateTag("pl54")]
        public string UserDefinedFieldInt54 => Project.GetUserDefinedInt(54);
        [ZenreTix.IO.TemplateTag("pl55")]
        public string UserDefinedFieldInt55 => Project.GetUserDefinedInt(55);
        [ZenreTix.IO.TemplateTag("pl56")]
        public string UserDefinedFieldInt56 => Project.GetUserDefinedInt(56);
        [ZenreTix.IO.TemplateTag("pl57")]
        public string UserDefinedFieldInt57 => Project.GetUserDefinedInt(57);
        [ZenreTix.IO.TemplateTag("pl58")]
        public string UserDefinedFieldInt58 => Project.GetUserDefinedInt(58);
        [ZenreTix.IO.TemplateTag("pl59")]
        public string UserDefinedFieldInt59 => Project.GetUserDefinedInt(59);
        /// <summary>
        /// Slot 60 is the highest int slot in this class; values beyond it have no tag and cannot
        /// be reached from a template through this container.
        /// </summary>
        [ZenreTix.IO.TemplateTag("pl60")]
        public string UserDefinedFieldInt60 => Project.GetUserDefinedInt(60);
    }
}
