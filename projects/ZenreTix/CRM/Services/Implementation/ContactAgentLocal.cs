using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;
using ZenreTix.LogonSystem;
using ZenreTix.Events;
using Address = ZenreTix.CRM.Services.Address;
using Country = ZenreTix.CRM.Services.Country;
using Contact = ZenreTix.CRM.Services.Contact;
using ContactActivity = ZenreTix.CRM.Services.ContactActivity;
using ContactEntity = ZenreTix.CRM.Services.ContactEntity;
using DuplicateEntry = ZenreTix.CRM.Services.DuplicateEntry;
using DuplicateRule = ZenreTix.CRM.Services.DuplicateRule;
using PersonEntity = ZenreTix.CRM.Services.PersonEntity;
using StringDictionary = ZenreTix.CRM.Services.StringDictionary;

namespace ZenreTix.CRM.Services.Implementation
{
	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[AgentLocalAttribute(typeof(IContactAgent))]
	public class ContactAgentLocal: IContactAgent
	{
		private ContactEntityImplementation _contactEntityImplementation = new ContactEntityImplementation();

		public ContactAgentLocal()
		{
		}

		public ZenreTix.CRM.Services.ContactEntity CreateDefaultContactEntity()
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "CreateDefault"))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
				    eventArgs.ReturnType = typeof(ContactEntity);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeCreateDefaultContactEntity", false, ref sender, ref eventArgs);

					//Call service class
					ContactEntity result = _contactEntityImplementation.CreateDefault();

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterCreateDefaultContactEntity", false, ref sender, ref eventArgs);
					result = (ContactEntity)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterCreateDefaultContactEntityAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.CreateDefaultContactEntity failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.ContactEntity SaveContactEntity(ZenreTix.CRM.Services.ContactEntity contactEntity)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "SaveContactEntity", "ContactEntity", contactEntity))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(ZenreTix.CRM.Services.ContactEntity)};
					eventArgs.Arguments = new object[]{contactEntity};
				    eventArgs.ReturnType = typeof(ContactEntity);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeSaveContactEntity", false, ref sender, ref eventArgs);

					//Call service class
					ContactEntity result = _contactEntityImplementation.Save((ContactEntity)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterSaveContactEntity", false, ref sender, ref eventArgs);
					result = (ContactEntity)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterSaveContactEntityAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.SaveContactEntity failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public void DeleteContactEntity(int contactEntityId)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "Delete", "contactEntityId", contactEntityId))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int)};
					eventArgs.Arguments = new object[]{contactEntityId};
				    eventArgs.ReturnType = typeof(void);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeDeleteContactEntity", false, ref sender, ref eventArgs);

					//Call service class
					_contactEntityImplementation.Delete((int)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					SoEventManager.SendEvent("AfterDeleteContactEntity", false, ref sender, ref eventArgs);

					//ASYNC-event
					SoEventManager.SendEvent("AfterDeleteContactEntityAsync", true, ref sender, ref eventArgs);

					return;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.DeleteContactEntity failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.Contact GetContact(int contactId)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetContact", "contactId", contactId))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int)};
					eventArgs.Arguments = new object[]{contactId};
				    eventArgs.ReturnType = typeof(void);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetContact", false, ref sender, ref eventArgs);

					//Call service class
					Contact result = ContactImplementation.GetContact((int)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetContact", false, ref sender, ref eventArgs);
					result = (Contact)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetContactAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetContact failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.ContactActivity[] GetMyActiveContacts(System.DateTime activityStartTime, int[] contactCategories, ZenreTix.CRM.Services.Util.ContactAction actionType)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetMyActiveContacts", new string[]{"activityStartTime", "contactCategories", "actionType"}, new object[]{activityStartTime, contactCategories, actionType}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(System.DateTime), typeof(int[]), typeof(ZenreTix.CRM.Services.Util.ContactAction)};
					eventArgs.Arguments = new object[]{activityStartTime, contactCategories, actionType};
				    eventArgs.ReturnType = typeof(ContactActivity[]);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetMyActiveContacts", false, ref sender, ref eventArgs);

					//Call service class
					ContactActivity[] result = ContactActivityListImplementation.GetMyActiveContacts((System.DateTime)((object[])eventArgs.Arguments)[0], (int[])((object[])eventArgs.Arguments)[1], (ZenreTix.CRM.Services.Util.ContactAction)((object[])eventArgs.Arguments)[2]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetMyActiveContacts", false, ref sender, ref eventArgs);
					result = (ContactActivity[])eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetMyActiveContactsAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetMyActiveContacts failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.ContactEntity GetContactEntity(int contactEntityId)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetContactEntity", "contactEntityId", contactEntityId))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int)};
					eventArgs.Arguments = new object[]{contactEntityId};
				    eventArgs.ReturnType = typeof(void);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetContactEntity", false, ref sender, ref eventArgs);

					//Call service class
					ContactEntity result = _contactEntityImplementation.GetFromId((int)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetContactEntity", false, ref sender, ref eventArgs);
					result = (ContactEntity)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetContactEntityAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetContactEntity failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public void Undelete(int id)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "Undelete", new string[]{"id"}, new object[]{id}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int)};
					eventArgs.Arguments = new object[]{id};
				    eventArgs.ReturnType = typeof(void);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeUndelete", false, ref sender, ref eventArgs);

					//Call service class
					_contactEntityImplementation.Undelete((int)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					SoEventManager.SendEvent("AfterUndelete", false, ref sender, ref eventArgs);

					//ASYNC-event
					SoEventManager.SendEvent("AfterUndeleteAsync", true, ref sender, ref eventArgs);

					return;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.Undelete failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.Person[] GetPersons(int contactId)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetPersons", new string[]{"contactId"}, new object[]{contactId}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int)};
					eventArgs.Arguments = new object[]{contactId};
				    eventArgs.ReturnType = typeof(Person[]);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetPersons", false, ref sender, ref eventArgs);

					//Call service class
					Person[] result = _contactEntityImplementation.GetPersons((int)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetPersons", false, ref sender, ref eventArgs);
					result = (Person[])eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetPersonsAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetPersons failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.ContactEntity GetContactWithPersons(int contactId)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetContactWithPersons", new string[]{"contactId"}, new object[]{contactId}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int)};
					eventArgs.Arguments = new object[]{contactId};
				    eventArgs.ReturnType = typeof(ContactEntity);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetContactWithPersons", false, ref sender, ref eventArgs);

					//Call service class
					ContactEntity result = _contactEntityImplementation.GetContactWithPersons((int)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetContactWithPersons", false, ref sender, ref eventArgs);
					result = (ContactEntity)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetContactWithPersonsAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetContactWithPersons failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.ContactEntity GetMyContact()
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetMyContact", new string[]{}, new object[]{}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{};
					eventArgs.Arguments = new object[]{};
				    eventArgs.ReturnType = typeof(ContactEntity);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetMyContact", false, ref sender, ref eventArgs);

					//Call service class
					ContactEntity result = _contactEntityImplementation.GetMyContact();

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetMyContact", false, ref sender, ref eventArgs);
					result = (ContactEntity)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetMyContactAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetMyContact failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.ContactEntity GetMyBizCard()
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetMyBizCard", new string[]{}, new object[]{}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{};
					eventArgs.Arguments = new object[]{};
				    eventArgs.ReturnType = typeof(ContactEntity);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetMyBizCard", false, ref sender, ref eventArgs);

					//Call service class
					ContactEntity result = _contactEntityImplementation.GetMyBizCard();

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetMyBizCard", false, ref sender, ref eventArgs);
					result = (ContactEntity)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetMyBizCardAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetMyBizCard failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.ContactEntity ChangeCountry(ZenreTix.CRM.Services.ContactEntity contactEntity, int toCountryId)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "ChangeCountry", new string[]{"contactEntity", "toCountryId"}, new object[]{contactEntity, toCountryId}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(ZenreTix.CRM.Services.ContactEntity), typeof(int)};
					eventArgs.Arguments = new object[]{contactEntity, toCountryId};
				    eventArgs.ReturnType = typeof(ContactEntity);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeChangeCountry", false, ref sender, ref eventArgs);

					//Call service class
					ContactEntity result = _contactEntityImplementation.ChangeCountry((ContactEntity)((object[])eventArgs.Arguments)[0], (int)((object[])eventArgs.Arguments)[1]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterChangeCountry", false, ref sender, ref eventArgs);
					result = (ContactEntity)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterChangeCountryAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.ChangeCountry failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.Address GetAddress(int contactId)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetAddress", new string[]{"contactId"}, new object[]{contactId}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int)};
					eventArgs.Arguments = new object[]{contactId};
				    eventArgs.ReturnType = typeof(Address);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetAddress", false, ref sender, ref eventArgs);

					//Call service class
					Address result = _contactEntityImplementation.GetAddress((int)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetAddress", false, ref sender, ref eventArgs);
					result = (Address)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetAddressAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetAddress failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.Address GetAddressByCountry(int contactId, int countryId)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetAddressByCountry", new string[]{"contactId", "countryId"}, new object[]{contactId, countryId}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int), typeof(int)};
					eventArgs.Arguments = new object[]{contactId, countryId};
				    eventArgs.ReturnType = typeof(Address);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetAddressByCountry", false, ref sender, ref eventArgs);

					//Call service class
					Address result = _contactEntityImplementation.GetAddressByCountry((int)((object[])eventArgs.Arguments)[0], (int)((object[])eventArgs.Arguments)[1]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetAddressByCountry", false, ref sender, ref eventArgs);
					result = (Address)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetAddressByCountryAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetAddressByCountry failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.PersonEntity AddPerson(int contactId, ZenreTix.CRM.Services.PersonEntity newPersonEntity)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "AddPerson", new string[]{"contactId", "newPersonEntity"}, new object[]{contactId, newPersonEntity}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int), typeof(ZenreTix.CRM.Services.PersonEntity)};
					eventArgs.Arguments = new object[]{contactId, newPersonEntity};
				    eventArgs.ReturnType = typeof(PersonEntity);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeAddPerson", false, ref sender, ref eventArgs);

					//Call service class
					PersonEntity result = _contactEntityImplementation.AddPerson((int)((object[])eventArgs.Arguments)[0], (PersonEntity)((object[])eventArgs.Arguments)[1]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterAddPerson", false, ref sender, ref eventArgs);
					result = (PersonEntity)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterAddPersonAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.AddPerson failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.DuplicateEntry[] GetDuplicates(string name)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetDuplicates", new string[]{"name"}, new object[]{name}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(string)};
					eventArgs.Arguments = new object[]{name};
				    eventArgs.ReturnType = typeof(DuplicateEntry[]);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetDuplicates", false, ref sender, ref eventArgs);

					//Call service class
					DuplicateEntry[] result = _contactEntityImplementation.GetDuplicates((string)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetDuplicates", false, ref sender, ref eventArgs);
					result = (DuplicateEntry[])eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetDuplicatesAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetDuplicates failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public int CreateNewEntry(ZenreTix.CRM.Services.DuplicateEntry duplicate)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "CreateNewEntry", new string[]{"duplicate"}, new object[]{duplicate}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(ZenreTix.CRM.Services.DuplicateEntry)};
					eventArgs.Arguments = new object[]{duplicate};
				    eventArgs.ReturnType = typeof(int);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeCreateNewEntry", false, ref sender, ref eventArgs);

					//Call service class
					int result = _contactEntityImplementation.CreateNewEntry((DuplicateEntry)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterCreateNewEntry", false, ref sender, ref eventArgs);
					result = (int)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterCreateNewEntryAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.CreateNewEntry failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.DuplicateRule[] GetDuplicateRules()
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetDuplicateRules", new string[]{}, new object[]{}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{};
					eventArgs.Arguments = new object[]{};
				    eventArgs.ReturnType = typeof(DuplicateRule[]);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetDuplicateRules", false, ref sender, ref eventArgs);

					//Call service class
					DuplicateRule[] result = _contactEntityImplementation.GetDuplicateRules();

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetDuplicateRules", false, ref sender, ref eventArgs);
					result = (DuplicateRule[])eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetDuplicateRulesAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetDuplicateRules failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public void SetDuplicateRulesStatus(ZenreTix.CRM.Services.DuplicateRule[] rules)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "SetDuplicateRulesStatus", new string[]{"rules"}, new object[]{rules}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(ZenreTix.CRM.Services.DuplicateRule[])};
					eventArgs.Arguments = new object[]{rules};
				    eventArgs.ReturnType = typeof(void);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeSetDuplicateRulesStatus", false, ref sender, ref eventArgs);

					//Call service class
					_contactEntityImplementation.SetDuplicateRulesStatus((DuplicateRule[])((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					SoEventManager.SendEvent("AfterSetDuplicateRulesStatus", false, ref sender, ref eventArgs);

					//ASYNC-event
					SoEventManager.SendEvent("AfterSetDuplicateRulesStatusAsync", true, ref sender, ref eventArgs);

					return;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.SetDuplicateRulesStatus failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "Merge", new string[]{"sourceContactId", "destinationContactId", "mergeIdenticalPersons", "replaceEmptyFieldsOnDestination"}, new object[]{sourceContactId, destinationContactId, mergeIdenticalPersons, replaceEmptyFieldsOnDestination}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int), typeof(int), typeof(bool), typeof(bool)};
					eventArgs.Arguments = new object[]{sourceContactId, destinationContactId, mergeIdenticalPersons, replaceEmptyFieldsOnDestination};
				    eventArgs.ReturnType = typeof(void);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeMerge", false, ref sender, ref eventArgs);

					//Call service class
					_contactEntityImplementation.Merge((int)((object[])eventArgs.Arguments)[0], (int)((object[])eventArgs.Arguments)[1], (bool)((object[])eventArgs.Arguments)[2], (bool)((object[])eventArgs.Arguments)[3]);

					//AFTER-event
					SoEventManager.SendEvent("AfterMerge", false, ref sender, ref eventArgs);

					//ASYNC-event
					SoEventManager.SendEvent("AfterMergeAsync", true, ref sender, ref eventArgs);

					return;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.Merge failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "Copy", new string[]{"sourceContactId", "destinationContactName", "destinationContactDepartment", "copyPersons"}, new object[]{sourceContactId, destinationContactName, destinationContactDepartment, copyPersons}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int), typeof(string), typeof(string), typeof(bool)};
					eventArgs.Arguments = new object[]{sourceContactId, destinationContactName, destinationContactDepartment, copyPersons};
				    eventArgs.ReturnType = typeof(int);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeCopy", false, ref sender, ref eventArgs);

					//Call service class
					int result = _contactEntityImplementation.Copy((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1], (string)((object[])eventArgs.Arguments)[2], (bool)((object[])eventArgs.Arguments)[3]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterCopy", false, ref sender, ref eventArgs);
					result = (int)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterCopyAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.Copy failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetNameDepartmentDuplicates", new string[]{"name", "department"}, new object[]{name, department}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string)};
					eventArgs.Arguments = new object[]{name, department};
				    eventArgs.ReturnType = typeof(DuplicateEntry[]);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetNameDepartmentDuplicates", false, ref sender, ref eventArgs);

					//Call service class
					DuplicateEntry[] result = _contactEntityImplementation.GetNameDepartmentDuplicates((string)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetNameDepartmentDuplicates", false, ref sender, ref eventArgs);
					result = (DuplicateEntry[])eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetNameDepartmentDuplicatesAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetNameDepartmentDuplicates failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public bool IsNumberValid(int contactId, string number)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "IsNumberValid", new string[]{"contactId", "number"}, new object[]{contactId, number}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int), typeof(string)};
					eventArgs.Arguments = new object[]{contactId, number};
				    eventArgs.ReturnType = typeof(bool);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeIsNumberValid", false, ref sender, ref eventArgs);

					//Call service class
					bool result = _contactEntityImplementation.IsNumberValid((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterIsNumberValid", false, ref sender, ref eventArgs);
					result = (bool)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterIsNumberValidAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.IsNumberValid failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.Address[] GetQuoteVersionAddresses(int quoteVersionId)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetQuoteVersionAddresses", new string[]{"quoteVersionId"}, new object[]{quoteVersionId}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int)};
					eventArgs.Arguments = new object[]{quoteVersionId};
				    eventArgs.ReturnType = typeof(Address[]);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetQuoteVersionAddresses", false, ref sender, ref eventArgs);

					//Call service class
					Address[] result = _contactEntityImplementation.GetQuoteVersionAddresses((int)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetQuoteVersionAddresses", false, ref sender, ref eventArgs);
					result = (Address[])eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetQuoteVersionAddressesAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetQuoteVersionAddresses failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.Address SaveQuoteVersionAddress(int quoteVersionId, ZenreTix.CRM.Services.Address address, ZenreTix.Data.AddressType addressType, int countryId)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "SaveQuoteVersionAddress", new string[]{"quoteVersionId", "address", "addressType", "countryId"}, new object[]{quoteVersionId, address, addressType, countryId}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int), typeof(ZenreTix.CRM.Services.Address), typeof(ZenreTix.Data.AddressType), typeof(int)};
					eventArgs.Arguments = new object[]{quoteVersionId, address, addressType, countryId};
				    eventArgs.ReturnType = typeof(Address);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeSaveQuoteVersionAddress", false, ref sender, ref eventArgs);

					//Call service class
					Address result = _contactEntityImplementation.SaveQuoteVersionAddress((int)((object[])eventArgs.Arguments)[0], (Address)((object[])eventArgs.Arguments)[1], (ZenreTix.Data.AddressType)((object[])eventArgs.Arguments)[2], (int)((object[])eventArgs.Arguments)[3]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterSaveQuoteVersionAddress", false, ref sender, ref eventArgs);
					result = (Address)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterSaveQuoteVersionAddressAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.SaveQuoteVersionAddress failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public void DeleteExpired()
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "DeleteExpired", new string[]{}, new object[]{}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{};
					eventArgs.Arguments = new object[]{};
				    eventArgs.ReturnType = typeof(void);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeDeleteExpired", false, ref sender, ref eventArgs);

					//Call service class
					_contactEntityImplementation.DeleteExpired();

					//AFTER-event
					SoEventManager.SendEvent("AfterDeleteExpired", false, ref sender, ref eventArgs);

					//ASYNC-event
					SoEventManager.SendEvent("AfterDeleteExpiredAsync", true, ref sender, ref eventArgs);

					return;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.DeleteExpired failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.ContactSummary GetContactSummary(int contactId, int limit)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetContactSummary", new string[]{"contactId", "limit"}, new object[]{contactId, limit}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int), typeof(int)};
					eventArgs.Arguments = new object[]{contactId, limit};
				    eventArgs.ReturnType = typeof(ContactSummary);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetContactSummary", false, ref sender, ref eventArgs);

					//Call service class
					ContactSummary result = _contactEntityImplementation.GetContactSummary((int)((object[])eventArgs.Arguments)[0], (int)((object[])eventArgs.Arguments)[1]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetContactSummary", false, ref sender, ref eventArgs);
					result = (ContactSummary)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetContactSummaryAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetContactSummary failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.StringDictionary ValidateContactEntity(ZenreTix.CRM.Services.ContactEntity contactEntity)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "ValidateContactEntity", new string[]{"contactEntity"}, new object[]{contactEntity}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(ZenreTix.CRM.Services.ContactEntity)};
					eventArgs.Arguments = new object[]{contactEntity};
				    eventArgs.ReturnType = typeof(StringDictionary);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeValidateContactEntity", false, ref sender, ref eventArgs);

					//Call service class
					StringDictionary result = _contactEntityImplementation.ValidateContactEntity((ContactEntity)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterValidateContactEntity", false, ref sender, ref eventArgs);
					result = (StringDictionary)eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterValidateContactEntityAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.ValidateContactEntity failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.Contact[] GetContactList(int[] contactIds)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetContactList", "contactIds", contactIds))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(int[])};
					eventArgs.Arguments = new object[]{contactIds};
				    eventArgs.ReturnType = typeof(void);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetContactList", false, ref sender, ref eventArgs);

					//Call service class
					Contact[] result = ContactListImplementation.GetContactList((int[])((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetContactList", false, ref sender, ref eventArgs);
					result = (Contact[])eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetContactListAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetContactList failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.Contact[] GetMyContacts()
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetMyContacts", new string[]{}, new object[]{}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{};
					eventArgs.Arguments = new object[]{};
				    eventArgs.ReturnType = typeof(Contact[]);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetMyContacts", false, ref sender, ref eventArgs);

					//Call service class
					Contact[] result = ContactListImplementation.GetMyContacts();

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetMyContacts", false, ref sender, ref eventArgs);
					result = (Contact[])eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetMyContactsAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetMyContacts failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}
		public ZenreTix.CRM.Services.Contact[] GetMyRecentContacts(ZenreTix.CRM.Services.Util.ContactSourceType sourceType)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("Contact", "GetMyRecentContacts", new string[]{"sourceType"}, new object[]{sourceType}))
			{
				try
				{
				    object sender = null;
				    SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new System.Type[]{typeof(ZenreTix.CRM.Services.Util.ContactSourceType)};
					eventArgs.Arguments = new object[]{sourceType};
				    eventArgs.ReturnType = typeof(Contact[]);
				    
					//BEFORE-event
					SoEventManager.SendEvent("BeforeGetMyRecentContacts", false, ref sender, ref eventArgs);

					//Call service class
					Contact[] result = ContactListImplementation.GetMyRecentContacts((ZenreTix.CRM.Services.Util.ContactSourceType)((object[])eventArgs.Arguments)[0]);

					//AFTER-event
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetMyRecentContacts", false, ref sender, ref eventArgs);
					result = (Contact[])eventArgs.ReturnValue;

					serviceLog.SetReturnValue(result);

					//ASYNC-event
					SoEventManager.SendEvent("AfterGetMyRecentContactsAsync", true, ref sender, ref eventArgs);

					return result;

			    }
				catch(Exception e)
				{
					throw new SoException("Service call Contact.GetMyRecentContacts failed with exception" +
						Environment.NewLine + serviceLog.GetCrashInformation(),
								   e);
				}
			}
		}

	}
}
