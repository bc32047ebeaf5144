namespace ZenreTix.CRM.Entities.Providers
{
    using System;
    
    using StringList = System.Collections.Generic.List<string>;
    
    
    /// <summary>
    /// SimpleAppointmentInfo - derived from IAppointmentInfo2</summary>
    /// <remarks>
    /// NOTE\: This class is supposed to only provide
    /// an information transport through i.e. WebServices to the client;
    /// for that reason this is a very simple class containing only fields
    /// where any method on the fields should not be implemented within
    /// it's Ctor
    /// </remarks>
    public partial class SimpleAppointmentInfo : IAppointmentInfo2
    {
        
        public int AppointmentId
        { get; set; }
        public int AssociateId
        { get; set; }
        public string AssociateName
        { get; set; }
        public string AssociateOwnerName
        { get; set; }
        public int ContactId
        { get; set; }
        public string ContactName
        { get; set; }
        public int PersonId
        { get; set; }
        public string PersonName
        { get; set; }
        public int ProjectId
        { get; set; }
        public string ProjectName
        { get; set; }
        public string Description
        { get; set; }
        public string DescriptionLine
        { get; set; }
        public string CreationDate
        { get; set; }
        public string CreationTime
        { get; set; }
        public string UpdatedDate
        { get; set; }
        public string UpdatedTime
        { get; set; }
        public int UpdatedCount
        { get; set; }
        public string Type
        { get; set; }
        public string InvitationUrl
        { get; set; }
        public string InvitationClickText
        { get; set; }
        public string InvitedList
        { get; set; }
        public string InvitationFormattedList
        { get; set; }
        public int InviteeId
        { get; set; }
        public string InviteeName
        { get; set; }
        public string PublishStartDate
        { get; set; }
        public string PublishEndDate
        { get; set; }
        public string StartTime
        { get; set; }
        public string EndTime
        { get; set; }
        public string StartDate
        { get; set; }
        public string EndDate
        { get; set; }
        public string EMail
        { get; set; }
        public string FreeBusy
        { get; set; }
        public string Location
        { get; set; }
        public string StartDateLabel
        { get; set; }
        public int ICalPriority
        { get; set; }
        public string RepeatingTooltip
        { get; set; }
        public string RepeatingEndDate
        { get; set; }
        public string MainRepeatingPattern
        { get; set; }
        public string SubRepeatingPattern
        { get; set; }
        public string StartDateTimeAndDuration
        { get; set; }
        public string Priority
        { get; set; }
        public int PriorityId
        { get; set; }
        public string RepeatingPattern
        { get; set; }
        public string RepeatingPatternEnd
        { get; set; }
        public string RepeatingPatternWeekStart
        { get; set; }
        public string RepeatingStartDate
        { get; set; }
        public string RepeatingPatternText
        { get; set; }
        public string RepeatingPatternText2
        { get; set; }
        public int RepeatingAppointmentId
        { get; set; }
        public string ICalId
        { get; set; }
        public string State
        { get; set; }
        public int PreferredTZLocation
        { get; set; }
        public string IsMilestone
        { get; set; }
        /// <summary>
        /// A non\-zero AppointmentId will represent a suggested appointment 
        /// </summary>
        public int SuggestedAppointmentId
        { get; set; }
        public string OldStartDate
        { get; set; }
        public string OldStartTime
        { get; set; }
        /// <summary>
        /// Keyed by field number; may be null, which the GetUserDefined methods treat as an empty
        /// dictionary.
        /// </summary>
        public InfoUdefDict UdefDecimal
        { get; set; }
        public InfoUdefDict UdefInt
        { get; set; }
        public InfoUdefDict UdefString
        { get; set; }

        /// <summary>
        /// Returns an empty string, not null, when the dictionary is unset or has no entry for
        /// fieldNo, so callers need no null check.
        /// </summary>
        public string GetUserDefinedDecimal(int fieldNo)
        {
            if (UdefDecimal == null || !UdefDecimal.ContainsKey(fieldNo))
            {
                return string.Empty;
            }
            return UdefDecimal[fieldNo];
        }
        
        /// <summary>
        /// Returns an empty string when UdefInt is unset or fieldNo is absent; the stored value is
        /// returned as a string.
        /// </summary>
        public string GetUserDefinedInt(int fieldNo)
        {
            if (UdefInt == null || !UdefInt.ContainsKey(fieldNo))
            {
                return string.Empty;
            }
            return UdefInt[fieldNo];
        }

        /// <summary>
        /// Returns an empty string when UdefString is unset or fieldNo is absent.
        /// </summary>
        public string GetUserDefinedString(int fieldNo)
        {
            if (UdefString == null || !UdefString.ContainsKey(fieldNo))
            {
                return string.Empty;
            }
            return UdefString[fieldNo];
        }    
    }
}
namespace ZenreTix.CRM.Entities.Providers.Factory
{
    using ZenreTix.Factory;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;


