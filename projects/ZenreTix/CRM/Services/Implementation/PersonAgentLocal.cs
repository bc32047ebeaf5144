using System;



using ZenreTix.Events;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Implementation.BL;

using ZenreTix.CRM.Services.Reflection;

using ZenreTix.Data;
using ZenreTix.Exceptions;

using ZenreTix.Services.SoPlugins;
using System.Security.Principal;

namespace ZenreTix.CRM.Services.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [AgentLocal(typeof(IPersonAgent))]
    public class PersonAgentLocal : IPersonAgent
    {
        private PersonEntityImplementation _personEntityImplementation = new PersonEntityImplementation();

        #region CreateDefaultConsentPerson
        /// <summary>
        /// Creates a new ConsentPerson(ConsentPerson) </summary>
        public ConsentPerson CreateDefaultConsentPerson()
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "CreateDefault"))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ConsentPerson);
                    SoEventManager.SendEvent("BeforeCreateDefaultConsentPerson", false, ref context, ref sendEventArguments);

                    ConsentPerson __returnValue = (ConsentPerson)ConsentPersonImplementation.CreateDefault();

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultConsentPerson", false, ref context, ref sendEventArguments);
                    __returnValue = (ConsentPerson)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultConsentPersonAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.CreateDefaultConsentPerson failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region SaveConsentPerson
        /// <summary>
        /// Saves the given ConsentPerson and returns the updated ConsentPerson</summary>
        /// <param name="consentPerson">
        /// The consentPerson to save.</param>
        public ConsentPerson SaveConsentPerson(ConsentPerson consentPerson)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "SaveConsentPerson", "ConsentPerson", consentPerson))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.ConsentPerson) };
                    sendEventArguments.Arguments = new object[] { consentPerson };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ConsentPerson);
                    SoEventManager.SendEvent("BeforeSaveConsentPerson", false, ref context, ref sendEventArguments);

                    ConsentPerson __returnValue = (ConsentPerson)ConsentPersonImplementation.Save((ZenreTix.CRM.Services.ConsentPerson)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterSaveConsentPerson", false, ref context, ref sendEventArguments);
                    __returnValue = (ConsentPerson)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterSaveConsentPersonAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.SaveConsentPerson failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region DeleteConsentPerson
        /// <summary>
        /// Deletes the ConsentPerson with the specified ConsentPersonId.</summary>
        /// <param name="consentPersonId">
        /// The consentPersonId to delete.</param>
        public void DeleteConsentPerson(int consentPersonId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "Delete", "consentPersonId", consentPersonId))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { consentPersonId };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeleteConsentPerson", false, ref context, ref sendEventArguments);

                    ConsentPersonImplementation.Delete((int)((object[])sendEventArguments.Arguments)[0]);

                    SoEventManager.SendEvent("AfterDeleteConsentPerson", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterDeleteConsentPersonAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.DeleteConsentPerson failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region CreateDefaultPersonEntity
        /// <summary>
        /// Creates a new PersonEntity(PersonEntity) </summary>
        public PersonEntity CreateDefaultPersonEntity()
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "CreateDefault"))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ReturnType = typeof(PersonEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultPersonEntity", false, ref context, ref sendEventArguments);

                    PersonEntity __returnValue = (PersonEntity)_personEntityImplementation.CreateDefault();

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultPersonEntity", false, ref context, ref sendEventArguments);
                    __returnValue = (PersonEntity)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultPersonEntityAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.CreateDefaultPersonEntity failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region SavePersonEntity
        /// <summary>
        /// Saves the given PersonEntity and returns the updated PersonEntity</summary>
        /// <param name="personEntity">
        /// The personEntity to save.</param>
        public PersonEntity SavePersonEntity(PersonEntity personEntity)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "SavePersonEntity", "PersonEntity", personEntity))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.PersonEntity) };
                    sendEventArguments.Arguments = new object[] { personEntity };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PersonEntity);
                    SoEventManager.SendEvent("BeforeSavePersonEntity", false, ref context, ref sendEventArguments);

                    PersonEntity __returnValue = (PersonEntity)_personEntityImplementation.Save((ZenreTix.CRM.Services.PersonEntity)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterSavePersonEntity", false, ref context, ref sendEventArguments);
                    __returnValue = (PersonEntity)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterSavePersonEntityAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.SavePersonEntity failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region DeletePersonEntity
        /// <summary>
        /// Deletes the PersonEntity with the specified PersonEntityId.</summary>
        /// <param name="personEntityId">
        /// The personEntityId to delete.</param>
        public void DeletePersonEntity(int personEntityId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "Delete", "personEntityId", personEntityId))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { personEntityId };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeletePersonEntity", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.Delete((int)((object[])sendEventArguments.Arguments)[0]);

                    SoEventManager.SendEvent("AfterDeletePersonEntity", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterDeletePersonEntityAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.DeletePersonEntity failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetConsentPerson
        /// <summary>
        /// Returns the ConsentPerson with the supplied id</summary>
        /// <param name="consentPersonId">
        /// The consentPersonId to retrive.</param>
        public ConsentPerson GetConsentPerson(int consentPersonId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetConsentPerson", "consentPersonId", consentPersonId))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { consentPersonId };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeGetConsentPerson", false, ref context, ref sendEventArguments);

                    ConsentPerson __returnValue = (ConsentPerson)ConsentPersonImplementation.GetFromId((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetConsentPerson", false, ref context, ref sendEventArguments);
                    __returnValue = (ConsentPerson)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetConsentPersonAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetConsentPerson failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetPerson
        /// <summary>
        /// Returns the Person with the supplied id</summary>
        /// <param name="personId">
        /// The personId to retrive.</param>
        public Person GetPerson(Int32 personId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetPerson", "personId", personId))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { personId };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeGetPerson", false, ref context, ref sendEventArguments);

                    Person __returnValue = (Person)PersonImplementation.GetPerson((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetPerson", false, ref context, ref sendEventArguments);
                    __returnValue = (Person)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetPersonAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetPerson failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetPersonEntity
        /// <summary>
        /// Returns the PersonEntity with the supplied id</summary>
        /// <param name="personEntityId">
        /// The personEntityId to retrive.</param>
        public PersonEntity GetPersonEntity(int personEntityId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetPersonEntity", "personEntityId", personEntityId))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { personEntityId };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeGetPersonEntity", false, ref context, ref sendEventArguments);

                    PersonEntity __returnValue = (PersonEntity)_personEntityImplementation.GetFromId((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetPersonEntity", false, ref context, ref sendEventArguments);
                    __returnValue = (PersonEntity)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetPersonEntityAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetPersonEntity failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region Undelete
        /// <summary>
        /// Resets all deleted flags for person and related objects so that it will appear in the GUI again.</summary>
        /// <param name="id">
        /// person.personId to undelete</param>
        public void Undelete(int id)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "Undelete", new string[]{"id"},new object[]{id}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { id };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeUndelete", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.Undelete((int)((object[])sendEventArguments.Arguments)[0]);

                    SoEventManager.SendEvent("AfterUndelete", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterUndeleteAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.Undelete failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetMyPerson
        /// <summary>
        /// Returns the Person that represents the logged in sales person.</summary>
        public PersonEntity GetMyPerson()
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetMyPerson",new string[]{},new object[]{}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { };
                    sendEventArguments.Arguments = new object[] { };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PersonEntity);
                    SoEventManager.SendEvent("BeforeGetMyPerson", false, ref context, ref sendEventArguments);

                    PersonEntity __returnValue = (PersonEntity)_personEntityImplementation.GetMyPerson();

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetMyPerson", false, ref context, ref sendEventArguments);
                    __returnValue = (PersonEntity)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetMyPersonAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetMyPerson failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetSalesRep
        /// <summary>
        /// Returns the Person most fit to be the sales rep based on the supplied arguments.</summary>
        /// <param name="contactName">
        /// Name of contact</param>
        /// <param name="personFirstname">
        /// First name of person</param>
        /// <param name="personLastname">
        /// Last name of person</param>
        /// <param name="emailAddress">
        /// Email adress</param>
        /// <param name="phoneNumber">
        /// Phone number</param>
        public PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetSalesRep",new string[]{"contactName", "personFirstname", "personLastname", "emailAddress", "phoneNumber"},new object[]{contactName, personFirstname, personLastname, emailAddress, phoneNumber}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) };
                    sendEventArguments.Arguments = new object[] { contactName, personFirstname, personLastname, emailAddress, phoneNumber };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PersonEntity);
                    SoEventManager.SendEvent("BeforeGetSalesRep", false, ref context, ref sendEventArguments);

                    PersonEntity __returnValue = (PersonEntity)_personEntityImplementation.GetSalesRep((string)((object[])sendEventArguments.Arguments)[0], (string)((object[])sendEventArguments.Arguments)[1], (string)((object[])sendEventArguments.Arguments)[2], (string)((object[])sendEventArguments.Arguments)[3], (string)((object[])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetSalesRep", false, ref context, ref sendEventArguments);
                    __returnValue = (PersonEntity)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetSalesRepAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetSalesRep failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetPhones
        /// <summary>
        /// Returns the phone numbers a person has.</summary>
        /// <param name="personId">
        /// Id of person</param>
        public ZenreTix.CRM.Services.EntityElement[] GetPhones(int personId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetPhones",new string[]{"personId"},new object[]{personId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { personId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EntityElement[]);
                    SoEventManager.SendEvent("BeforeGetPhones", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.EntityElement[] __returnValue = (ZenreTix.CRM.Services.EntityElement[])_personEntityImplementation.GetPhones((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetPhones", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.EntityElement[])sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetPhonesAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetPhones failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region ChangeCountry
        /// <summary>
        /// Migrates the personEntity addresses from it's current country to the specified country.</summary>
        /// <param name="personEntity">
        /// PersonEntity changes country.</param>
        /// <param name="toCountryId">
        /// The country id where to migrate personEntity addresses.</param>
        public PersonEntity ChangeCountry(ZenreTix.CRM.Services.PersonEntity personEntity, int toCountryId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "ChangeCountry",new string[]{"personEntity", "toCountryId"},new object[]{personEntity, toCountryId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.PersonEntity), typeof(int) };
                    sendEventArguments.Arguments = new object[] { personEntity, toCountryId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PersonEntity);
                    SoEventManager.SendEvent("BeforeChangeCountry", false, ref context, ref sendEventArguments);

                    PersonEntity __returnValue = (PersonEntity)_personEntityImplementation.ChangeCountry((ZenreTix.CRM.Services.PersonEntity)((object[])sendEventArguments.Arguments)[0], (int)((object[])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterChangeCountry", false, ref context, ref sendEventArguments);
                    __returnValue = (PersonEntity)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterChangeCountryAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.ChangeCountry failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetAddress
        /// <summary>
        /// Returns the person primary address.</summary>
        /// <param name="personId">
        /// Id of person</param>
        public Address GetAddress(int personId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetAddress",new string[]{"personId"},new object[]{personId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { personId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Address);
                    SoEventManager.SendEvent("BeforeGetAddress", false, ref context, ref sendEventArguments);

                    Address __returnValue = (Address)_personEntityImplementation.GetAddress((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetAddress", false, ref context, ref sendEventArguments);
                    __returnValue = (Address)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetAddressAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetAddress failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetAddressByCountry
        /// <summary>
        /// Returns the person address that corresponds to the specified country.</summary>
        /// <param name="personId">
        /// Id of person</param>
        /// <param name="countryId">
        /// Id of country</param>
        public Address GetAddressByCountry(int personId, int countryId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetAddressByCountry",new string[]{"personId", "countryId"},new object[]{personId, countryId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(int) };
                    sendEventArguments.Arguments = new object[] { personId, countryId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Address);
                    SoEventManager.SendEvent("BeforeGetAddressByCountry", false, ref context, ref sendEventArguments);

                    Address __returnValue = (Address)_personEntityImplementation.GetAddressByCountry((int)((object[])sendEventArguments.Arguments)[0], (int)((object[])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetAddressByCountry", false, ref context, ref sendEventArguments);
                    __returnValue = (Address)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetAddressByCountryAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetAddressByCountry failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetPersonImage
        /// <summary>
        /// Returns the person image.</summary>
        /// <param name="personId">
        /// Id of person</param>
        public System.Drawing.Image GetPersonImage(int personId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetPersonImage",new string[]{"personId"},new object[]{personId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { personId };
                    sendEventArguments.ReturnType = typeof(System.Drawing.Image);
                    SoEventManager.SendEvent("BeforeGetPersonImage", false, ref context, ref sendEventArguments);

                    System.Drawing.Image __returnValue = (System.Drawing.Image)_personEntityImplementation.GetPersonImage((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetPersonImage", false, ref context, ref sendEventArguments);
                    __returnValue = (System.Drawing.Image)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetPersonImageAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetPersonImage failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region SetPersonImage
        /// <summary>
        /// Sets the person image.</summary>
        /// <param name="personId">
        /// Id of person</param>
        /// <param name="image">
        /// The image to set.</param>
        public void SetPersonImage(int personId, System.Drawing.Image image)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "SetPersonImage",new string[]{"personId", "image"},new object[]{personId, image}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(System.Drawing.Image) };
                    sendEventArguments.Arguments = new object[] { personId, image };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSetPersonImage", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.SetPersonImage((int)((object[])sendEventArguments.Arguments)[0], (System.Drawing.Image)((object[])sendEventArguments.Arguments)[1]);

                    SoEventManager.SendEvent("AfterSetPersonImage", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterSetPersonImageAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.SetPersonImage failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region CreateDefaultByContactId
        /// <summary>
        /// Creates a default person by contactid</summary>
        /// <param name="contactId">
        /// In the contactid</param>
        public PersonEntity CreateDefaultByContactId(int contactId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "CreateDefaultByContactId",new string[]{"contactId"},new object[]{contactId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { contactId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PersonEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultByContactId", false, ref context, ref sendEventArguments);

                    PersonEntity __returnValue = (PersonEntity)_personEntityImplementation.CreateDefaultByContactId((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultByContactId", false, ref context, ref sendEventArguments);
                    __returnValue = (PersonEntity)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultByContactIdAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.CreateDefaultByContactId failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region Move
        /// <summary>
        /// Moves a person to another contact.
        ///
        ///There are some active relations that are moved as well:
        ///- All associates
        ///- All sales</summary>
        /// <param name="personId">
        /// The person to move</param>
        /// <param name="destinationContactId">
        /// The contact to move the person to</param>
        /// <param name="moveAfterDate">
        /// All appointmens, tasks, phonecalls however, are not moved.
        ///By specifying a moveAfterDate this is possible. All to/from date-properties will
        ///be compared with this date. If a match is found, the item is moved.</param>
        public void Move(int personId, int destinationContactId, DateTime moveAfterDate)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "Move",new string[]{"personId", "destinationContactId", "moveAfterDate"},new object[]{personId, destinationContactId, moveAfterDate}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(int), typeof(System.DateTime) };
                    sendEventArguments.Arguments = new object[] { personId, destinationContactId, moveAfterDate };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeMove", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.Move((int)((object[])sendEventArguments.Arguments)[0], (int)((object[])sendEventArguments.Arguments)[1], (System.DateTime)((object[])sendEventArguments.Arguments)[2]);

                    SoEventManager.SendEvent("AfterMove", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterMoveAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.Move failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region Merge
        /// <summary>
        /// Merges a source person into a destination person. This moves all person related items to the new contact and copies all
        /// non-empty fields of the source into the destination. If you specify that the source should be deleted, the source
        /// will be deleted. If you ask to replace the empty fields on the destination eachn field on source containing a value, will
        /// be written into the destination. It is advised only to replace fields if destinationContact is empty.</summary>
        /// <param name="sourcePersonId">
        /// Person to be merged in to destinationPersonId</param>
        /// <param name="destinationPersonId">
        /// Person to merge sourcePersonId into.</param>
        /// <param name="moveAfterDate">
        /// Moves all appointment, task, phonecall etc if the from or to date is later than
        /// the provided date. Only set this value if you want that type of move. Set it to
        /// DateTime.Today for it to be disabled.</param>
        /// <param name="deleteSource">
        /// If write, the source person will be deleted after the merge.</param>
        /// <param name="replaceEmptyFieldsOnDestination">
        /// If true, all fields on the destination will be replaced with fields
        /// from the source, if the field on the source is not empty and destination is empty.</param>
        public void Merge(int sourcePersonId, int destinationPersonId, DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "Merge",new string[]{"sourcePersonId", "destinationPersonId", "moveAfterDate", "deleteSource", "replaceEmptyFieldsOnDestination"},new object[]{sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, replaceEmptyFieldsOnDestination}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(int), typeof(System.DateTime), typeof(bool), typeof(bool) };
                    sendEventArguments.Arguments = new object[] { sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, replaceEmptyFieldsOnDestination };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeMerge", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.Merge((int)((object[])sendEventArguments.Arguments)[0], (int)((object[])sendEventArguments.Arguments)[1], (System.DateTime)((object[])sendEventArguments.Arguments)[2], (bool)((object[])sendEventArguments.Arguments)[3], (bool)((object[])sendEventArguments.Arguments)[4]);

                    SoEventManager.SendEvent("AfterMerge", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterMergeAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.Merge failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region CreateDefaultFromCredential
        /// <summary>
        /// Creates a default person from credentials</summary>
        /// <param name="contactId">
        /// Contact id</param>
        /// <param name="credentialType">
        /// Credential type</param>
        /// <param name="credentialValue">
        /// Credential value</param>
        /// <param name="credentialDisplayValue">
        /// Display value</param>
        public PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "CreateDefaultFromCredential",new string[]{"contactId", "credentialType", "credentialValue", "credentialDisplayValue"},new object[]{contactId, credentialType, credentialValue, credentialDisplayValue}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(string), typeof(string) };
                    sendEventArguments.Arguments = new object[] { contactId, credentialType, credentialValue, credentialDisplayValue };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PersonEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultFromCredential", false, ref context, ref sendEventArguments);

                    PersonEntity __returnValue = (PersonEntity)_personEntityImplementation.CreateDefaultFromCredential((int)((object[])sendEventArguments.Arguments)[0], (string)((object[])sendEventArguments.Arguments)[1], (string)((object[])sendEventArguments.Arguments)[2], (string)((object[])sendEventArguments.Arguments)[3]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultFromCredential", false, ref context, ref sendEventArguments);
                    __returnValue = (PersonEntity)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultFromCredentialAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.CreateDefaultFromCredential failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region IsNumberValid
        /// <summary>
        /// Tests if a number is valid in the context of a phone number for a given person. Based on sales property list sodata.telephonevalidationtesting have there been defined CountryIds from which {person} applies to. This check would be positive if this person is of such a CountryId and the builded FilterExpression of sodata.telephonevalidationtesting does match the given {number}.</summary>
        /// <param name="contactId">
        /// 0 when contact is new/unsaved</param>
        /// <param name="number">
        /// number which should be checked</param>
        public bool IsNumberValid(int contactId, string number)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "IsNumberValid",new string[]{"contactId", "number"},new object[]{contactId, number}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
                    sendEventArguments.Arguments = new object[] { contactId, number };
                    sendEventArguments.ReturnType = typeof(bool);
                    SoEventManager.SendEvent("BeforeIsNumberValid", false, ref context, ref sendEventArguments);

                    bool __returnValue = (bool)_personEntityImplementation.IsNumberValid((int)((object[])sendEventArguments.Arguments)[0], (string)((object[])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterIsNumberValid", false, ref context, ref sendEventArguments);
                    __returnValue = (bool)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterIsNumberValidAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.IsNumberValid failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region SetConsent
        /// <summary>
        /// Sets a new consent for a person. This operation does invalidate the consents (set to inactive) of this person with the same purpose. If consent is null, a possible active consent will be marked as inactive</summary>
        public void SetConsent(int personId, string purpose, string source, string legalBase, string comment)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "SetConsent",new string[]{"personId", "purpose", "source", "legalBase", "comment"},new object[]{personId, purpose, source, legalBase, comment}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(string), typeof(string), typeof(string) };
                    sendEventArguments.Arguments = new object[] { personId, purpose, source, legalBase, comment };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSetConsent", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.SetConsent((int)((object[])sendEventArguments.Arguments)[0], (string)((object[])sendEventArguments.Arguments)[1], (string)((object[])sendEventArguments.Arguments)[2], (string)((object[])sendEventArguments.Arguments)[3], (string)((object[])sendEventArguments.Arguments)[4]);

                    SoEventManager.SendEvent("AfterSetConsent", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterSetConsentAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.SetConsent failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region RemoveConsent
        /// <summary>
        /// Invalidates a specific consent of a person by marking it as inactive.</summary>
        public void RemoveConsent(int personId, string purpose)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "RemoveConsent",new string[]{"personId", "purpose"},new object[]{personId, purpose}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
                    sendEventArguments.Arguments = new object[] { personId, purpose };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeRemoveConsent", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.RemoveConsent((int)((object[])sendEventArguments.Arguments)[0], (string)((object[])sendEventArguments.Arguments)[1]);

                    SoEventManager.SendEvent("AfterRemoveConsent", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterRemoveConsentAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.RemoveConsent failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region HasConsent
        /// <summary>
        /// Returns true of the purpose is specified.</summary>
        public bool HasConsent(int personId, string purpose)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "HasConsent",new string[]{"personId", "purpose"},new object[]{personId, purpose}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
                    sendEventArguments.Arguments = new object[] { personId, purpose };
                    sendEventArguments.ReturnType = typeof(bool);
                    SoEventManager.SendEvent("BeforeHasConsent", false, ref context, ref sendEventArguments);

                    bool __returnValue = (bool)_personEntityImplementation.HasConsent((int)((object[])sendEventArguments.Arguments)[0], (string)((object[])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterHasConsent", false, ref context, ref sendEventArguments);
                    __returnValue = (bool)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterHasConsentAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.HasConsent failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetConsentInfos
        /// <summary>
        /// Gets a list of the active and inactive consent settings that a person has had and will have.</summary>
        public ZenreTix.CRM.Services.ConsentInfo[] GetConsentInfos(int personId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetConsentInfos",new string[]{"personId"},new object[]{personId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { personId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ConsentInfo[]);
                    SoEventManager.SendEvent("BeforeGetConsentInfos", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.ConsentInfo[] __returnValue = (ZenreTix.CRM.Services.ConsentInfo[])_personEntityImplementation.GetConsentInfos((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetConsentInfos", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.ConsentInfo[])sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetConsentInfosAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetConsentInfos failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region SendConsentConfirmationEmail
        /// <summary>
        /// Sends a consent confirmation email, enabling the receiver to confirm their consent. After the email is sent, the consent status is set to AwaitingVerification. If the receiver confirms their consent, the status will change to Verified.</summary>
        /// <param name="personId">
        /// Mandatory
        ///
        ///</param>
        /// <param name="emailAddress">
        /// Optional, send email to this address (otherwise the prioritized email address from person.consents).
        ///Use for example when you need to send to a new/changed emailaddress to confirm consent for this email address.</param>
        /// <param name="emailTemplateId">
        /// Optional, if not provided the consent publications will be used instead</param>
        /// <param name="cultureLcidId">
        /// Optional, if not provided the consent publications will be used to determine language automatically</param>
        /// <param name="subject">
        /// Optional, if not provided the consent publications will be used instead</param>
        public void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "SendConsentConfirmationEmail",new string[]{"personId", "emailAddress", "emailTemplateId", "cultureLcidId", "subject"},new object[]{personId, emailAddress, emailTemplateId, cultureLcidId, subject}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(int), typeof(int), typeof(string) };
                    sendEventArguments.Arguments = new object[] { personId, emailAddress, emailTemplateId, cultureLcidId, subject };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSendConsentConfirmationEmail", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.SendConsentConfirmationEmail((int)((object[])sendEventArguments.Arguments)[0], (string)((object[])sendEventArguments.Arguments)[1], (int)((object[])sendEventArguments.Arguments)[2], (int)((object[])sendEventArguments.Arguments)[3], (string)((object[])sendEventArguments.Arguments)[4]);

                    SoEventManager.SendEvent("AfterSendConsentConfirmationEmail", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterSendConsentConfirmationEmailAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.SendConsentConfirmationEmail failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion
        #region ResolvePersonFromInfo
        /// <summary>
        /// Performs a lookup to find existing persons who are similar to the specified personInfo.</summary>
		public ZenreTix.CRM.Services.ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "ResolvePersonFromInfo",new string[]{"contactId", "personName", "phoneNumbers", "emails"},new object[]{contactId, personName, phoneNumbers, emails}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(System.String[]), typeof(System.String[]) };
                    sendEventArguments.Arguments = new object[] { contactId, personName, phoneNumbers, emails };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ResolvedPerson);
                    SoEventManager.SendEvent("BeforeResolvePersonFromInfo", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.ResolvedPerson __returnValue = (ZenreTix.CRM.Services.ResolvedPerson)_personEntityImplementation.ResolvePersonFromInfo((int)((object[])sendEventArguments.Arguments)[0], (string)((object[])sendEventArguments.Arguments)[1], (System.String[])((object[])sendEventArguments.Arguments)[2], (System.String[])((object[])sendEventArguments.Arguments)[3]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterResolvePersonFromInfo", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.ResolvedPerson)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterResolvePersonFromInfoAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.ResolvePersonFromInfo failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region AddEmailAddressToPerson
        /// <summary>
        /// Adds and attaches an unused email address to a person.</summary>
        public void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "AddEmailAddressToPerson",new string[]{"personId", "emailAddress", "setAsPrimaryEmail"},new object[]{personId, emailAddress, setAsPrimaryEmail}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(bool) };
                    sendEventArguments.Arguments = new object[] { personId, emailAddress, setAsPrimaryEmail };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeAddEmailAddressToPerson", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.AddEmailAddressToPerson((int)((object[])sendEventArguments.Arguments)[0], (string)((object[])sendEventArguments.Arguments)[1], (bool)((object[])sendEventArguments.Arguments)[2]);

                    SoEventManager.SendEvent("AfterAddEmailAddressToPerson", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterAddEmailAddressToPersonAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.AddEmailAddressToPerson failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region CreateTemporaryKey
        /// <summary>
        /// Generate a temporary key valid for one domain until the given expiry time.</summary>
        /// <param name="domain">
        /// Domain in which the temporary key is valid.</param>
        /// <param name="targetId">
        /// TargetId which the temporary key allows access to. (e.g. Newsletter.RecordId)</param>
        /// <param name="personId">
        /// Id of the person to allow access with</param>
        /// <param name="expires">
        /// When the temporary key expires.</param>
		public string CreateTemporaryKey(TemporaryKeyDomain domain, int targetId, int personId, DateTime expires)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "CreateTemporaryKey",new string[]{"domain", "targetId", "personId", "expires"},new object[]{domain, targetId, personId, expires}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.Data.TemporaryKeyDomain), typeof(int), typeof(int), typeof(System.DateTime) };
                    sendEventArguments.Arguments = new object[] { domain, targetId, personId, expires };
                    sendEventArguments.ReturnType = typeof(string);
                    SoEventManager.SendEvent("BeforeCreateTemporaryKey", false, ref context, ref sendEventArguments);

                    string __returnValue = (string)_personEntityImplementation.CreateTemporaryKey((ZenreTix.Data.TemporaryKeyDomain)((object[])sendEventArguments.Arguments)[0], (int)((object[])sendEventArguments.Arguments)[1], (int)((object[])sendEventArguments.Arguments)[2], (System.DateTime)((object[])sendEventArguments.Arguments)[3]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterCreateTemporaryKey", false, ref context, ref sendEventArguments);
                    __returnValue = (string)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterCreateTemporaryKeyAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.CreateTemporaryKey failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region CheckTemporaryKey
        /// <summary>
        /// Retrieves the information in a temporary key, or returns null if the key is invalid (either because it does not exist or because it expired).</summary>
        /// <param name="temporaryKey">
        /// The key to check</param>
		public TemporaryKeyInfo CheckTemporaryKey(string temporaryKey)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "CheckTemporaryKey",new string[]{"temporaryKey"},new object[]{temporaryKey}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(string) };
                    sendEventArguments.Arguments = new object[] { temporaryKey };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.TemporaryKeyInfo);
                    SoEventManager.SendEvent("BeforeCheckTemporaryKey", false, ref context, ref sendEventArguments);

                    TemporaryKeyInfo __returnValue = (TemporaryKeyInfo)_personEntityImplementation.CheckTemporaryKey((string)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterCheckTemporaryKey", false, ref context, ref sendEventArguments);
                    __returnValue = (TemporaryKeyInfo)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterCheckTemporaryKeyAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.CheckTemporaryKey failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region DeleteTemporaryKeysOfDomain
        /// <summary>
        /// Delete all temporary Keys for this personId and domain.</summary>
        /// <param name="domain">
        /// Domain in which the temporary key is valid.</param>
        /// <param name="personId">
        /// Id of the person to allow access with</param>
		public void DeleteTemporaryKeysOfDomain(TemporaryKeyDomain domain, int personId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "DeleteTemporaryKeysOfDomain",new string[]{"domain", "personId"},new object[]{domain, personId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.Data.TemporaryKeyDomain), typeof(int) };
                    sendEventArguments.Arguments = new object[] { domain, personId };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeleteTemporaryKeysOfDomain", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.DeleteTemporaryKeysOfDomain((ZenreTix.Data.TemporaryKeyDomain)((object[])sendEventArguments.Arguments)[0], (int)((object[])sendEventArguments.Arguments)[1]);

                    SoEventManager.SendEvent("AfterDeleteTemporaryKeysOfDomain", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterDeleteTemporaryKeysOfDomainAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.DeleteTemporaryKeysOfDomain failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region DeleteExpired
        /// <summary>
        /// Delete all temporary keys that are expired</summary>
		public void DeleteExpired()
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "DeleteExpired",new string[]{},new object[]{}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { };
                    sendEventArguments.Arguments = new object[] { };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeleteExpired", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.DeleteExpired();

                    SoEventManager.SendEvent("AfterDeleteExpired", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterDeleteExpiredAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.DeleteExpired failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetPersonSummary
        /// <summary>
        /// Retrieves a person summary with a limited number of associated and relations.
        /// The person summary contains most of the common used properties for a person
        /// as well as up to the specified number of associates and relations (contacts)</summary>
        /// <param name="personId">
        /// Id of person to retrieve.</param>
        /// <param name="limit">
        /// Specifies the number of relations and associates to retrieve.
        /// A limit of zero indicates no relations or associated are required.
        /// A limit of 1 or greater indicates that up to that number of associates
        /// or relations (contacts) should be retrieved.</param>
        public PersonSummary GetPersonSummary(int personId, int limit)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetPersonSummary",new string[]{"personId", "limit"},new object[]{personId, limit}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(int) };
                    sendEventArguments.Arguments = new object[] { personId, limit };
                    sendEventArguments.ReturnType = typeof(PersonSummary);
                    SoEventManager.SendEvent("BeforeGetPersonSummary", false, ref context, ref sendEventArguments);

                    PersonSummary __returnValue = (PersonSummary)_personEntityImplementation.GetPersonSummary((int)((object[])sendEventArguments.Arguments)[0], (int)((object[])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetPersonSummary", false, ref context, ref sendEventArguments);
                    __returnValue = (PersonSummary)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetPersonSummaryAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetPersonSummary failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region AddBounce
        /// <summary>
        /// Add a bounce to a persons email address.</summary>
        /// <param name="emailAddress">
        /// email address</param>
        public void AddBounce(string emailAddress)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "AddBounce",new string[]{"emailAddress"},new object[]{emailAddress}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(string) };
                    sendEventArguments.Arguments = new object[] { emailAddress };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeAddBounce", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.AddBounce((string)((object[])sendEventArguments.Arguments)[0]);

                    SoEventManager.SendEvent("AfterAddBounce", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterAddBounceAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.AddBounce failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region ValidatePersonEntity
        /// <summary>
        /// Validate the information of the specified person entity.
        ///
        ///The dictionary contains information on the invalid fields of the
        ///the person entity with the reason for why it is invalid.</summary>
        /// <param name="personEntity">
        /// the person entity to validate</param>
		public ZenreTix.CRM.Services.StringDictionary ValidatePersonEntity(ZenreTix.CRM.Services.PersonEntity personEntity)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "ValidatePersonEntity",new string[]{"personEntity"},new object[]{personEntity}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.PersonEntity) };
                    sendEventArguments.Arguments = new object[] { personEntity };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.StringDictionary);
                    SoEventManager.SendEvent("BeforeValidatePersonEntity", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.StringDictionary __returnValue = (ZenreTix.CRM.Services.StringDictionary)_personEntityImplementation.ValidatePersonEntity((ZenreTix.CRM.Services.PersonEntity)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterValidatePersonEntity", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.StringDictionary)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterValidatePersonEntityAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.ValidatePersonEntity failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region AddBounceWithCount
        /// <summary>
        /// Add the number of bounces to a persons email address.</summary>
        /// <param name="emailAddress">
        /// email address</param>
        /// <param name="counts">
        /// how many bounces to add</param>
        public void AddBounceWithCount(string emailAddress, int counts)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "AddBounceWithCount",new string[]{"emailAddress", "counts"},new object[]{emailAddress, counts}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(string), typeof(int) };
                    sendEventArguments.Arguments = new object[] { emailAddress, counts };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeAddBounceWithCount", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.AddBounceWithCount((string)((object[])sendEventArguments.Arguments)[0], (int)((object[])sendEventArguments.Arguments)[1]);

                    SoEventManager.SendEvent("AfterAddBounceWithCount", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterAddBounceWithCountAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.AddBounceWithCount failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetBestSoLanguageForTemplate
        /// <summary>
        /// Returns the best matching ZenreTix culture for the given template and the supplied person.
        ///
        ///Throws exceptions if no matching culture is found</summary>
        /// <param name="personId">
        /// The person we want a culture for</param>
        /// <param name="templateId">
        /// The id of the template. This argument is optional and if 0 if given, we just return the default ZenreTix Culture.</param>
        public string GetBestSoLanguageForTemplate(int personId, int templateId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetBestSoLanguageForTemplate",new string[]{"personId", "templateId"},new object[]{personId, templateId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(int) };
                    sendEventArguments.Arguments = new object[] { personId, templateId };
                    sendEventArguments.ReturnType = typeof(string);
                    SoEventManager.SendEvent("BeforeGetBestSoLanguageForTemplate", false, ref context, ref sendEventArguments);

                    string __returnValue = (string)_personEntityImplementation.GetBestSoLanguageForTemplate((int)((object[])sendEventArguments.Arguments)[0], (int)((object[])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetBestSoLanguageForTemplate", false, ref context, ref sendEventArguments);
                    __returnValue = (string)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetBestSoLanguageForTemplateAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetBestSoLanguageForTemplate failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region AddBounceWithDetails
        /// <summary>
        /// Add the number of bounces, and a specified bouncedetailcode to a persons email address.</summary>
        /// <param name="emailAddress">
        /// email address</param>
        /// <param name="counts">
        /// how many bounces to add</param>
        /// <param name="code">
        /// bouncedetail code</param>
        /// <param name="reason">
        /// bouncedetail reason</param>
        public void AddBounceWithDetails(string emailAddress, int counts, int code, string reason)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "AddBounceWithDetails",new string[]{"emailAddress", "counts", "code", "reason"},new object[]{emailAddress, counts, code, reason}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(string), typeof(int), typeof(int), typeof(string) };
                    sendEventArguments.Arguments = new object[] { emailAddress, counts, code, reason };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeAddBounceWithDetails", false, ref context, ref sendEventArguments);

                    _personEntityImplementation.AddBounceWithDetails((string)((object[])sendEventArguments.Arguments)[0], (int)((object[])sendEventArguments.Arguments)[1], (int)((object[])sendEventArguments.Arguments)[2], (string)((object[])sendEventArguments.Arguments)[3]);

                    SoEventManager.SendEvent("AfterAddBounceWithDetails", false, ref context, ref sendEventArguments);
                    SoEventManager.SendEvent("AfterAddBounceWithDetailsAsync", true, ref context, ref sendEventArguments);
                    return ;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.AddBounceWithDetails failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion

        #region GetPersonList
        /// <summary>
        /// Gets a list of persons bases on id.</summary>
        public ZenreTix.CRM.Services.Person[] GetPersonList(int[] personIds)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetPersonList", "personIds", personIds))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32[]) };
                    sendEventArguments.Arguments = new object[] { personIds };
                    sendEventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeGetPersonList", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.Person[] __returnValue = (ZenreTix.CRM.Services.Person[])PersonListImplementation.GetPersonList((int[])((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetPersonList", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.Person[])sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetPersonListAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetPersonList failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }

        /// <summary>
        /// Gets a list of persons bases on a contact.</summary>
        public ZenreTix.CRM.Services.Person[] GetPersonsFromContact(int contactId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetPersonsFromContact",new string[]{"contactId"},new object[]{contactId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { contactId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Person[]);
                    SoEventManager.SendEvent("BeforeGetPersonsFromContact", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.Person[] __returnValue = (ZenreTix.CRM.Services.Person[])PersonListImplementation.GetPersonsFromContact((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetPersonsFromContact", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.Person[])sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetPersonsFromContactAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetPersonsFromContact failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }

        /// <summary>
        /// Gets a list of persons bases on a project.</summary>
        public ZenreTix.CRM.Services.Person[] GetPersonsFromProject(int projectId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetPersonsFromProject",new string[]{"projectId"},new object[]{projectId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { projectId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Person[]);
                    SoEventManager.SendEvent("BeforeGetPersonsFromProject", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.Person[] __returnValue = (ZenreTix.CRM.Services.Person[])PersonListImplementation.GetPersonsFromProject((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetPersonsFromProject", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.Person[])sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetPersonsFromProjectAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetPersonsFromProject failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }

        /// <summary>
        /// Gets all colleagues.</summary>
        public ZenreTix.CRM.Services.Person[] GetColleagues()
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetColleagues",new string[]{},new object[]{}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { };
                    sendEventArguments.Arguments = new object[] { };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Person[]);
                    SoEventManager.SendEvent("BeforeGetColleagues", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.Person[] __returnValue = (ZenreTix.CRM.Services.Person[])PersonListImplementation.GetColleagues();

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetColleagues", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.Person[])sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetColleaguesAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetColleagues failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }

        /// <summary>
        /// Gets all colleagues in a department.</summary>
        public ZenreTix.CRM.Services.Person[] GetColleaguesByDepartment(int departmentId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetColleaguesByDepartment",new string[]{"departmentId"},new object[]{departmentId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { departmentId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Person[]);
                    SoEventManager.SendEvent("BeforeGetColleaguesByDepartment", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.Person[] __returnValue = (ZenreTix.CRM.Services.Person[])PersonListImplementation.GetColleaguesByDepartment((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetColleaguesByDepartment", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.Person[])sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetColleaguesByDepartmentAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetColleaguesByDepartment failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }

        /// <summary>
        /// Gets colleagues by the given source.</summary>
        public ZenreTix.CRM.Services.Person[] GetColleaguesBySource(ZenreTix.CRM.Services.Util.AssociateSourceType sourceType, int count)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetColleaguesBySource",new string[]{"sourceType", "count"},new object[]{sourceType, count}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.Util.AssociateSourceType), typeof(int) };
                    sendEventArguments.Arguments = new object[] { sourceType, count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Person[]);
                    SoEventManager.SendEvent("BeforeGetColleaguesBySource", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.Person[] __returnValue = (ZenreTix.CRM.Services.Person[])PersonListImplementation.GetColleaguesBySource((ZenreTix.CRM.Services.Util.AssociateSourceType)((object[])sendEventArguments.Arguments)[0], (int)((object[])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetColleaguesBySource", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.Person[])sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetColleaguesBySourceAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetColleaguesBySource failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }

        /// <summary>
        /// Gets the owner of the authenticated user .</summary>
        public ZenreTix.CRM.Services.Person GetMyOwner()
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetMyOwner",new string[]{},new object[]{}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { };
                    sendEventArguments.Arguments = new object[] { };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Person);
                    SoEventManager.SendEvent("BeforeGetMyOwner", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.Person __returnValue = (ZenreTix.CRM.Services.Person)PersonListImplementation.GetMyOwner();

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetMyOwner", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.Person)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetMyOwnerAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetMyOwner failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.Person GetOwnerOnPersonId(int personId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "GetOwnerOnPersonId",new string[]{"personId"},new object[]{personId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { personId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Person);
                    SoEventManager.SendEvent("BeforeGetOwnerOnPersonId", false, ref context, ref sendEventArguments);

                    ZenreTix.CRM.Services.Person __returnValue = (ZenreTix.CRM.Services.Person)PersonListImplementation.GetOwnerOnPersonId((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterGetOwnerOnPersonId", false, ref context, ref sendEventArguments);
                    __returnValue = (ZenreTix.CRM.Services.Person)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterGetOwnerOnPersonIdAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.GetOwnerOnPersonId failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }

		public int ChangePersonRank(int personId, bool moveUp)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "ChangePersonRank",new string[]{"personId", "moveUp"},new object[]{personId, moveUp}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(bool) };
                    sendEventArguments.Arguments = new object[] { personId, moveUp };
                    sendEventArguments.ReturnType = typeof(int);
                    SoEventManager.SendEvent("BeforeChangePersonRank", false, ref context, ref sendEventArguments);

                    int __returnValue = (int)PersonListImplementation.ChangePersonRank((int)((object[])sendEventArguments.Arguments)[0], (bool)((object[])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterChangePersonRank", false, ref context, ref sendEventArguments);
                    __returnValue = (int)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterChangePersonRankAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.ChangePersonRank failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }

		public bool SetPersonRank(int personId, short desiredRank)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "SetPersonRank",new string[]{"personId", "desiredRank"},new object[]{personId, desiredRank}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int), typeof(short) };
                    sendEventArguments.Arguments = new object[] { personId, desiredRank };
                    sendEventArguments.ReturnType = typeof(bool);
                    SoEventManager.SendEvent("BeforeSetPersonRank", false, ref context, ref sendEventArguments);

                    bool __returnValue = (bool)PersonListImplementation.SetPersonRank((int)((object[])sendEventArguments.Arguments)[0], (short)((object[])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterSetPersonRank", false, ref context, ref sendEventArguments);
                    __returnValue = (bool)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterSetPersonRankAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.SetPersonRank failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }

		public bool NormalizeRanks(int contactId)
        {
            using (ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Person", "NormalizeRanks",new string[]{"contactId"},new object[]{contactId}))
            {
                try
                {
                    object context = null;
                    SendEventArguments sendEventArguments = new SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(int) };
                    sendEventArguments.Arguments = new object[] { contactId };
                    sendEventArguments.ReturnType = typeof(bool);
                    SoEventManager.SendEvent("BeforeNormalizeRanks", false, ref context, ref sendEventArguments);

                    bool __returnValue = (bool)PersonListImplementation.NormalizeRanks((int)((object[])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = __returnValue;
                    SoEventManager.SendEvent("AfterNormalizeRanks", false, ref context, ref sendEventArguments);
                    __returnValue = (bool)sendEventArguments.ReturnValue;

                    serviceLogContext.SetReturnValue(__returnValue);
                    SoEventManager.SendEvent("AfterNormalizeRanksAsync", true, ref context, ref sendEventArguments);
                    return __returnValue;
                }
                catch (Exception e)
                {
                    throw new SoException("Service call Person.NormalizeRanks failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), e);
                }
            }
        }
        #endregion
    }
}
