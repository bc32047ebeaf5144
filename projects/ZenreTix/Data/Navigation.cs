/*
 * Lists the places where an external application or web panel can be shown, as a short-backed enum
 * that travels in WCF data contracts under the given contract namespace. Each member carries
 * EnumMember, so DataContractSerializer writes and reads it by member name. The number matters
 * only to code that casts to or from short. A value with no member here cannot be serialized.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Where an external application or web panel is shown (the extapp navigation column). The members are the
    /// ones the code names; their numbers follow the order in which the visibility lists offer them.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum Navigation : short
    {
        /// <summary>
        /// None is 0, so default(Navigation) and any Navigation field left unset read as None; keep
        /// None at 0 so that default stays meaningful.
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        Minicard = 1,
        [EnumMember]
        Www = 2,
        [EnumMember]
        NavButton = 3,
        [EnumMember]
        Contact = 4,
        [EnumMember]
        Person = 5,
        [EnumMember]
        Project = 6,
        [EnumMember]
        Sale = 7,
        [EnumMember]
        Selection = 8,
        [EnumMember]
        Browser = 9,
        [EnumMember]
        ContactArchive = 10,
        [EnumMember]
        PersonArchive = 11,
        [EnumMember]
        ProjectArchive = 12,
        [EnumMember]
        SaleArchive = 13,
        [EnumMember]
        ActivityDialog = 14,
        [EnumMember]
        Document = 15,
        [EnumMember]
        Quote = 16,
        [EnumMember]
        QuoteLineDialog = 17,
        [EnumMember]
        AppointmentDialog = 18,
        [EnumMember]
        DocumentDialog = 19,
        [EnumMember]
        QuoteDialog = 20,
        [EnumMember]
        SaleDialog = 21,
        [EnumMember]
        PersonDialog = 22,
        [EnumMember]
        ContactCard3 = 23,
        [EnumMember]
        ProjectCard3 = 24,
        [EnumMember]
        Toolbox = 25,
        [EnumMember]
        Panel = 26,
        /// <summary>
        /// The target selection members come in groups of four per entity (Main, Shadow, Mailings,
        /// External), from 30 to 49. The three contact ones at 27 to 29 have no Main or Shadow
        /// member.
        /// </summary>
        [EnumMember]
        ContactTargetSelection = 27,
        [EnumMember]
        ContactTargetSelectionMailings = 28,
        [EnumMember]
        ContactTargetSelectionExternal = 29,
        [EnumMember]
        SaleTargetSelectionMain = 30,
        [EnumMember]
        SaleTargetSelectionShadow = 31,
        [EnumMember]
        SaleTargetSelectionMailings = 32,
        [EnumMember]
        SaleTargetSelectionExternal = 33,
        [EnumMember]
        ProjectTargetSelectionMain = 34,
        [EnumMember]
        ProjectTargetSelectionShadow = 35,
        [EnumMember]
        ProjectTargetSelectionMailings = 36,
        [EnumMember]
        ProjectTargetSelectionExternal = 37,
        [EnumMember]
        AppointmentTargetSelectionMain = 38,
        [EnumMember]
        AppointmentTargetSelectionShadow = 39,
        [EnumMember]
        AppointmentTargetSelectionMailings = 40,
        [EnumMember]
        AppointmentTargetSelectionExternal = 41,
        [EnumMember]
        DocumentTargetSelectionMain = 42,
        [EnumMember]
        DocumentTargetSelectionShadow = 43,
        [EnumMember]
        DocumentTargetSelectionMailings = 44,
        [EnumMember]
        DocumentTargetSelectionExternal = 45,
        [EnumMember]
        QuoteLineTargetSelectionMain = 46,
        [EnumMember]
        QuoteLineTargetSelectionShadow = 47,
        [EnumMember]
        QuoteLineTargetSelectionMailings = 48,
        [EnumMember]
        QuoteLineTargetSelectionExternal = 49,
        [EnumMember]
        TaskButtonPanel = 50,
        [EnumMember]
        Archive = 51,
        /// <summary>
        /// The Browser and Service members from here to 65 are values of their own, distinct from
        /// Browser (9) and Panel (26); a test for Browser does not match ContactBrowser.
        /// </summary>
        [EnumMember]
        ContactBrowser = 52,
        [EnumMember]
        ContactService = 53,
        [EnumMember]
        ProjectBrowser = 54,
        [EnumMember]
        ProjectService = 55,
        [EnumMember]
        SaleBrowser = 56,
        [EnumMember]
        SaleService = 57,
        [EnumMember]
        SelectionBrowser = 58,
        [EnumMember]
        PersonBrowser = 59,
        [EnumMember]
        PersonService = 60,
        [EnumMember]
        AppointmentBrowser = 61,
        [EnumMember]
        ArchiveBrowser = 62,
        [EnumMember]
        QuoteBrowser = 63,
        [EnumMember]
        QuoteLineBrowser = 64,
        [EnumMember]
        BrowserPanel = 65,
        /// <summary>
        /// Unknown is 66, not 0, so a value that was never set reads as None rather than Unknown;
        /// the two are not interchangeable.
        /// </summary>
        [EnumMember]
        Unknown = 66,
        [EnumMember]
        ContactCard = 67,
        [EnumMember]
        ProjectCard = 68,
        [EnumMember]
        SaleCard = 69,
        [EnumMember]
        SelectionCard = 70,
        [EnumMember]
        PersonCard = 71,
        [EnumMember]
        Web = 72,
        // Web client places: the company list menu, the result list menu, and the mini cards that
        // have no extapp row of their own (the extapp parser keeps them as phantom mini cards).
        [EnumMember]
        CompanyMdo = 73,
        /// <summary>
        /// resultList is serialized under that exact lower-case name, because enum members go on
        /// the wire by name; renaming it would change what clients send and receive.
        /// </summary>
        [EnumMember]
        resultList = 74,
        [EnumMember]
        EditPersonals = 75,
        [EnumMember]
        CompanySelector = 76,
        [EnumMember]
        EditCompany = 77,
        [EnumMember]
        AddTask = 78,
        [EnumMember]
        ViewTaskMiniCard = 79,
        [EnumMember]
        AddAppointment = 80,
        /// <summary>
        /// 81 is the highest value. A new member takes the next number. Renumbering an existing
        /// member changes what casts to and from short give, while its serialized name stays the
        /// same.
        /// </summary>
        [EnumMember]
        ViewAppointmentMiniCard = 81,
    }
}