    /// <summary>
    /// Base class for all implementations returning an <see cref="IAppointmentInfo"/> based on <see cref="AppointmentInfoProvider"/>.
    /// </summary>
    /// <seealso cref="AppointmentInfoProviderRDBFactory"/>
    /// <seealso cref="AppointmentInfo2ProviderRDBFactory"/>
    /// <seealso cref="AppointmentInfo3ProviderRDBFactory"/>
    public class AppointmentInfoProviderRDBFactoryBase : IPrivateFactory
    {
        /// <summary>
        /// Creates an instance of AppointmentInfoProvider if the <c>constructorArguments</c> contain <see cref="Appointment"/> of same id as the first <see cref="int"/> in the list.
        /// </summary>
        /// <param name="type">Ignored</param>
        /// <param name="constructorArgumentTypes">Ignored</param>
        /// <param name="constructorArguments">List containing <see cref="Appointment"/> and <see cref="int"/>. If any id is set to <c>Int32.MaxValue</c> the factory will be ignored.</param>
        /// <returns><see cref="AppointmentInfoProvider"/> or <c>null</c>.</returns>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // With no int argument the id falls back to Int32.MaxValue, which no loaded
            // appointment is expected to carry, so the match below fails and null is returned.
            int id = constructorArguments.OfType<int>().DefaultIfEmpty(Int32.MaxValue).First();

            // Only the first Appointment in the arguments is considered; further ones are ignored.
            Appointment app = constructorArguments.OfType<Appointment>().FirstOrDefault();
            // The appointment must carry exactly the requested id. A mismatch returns null so the
            // resolver can try another factory, such as the id-based one registered as Secondary.
            if(app != null && app.AppointmentId == id)
            {
                // The provider is built from the given appointment object instead of looking the
                // id up again.
                return new AppointmentInfoProvider(app);
            }

            return null;
        }
    }

    /// <summary>
    /// Factory creating instances of <see cref="AppointmentInfoProvider"/> based on <see cref="IAppointmentInfo"/>.
    /// </summary>
    [ClassFactory(typeof(IAppointmentInfo), FactoryPriority = FactoryPriority.Primary)]
    public class AppointmentInfoProviderRDBFactory : AppointmentInfoProviderRDBFactoryBase { }

    /// <summary>
    /// Factory creating instances of <see cref="AppointmentInfoProvider"/> based on <see cref="IAppointmentInfo2"/>.
    /// </summary>
    [ClassFactory(typeof(IAppointmentInfo2), FactoryPriority = FactoryPriority.Primary)]
    public class AppointmentInfo2ProviderRDBFactory : AppointmentInfoProviderRDBFactoryBase { }

    /// <summary>
    /// Factory creating instances of <see cref="AppointmentInfoProvider"/> based on <see cref="IAppointmentInfo3"/>.
    /// </summary>
    [ClassFactory(typeof(IAppointmentInfo3), FactoryPriority = FactoryPriority.Primary)]
    public class AppointmentInfo3ProviderRDBFactory : AppointmentInfoProviderRDBFactoryBase { }

    /// <summary>
    /// Base class for all implementations returning an <see cref="IAppointmentInfo"/> based on an appointment id.
    /// </summary>
    /// <seealso cref="AppointmentInfoProviderIdFactory"/>
    /// <seealso cref="AppointmentInfo2ProviderIdFactory"/>
    /// <seealso cref="AppointmentInfo3ProviderIdFactory"/>
    public class AppointmentInfoProviderIdFactoryBase : IPrivateFactory
    {

        /// <summary>
        /// Creates an instance of AppointmentInfoProvider if the <c>constructorArguments</c> contain an <see cref="int"/>.
        /// </summary>
        /// <param name="type">Ignored</param>
        /// <param name="constructorArgumentTypes">Ignored</param>
        /// <param name="constructorArguments">List containing <c>int</c> of intended AppointmentId. If any id is set to <c>Int32.MaxValue</c> the factory will be ignored.</param>
        /// <returns><see cref="AppointmentInfoProvider"/> or <c>null</c>.</returns>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Only the first int argument is used as the id; when there is none, the
            // Int32.MaxValue default makes the check below return null.
            int app = constructorArguments.OfType<int>().DefaultIfEmpty(Int32.MaxValue).First();
            
            if (app == Int32.MaxValue)  // Int32.MaxValue is always interpreted as an empty int value
                return null;

            // Any other int, including zero or a negative number, is passed straight through as
            // the appointment id.
            return new AppointmentInfoProvider(app);
        }
    }

    /// <summary>
    /// Factory creating instances of <see cref="AppointmentInfoProvider"/> based on <see cref="IAppointmentInfo"/>.
    /// </summary>
    [ClassFactory(typeof(IAppointmentInfo), FactoryPriority = FactoryPriority.Secondary)]
    public class AppointmentInfoProviderIdFactory : AppointmentInfoProviderIdFactoryBase { }

    /// <summary>
    /// Factory creating instances of <see cref="AppointmentInfoProvider"/> based on <see cref="IAppointmentInfo2"/>.
    /// </summary>
    [ClassFactory(typeof(IAppointmentInfo2), FactoryPriority = FactoryPriority.Secondary)]
    public class AppointmentInfo2ProviderIdFactory : AppointmentInfoProviderIdFactoryBase { }

    /// <summary>
    /// Factory creating instances of <see cref="AppointmentInfoProvider"/> based on <see cref="IAppointmentInfo3"/>.
    /// </summary>
    [ClassFactory(typeof(IAppointmentInfo3), FactoryPriority = FactoryPriority.Secondary)]
    public class AppointmentInfo3ProviderIdFactory : AppointmentInfoProviderIdFactoryBase { }

    /// <summary>
    /// Base class for all implementations returning an <see cref="IAppointmentInfo"/> based on <see cref="SimpleAppointmentInfo"/>.
    /// </summary>
    /// <seealso cref="SimpleAppointmentInfoFactory"/>
    /// <seealso cref="SimpleAppointmentInfo2Factory"/>
    public abstract class SimpleAppointmentInfoFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // FirstOrDefault gives 0 when no int is passed, so a SimpleAppointmentInfo with
            // AppointmentId 0 still matches in that case.
            int id = constructorArguments.OfType<int>().FirstOrDefault();
            SimpleAppointmentInfo sai = constructorArguments.OfType<SimpleAppointmentInfo>().FirstOrDefault();

            // Returning null on a missing or mismatched object lets the resolver move on to other
            // registered factories.
            if (sai == null || sai.AppointmentId != id)
                return null;

            // The same instance that was passed in is returned, not a copy, so later changes to it
            // are seen by the caller.
            return sai;
        }
    }

    /// <summary>
    /// Factory returning the given <see cref="SimpleAppointmentInfo"/> as <see cref="IAppointmentInfo"/>.
    /// </summary>
    [ClassFactory(typeof(IAppointmentInfo), FactoryPriority = FactoryPriority.Primary)]
    public class SimpleAppointmentInfoFactory : SimpleAppointmentInfoFactoryBase { }

    /// <summary>
    /// Factory returning the given <see cref="SimpleAppointmentInfo"/> as <see cref="IAppointmentInfo2"/>.
    /// </summary>
    [ClassFactory(typeof(IAppointmentInfo2), FactoryPriority = FactoryPriority.Primary)]
    public class SimpleAppointmentInfo2Factory : SimpleAppointmentInfoFactoryBase { }

    /// <summary>
    /// Base class for all implementations returning an <see cref="IAppointmentInfo"/> based on <see cref="ISimpleAppointmentInfoPopulator"/>.
    /// </summary>
    /// <seealso cref="SimpleAppointmentInfoPopulatorFactory"/>
    /// <seealso cref="SimpleAppointmentInfoPopulatorFactory2"/>
    public class SimpleAppointmentInfoPopulatorFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // With no int argument the id becomes 0 and is still handed to the populator.
            int id = constructorArguments.OfType<int>().FirstOrDefault();
            ISimpleAppointmentInfoPopulator sai = constructorArguments.OfType<ISimpleAppointmentInfoPopulator>().FirstOrDefault();

            // Without a populator among the arguments this factory does nothing and returns null.
            if (sai == null)
                return null;

            // Whatever GetSimpleInfo returns, null included, becomes the factory result.
            return sai.GetSimpleInfo(id);
        }
    }

    /// <summary>
    /// Factory creating instances through <see cref="ISimpleAppointmentInfoPopulator"/> based on <see cref="IAppointmentInfo"/>.
    /// </summary>
    [ClassFactory(typeof(IAppointmentInfo), FactoryPriority = FactoryPriority.Primary)]
    public class SimpleAppointmentInfoPopulatorFactory : SimpleAppointmentInfoPopulatorFactoryBase { }

    /// <summary>
    /// Factory creating instances through <see cref="ISimpleAppointmentInfoPopulator"/> based on <see cref="IAppointmentInfo2"/>.
    /// </summary>
    [ClassFactory(typeof(IAppointmentInfo2), FactoryPriority = FactoryPriority.Primary)]
    public class SimpleAppointmentInfoPopulatorFactory2 : SimpleAppointmentInfoPopulatorFactoryBase { }
    
}
namespace ZenreTix.CRM.Entities.Private
{
    using ZenreTix.CRM.Rows;
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// This class sets the default values when entities are created.
    /// </summary>
    internal static class DocumentDefaulter
    {
        /// <summary>
        /// Defaults the MDO value
        /// </summary>
        internal static int GetDefaultMDOValue()
        {
            // If this one needs to be dynamic, a better way 
            // of doing it might be to have a custom plugin
            // inspecting and updating it. 
            return MDODefaulter.GetDefaultMDOValue(MDOType.DocumentType);
        }
    }
}
