/*
 * Exposes lookups and saves for countries, currencies, crediteds, consent sources and customer
 * languages as service calls. Each call wraps one static business-layer call in the same envelope.
 * The envelope opens a deferred service log with the parameter names and values. It then packs the
 * arguments and their types into a SendEventArguments, raises a Before event, and calls the
 * business class with whatever the Arguments array holds after that event. The result goes into
 * ReturnValue, an After event is raised, and the value read back from ReturnValue is logged and
 * followed by an Async-suffixed event. Any exception from the events, casts or business call
 * leaves as an SoException carrying the log's crash information.
 */
namespace ZenreTix.CRM.Services.Implementation
{
    using ZenreTix.CRM.Services;
    using System;
    
    /// <summary>
    /// Implements <see cref="List" />: the countries, currencies, crediteds, consent sources and customer
    /// languages of <see cref="IListAgent" />, handed on to their business classes like the other list calls.
    /// </summary>
    public partial class ListAgentLocal : IListAgent
    {
        /// <summary>
        /// Converts amount between the two currency arguments by calling
        /// CurrencyImplementation.ChangeCurrency. How the strings are matched to currencies and how
        /// the arithmetic is done are decided there. This method adds only logging, events and
        /// error wrapping around that call.
        /// </summary>
        public double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
        {
            // The names array and the values array are parallel and follow the parameter order, so
            // the log pairs amount, fromCurrency and toCurrency correctly. The values are boxed
            // into this separate array, so handlers that later replace entries of args.Arguments
            // do not alter what the log was given.
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "ChangeCurrency", new string[] {
                        "amount",
                        "fromCurrency",
                        "toCurrency"}, new object[] {
                        amount,
                        fromCurrency,
                        toCurrency}))
            {
                // The try sits inside the using, so the catch can still ask the live log context
                // for crash information before the using disposes it.
                try
                {
                    // These calls have no owning instance, so null is passed by reference as the
                    // event source for all three events.
                    object @this = null;
                    // One args object is shared by the Before, After and Async events, so anything
                    // a handler stores in it is seen by every later handler and by the steps
                    // between them.
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    // ArgumentTypes, ArgumentTypes-aligned Arguments and ReturnType describe the
                    // call to event handlers; the first two arrays are index-aligned with the
                    // parameter list.
                    args.ArgumentTypes = new Type[] {
                            typeof(double),
                            typeof(string),
                            typeof(string)};
                    args.Arguments = new object[] {
                            amount,
                            fromCurrency,
                            toCurrency};
                    args.ReturnType = typeof(double);
                    // Handlers of this event receive args by reference and may replace entries of
                    // Arguments, because the business call below reads its inputs back from that
                    // array rather than from the parameters.
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeChangeCurrency", false, ref @this, ref args);
                    // Each input is unboxed with an exact cast. Amount 100.0 stored as a boxed
                    // double unboxes fine. If a Before handler stored the int 100 in Arguments[0],
                    // the (double) unbox would throw InvalidCastException, which the catch wraps.
                    double result = ZenreTix.CRM.Services.Implementation.BL.CurrencyImplementation.ChangeCurrency(((double)(args.Arguments[0])), ((string)(args.Arguments[1])), ((string)(args.Arguments[2])));
                    // Storing the result in ReturnValue before the After event is what lets its
                    // handlers see, and possibly replace, the business layer's answer.
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterChangeCurrency", false, ref @this, ref args);
                    // Reading back from ReturnValue lets After handlers substitute the result.
                    // Because double is a value type, a handler that set ReturnValue to null would
                    // make this unbox throw, and that would also surface as SoException.
                    result = ((double)(args.ReturnValue));
                    // Logging comes after the After event, so the log records the value the caller
                    // actually receives rather than the raw business result.
                    serviceLog.SetReturnValue(result);
                    // This is the only one of the three events raised with true as its second
                    // argument. It runs after result has been read, so changes it makes to
                    // args.ReturnValue never reach the returned value.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterChangeCurrencyAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    // Exceptions from any step are rethrown as SoException with the original as
                    // the inner exception. The message is the fixed text, a newline, then the
                    // log's crash information, for example "Service call List.ChangeCurrency
                    // failed with exception" followed on the next line by whatever
                    // GetCrashInformation returns.
                    throw new ZenreTix.Exceptions.SoException(("Service call List.ChangeCurrency failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns a new Country from CountryImplementation.CreateDefaultCountry without taking
        /// input. It uses the same envelope, so After handlers can still replace the object the
        /// caller receives.
        /// </summary>
        public Country CreateDefaultCountry()
        {
            // With no parameters, both log arrays are empty but still passed, keeping the logger's
            // name and value pairing uniform across calls.
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "CreateDefaultCountry", new string[] {}, new object[] {}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    // Empty type and argument arrays tell handlers the call has no inputs. Nothing
                    // a Before handler puts into Arguments is read by the business call below.
                    args.ArgumentTypes = new Type[] {};
                    args.Arguments = new object[] {};
                    args.ReturnType = typeof(Country);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultCountry", false, ref @this, ref args);
                    Country result = ZenreTix.CRM.Services.Implementation.BL.CountryImplementation.CreateDefaultCountry();
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultCountry", false, ref @this, ref args);
                    // Country is a reference type, so an After handler may set ReturnValue to null
                    // and this cast passes null on to the caller. A value of another type would
                    // throw InvalidCastException and be wrapped.
                    result = ((Country)(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultCountryAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.CreateDefaultCountry failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns the Country array from CountryListImplementation.GetAllCountries, passing
        /// includeDeleted on unchanged unless a Before handler replaces it.
        /// </summary>
        public Country[] GetAllCountries(bool includeDeleted)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetAllCountries", new string[] {
                        "includeDeleted"}, new object[] {
                        includeDeleted}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(bool)};
                    args.Arguments = new object[] {
                            includeDeleted};
                    args.ReturnType = typeof(Country[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAllCountries", false, ref @this, ref args);
                    // The bool is unboxed from Arguments[0], so a Before handler that swaps in the
                    // other boolean changes which request the business class receives.
                    Country[] result = ZenreTix.CRM.Services.Implementation.BL.CountryListImplementation.GetAllCountries(((bool)(args.Arguments[0])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllCountries", false, ref @this, ref args);
                    // The caller gets whatever array is in ReturnValue after the After event,
                    // which may be one a handler built or filtered rather than the business
                    // layer's own.
                    result = ((Country[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllCountriesAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetAllCountries failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns CurrencyEntity objects from CurrencyListImplementation.GetAllCurrencies with the
        /// includeDeleted flag. GetCurrencies, by contrast, returns the Currency type.
        /// </summary>
        public CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetAllCurrencies", new string[] {
                        "includeDeleted"}, new object[] {
                        includeDeleted}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(bool)};
                    args.Arguments = new object[] {
                            includeDeleted};
                    // ReturnType is CurrencyEntity[] here, so a handler inspecting args can tell
                    // this call apart from GetCurrencies, which reports Currency[].
                    args.ReturnType = typeof(CurrencyEntity[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAllCurrencies", false, ref @this, ref args);
                    // The flag is read back from Arguments[0] after the Before event, so a
                    // handler's replacement value is the one used.
                    CurrencyEntity[] result = ZenreTix.CRM.Services.Implementation.BL.CurrencyListImplementation.GetAllCurrencies(((bool)(args.Arguments[0])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllCurrencies", false, ref @this, ref args);
                    result = ((CurrencyEntity[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllCurrenciesAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetAllCurrencies failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Fetches a single CurrencyEntity from CurrencyEntityImplementation.GetBaseCurrency. Like
        /// the other parameterless calls, it gives Before handlers no inputs to change, but After
        /// handlers can swap the returned entity.
        /// </summary>
        public CurrencyEntity GetBaseCurrency()
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetBaseCurrency", new string[] {}, new object[] {}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {};
                    args.Arguments = new object[] {};
                    args.ReturnType = typeof(CurrencyEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBaseCurrency", false, ref @this, ref args);
                    CurrencyEntity result = ZenreTix.CRM.Services.Implementation.BL.CurrencyEntityImplementation.GetBaseCurrency();
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetBaseCurrency", false, ref @this, ref args);
                    // A null placed in ReturnValue by an After handler passes this cast and is
                    // logged and returned as null.
                    result = ((CurrencyEntity)(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetBaseCurrencyAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetBaseCurrency failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns the ConsentSource array from ConsentSourceListImplementation.GetConsentSources
        /// inside the same log, event and exception envelope.
        /// </summary>
        public ConsentSource[] GetConsentSources()
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetConsentSources", new string[] {}, new object[] {}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {};
                    args.Arguments = new object[] {};
                    args.ReturnType = typeof(ConsentSource[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConsentSources", false, ref @this, ref args);
                    ConsentSource[] result = ZenreTix.CRM.Services.Implementation.BL.ConsentSourceListImplementation.GetConsentSources();
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentSources", false, ref @this, ref args);
                    // The array the caller receives is whatever sits in ReturnValue after the
                    // After event, not necessarily the one the business class returned.
                    result = ((ConsentSource[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentSourcesAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetConsentSources failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Parameterless counterpart of GetAllCountries that calls
        /// CountryListImplementation.GetCountries. The two raise differently named events, so
        /// handlers registered for one do not run for the other.
        /// </summary>
        public Country[] GetCountries()
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetCountries", new string[] {}, new object[] {}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {};
                    args.Arguments = new object[] {};
                    args.ReturnType = typeof(Country[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCountries", false, ref @this, ref args);
                    // Calls a different method of the same list class used by GetAllCountries,
                    // with no includeDeleted argument to pass.
                    Country[] result = ZenreTix.CRM.Services.Implementation.BL.CountryListImplementation.GetCountries();
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCountries", false, ref @this, ref args);
                    result = ((Country[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCountriesAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetCountries failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Looks up one Country by countryId through CountryImplementation.GetCountry. What an
        /// unknown id yields is decided by that class and then by any After handler.
        /// </summary>
        public Country GetCountry(int countryId)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetCountry", new string[] {
                        "countryId"}, new object[] {
                        countryId}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int)};
                    args.Arguments = new object[] {
                            countryId};
                    args.ReturnType = typeof(Country);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCountry", false, ref @this, ref args);
                    // The id is unboxed from Arguments[0]. For example, a Before handler that
                    // stores 42 there makes the business class load country 42, while the log
                    // still holds the caller's original countryId.
                    Country result = ZenreTix.CRM.Services.Implementation.BL.CountryImplementation.GetCountry(((int)(args.Arguments[0])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCountry", false, ref @this, ref args);
                    result = ((Country)(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCountryAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetCountry failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Fetches the countries for the given ids through
        /// CountryListImplementation.GetCountryList.
        /// </summary>
        public Country[] GetCountryList(int[] countryIds)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetCountryList", new string[] {
                        "countryIds"}, new object[] {
                        countryIds}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int[])};
                    // The int[] reference is placed in Arguments without copying, so the log, the
                    // handlers and the business class share one array. A handler that edits its
                    // elements also changes the ids the log holds.
                    args.Arguments = new object[] {
                            countryIds};
                    args.ReturnType = typeof(Country[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCountryList", false, ref @this, ref args);
                    // A null countryIds passes this cast unchanged, so the business class decides
                    // what a null or empty id list returns.
                    Country[] result = ZenreTix.CRM.Services.Implementation.BL.CountryListImplementation.GetCountryList(((int[])(args.Arguments[0])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCountryList", false, ref @this, ref args);
                    result = ((Country[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCountryListAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetCountryList failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Looks up one Credited by creditedId through CreditedImplementation.GetCredited, using
        /// the same envelope as GetCountry.
        /// </summary>
        public Credited GetCredited(int creditedId)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetCredited", new string[] {
                        "creditedId"}, new object[] {
                        creditedId}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int)};
                    args.Arguments = new object[] {
                            creditedId};
                    args.ReturnType = typeof(Credited);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCredited", false, ref @this, ref args);
                    // As in GetCountry, a Before handler that replaces Arguments[0] with another
                    // boxed int redirects the lookup; a value of any other type makes the unbox
                    // throw and the call fail as SoException.
                    Credited result = ZenreTix.CRM.Services.Implementation.BL.CreditedImplementation.GetCredited(((int)(args.Arguments[0])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCredited", false, ref @this, ref args);
                    result = ((Credited)(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCreditedAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetCredited failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Fetches the Credited objects for the given ids through
        /// CreditedListImplementation.GetCreditedList.
        /// </summary>
        public Credited[] GetCreditedList(int[] creditedIds)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetCreditedList", new string[] {
                        "creditedIds"}, new object[] {
                        creditedIds}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int[])};
                    // The caller's creditedIds array is shared, not copied, with the log and the
                    // handlers, just as in GetCountryList.
                    args.Arguments = new object[] {
                            creditedIds};
                    args.ReturnType = typeof(Credited[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCreditedList", false, ref @this, ref args);
                    Credited[] result = ZenreTix.CRM.Services.Implementation.BL.CreditedListImplementation.GetCreditedList(((int[])(args.Arguments[0])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCreditedList", false, ref @this, ref args);
                    result = ((Credited[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCreditedListAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetCreditedList failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns every Credited the list class gives from
        /// CreditedListImplementation.GetCrediteds, with no filtering argument.
        /// </summary>
        public Credited[] GetCrediteds()
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetCrediteds", new string[] {}, new object[] {}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {};
                    args.Arguments = new object[] {};
                    args.ReturnType = typeof(Credited[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCrediteds", false, ref @this, ref args);
                    Credited[] result = ZenreTix.CRM.Services.Implementation.BL.CreditedListImplementation.GetCrediteds();
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCrediteds", false, ref @this, ref args);
                    result = ((Credited[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCreditedsAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetCrediteds failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns Currency objects from CurrencyListImplementation.GetCurrencies. This is a
        /// different element type from the CurrencyEntity array of GetAllCurrencies, even though
        /// both come from the same list class.
        /// </summary>
        public Currency[] GetCurrencies()
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetCurrencies", new string[] {}, new object[] {}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {};
                    args.Arguments = new object[] {};
                    args.ReturnType = typeof(Currency[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCurrencies", false, ref @this, ref args);
                    Currency[] result = ZenreTix.CRM.Services.Implementation.BL.CurrencyListImplementation.GetCurrencies();
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrencies", false, ref @this, ref args);
                    // An After handler must leave a Currency[] or null here. A CurrencyEntity[]
                    // would fail this cast and be wrapped as SoException.
                    result = ((Currency[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrenciesAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetCurrencies failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Looks up one Currency by currencyId through CurrencyImplementation.GetCurrency.
        /// </summary>
        public Currency GetCurrency(int currencyId)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetCurrency", new string[] {
                        "currencyId"}, new object[] {
                        currencyId}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int)};
                    args.Arguments = new object[] {
                            currencyId};
                    args.ReturnType = typeof(Currency);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCurrency", false, ref @this, ref args);
                    // The id read here is the one left in Arguments[0] after the Before event, not
                    // necessarily the caller's currencyId.
                    Currency result = ZenreTix.CRM.Services.Implementation.BL.CurrencyImplementation.GetCurrency(((int)(args.Arguments[0])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrency", false, ref @this, ref args);
                    result = ((Currency)(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrencyAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetCurrency failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// The log and event names use GetCurrencyEntity, while the business method is
        /// CurrencyEntityImplementation.GetFromId, so handlers must register under the service
        /// name.
        /// </summary>
        public CurrencyEntity GetCurrencyEntity(int currencyEntityId)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetCurrencyEntity", new string[] {
                        "currencyEntityId"}, new object[] {
                        currencyEntityId}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int)};
                    args.Arguments = new object[] {
                            currencyEntityId};
                    args.ReturnType = typeof(CurrencyEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCurrencyEntity", false, ref @this, ref args);
                    // The cast to int is exact, so an id replaced by a handler with a long or
                    // string fails here rather than being converted.
                    CurrencyEntity result = ZenreTix.CRM.Services.Implementation.BL.CurrencyEntityImplementation.GetFromId(((int)(args.Arguments[0])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrencyEntity", false, ref @this, ref args);
                    result = ((CurrencyEntity)(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrencyEntityAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetCurrencyEntity failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Fetches Currency objects for the given ids through
        /// CurrencyListImplementation.GetCurrencyList.
        /// </summary>
        public Currency[] GetCurrencyList(int[] currencyIds)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetCurrencyList", new string[] {
                        "currencyIds"}, new object[] {
                        currencyIds}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int[])};
                    // The ids array is shared by reference with the log and the handlers, so
                    // element edits by a handler are visible in all three places.
                    args.Arguments = new object[] {
                            currencyIds};
                    args.ReturnType = typeof(Currency[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCurrencyList", false, ref @this, ref args);
                    Currency[] result = ZenreTix.CRM.Services.Implementation.BL.CurrencyListImplementation.GetCurrencyList(((int[])(args.Arguments[0])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrencyList", false, ref @this, ref args);
                    result = ((Currency[])(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrencyListAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetCurrencyList failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Looks up one CustomerLanguage by customerLanguageId through
        /// CustomerLanguageImplementation.GetCustomerLanguage.
        /// </summary>
        public CustomerLanguage GetCustomerLanguage(int customerLanguageId)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetCustomerLanguage", new string[] {
                        "customerLanguageId"}, new object[] {
                        customerLanguageId}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(int)};
                    args.Arguments = new object[] {
                            customerLanguageId};
                    args.ReturnType = typeof(CustomerLanguage);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCustomerLanguage", false, ref @this, ref args);
                    CustomerLanguage result = ZenreTix.CRM.Services.Implementation.BL.CustomerLanguageImplementation.GetCustomerLanguage(((int)(args.Arguments[0])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCustomerLanguage", false, ref @this, ref args);
                    // A handler's replacement result must be a CustomerLanguage or null for this
                    // cast to succeed.
                    result = ((CustomerLanguage)(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCustomerLanguageAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetCustomerLanguage failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns a single Currency from CurrencyImplementation.GetOurCurrency, with no inputs for
        /// Before handlers to change.
        /// </summary>
        public Currency GetOurCurrency()
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetOurCurrency", new string[] {}, new object[] {}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {};
                    args.Arguments = new object[] {};
                    args.ReturnType = typeof(Currency);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetOurCurrency", false, ref @this, ref args);
                    Currency result = ZenreTix.CRM.Services.Implementation.BL.CurrencyImplementation.GetOurCurrency();
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetOurCurrency", false, ref @this, ref args);
                    result = ((Currency)(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetOurCurrencyAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetOurCurrency failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns a single Currency from CurrencyImplementation.GetOwnerCompanysCurrency. It is a
        /// separate business method with separate event names from GetOurCurrency, so handlers for
        /// one do not affect the other.
        /// </summary>
        public Currency GetOwnerCompanysCurrency()
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "GetOwnerCompanysCurrency", new string[] {}, new object[] {}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {};
                    args.Arguments = new object[] {};
                    args.ReturnType = typeof(Currency);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetOwnerCompanysCurrency", false, ref @this, ref args);
                    Currency result = ZenreTix.CRM.Services.Implementation.BL.CurrencyImplementation.GetOwnerCompanysCurrency();
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetOwnerCompanysCurrency", false, ref @this, ref args);
                    // The value logged and returned is the one left in ReturnValue by the After
                    // event's handlers.
                    result = ((Currency)(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetOwnerCompanysCurrencyAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.GetOwnerCompanysCurrency failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
        
        /// <summary>
        /// Passes country to CountryImplementation.SaveCountry and returns the Country that method
        /// hands back rather than the argument itself.
        /// </summary>
        public Country SaveCountry(Country country)
        {
            using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("List", "SaveCountry", new string[] {
                        "country"}, new object[] {
                        country}))
            {
                try
                {
                    object @this = null;
                    ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
                    args.ArgumentTypes = new Type[] {
                            typeof(Country)};
                    // The Country reference itself goes into both the log and Arguments. A Before
                    // handler that edits its properties changes what is saved and what the log
                    // holds, while one that replaces Arguments[0] changes only what is saved.
                    args.Arguments = new object[] {
                            country};
                    args.ReturnType = typeof(Country);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveCountry", false, ref @this, ref args);
                    // A null country passes this cast, so how a null save is treated is left to
                    // CountryImplementation.SaveCountry.
                    Country result = ZenreTix.CRM.Services.Implementation.BL.CountryImplementation.SaveCountry(((Country)(args.Arguments[0])));
                    args.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCountry", false, ref @this, ref args);
                    result = ((Country)(args.ReturnValue));
                    serviceLog.SetReturnValue(result);
                    // This event fires after the save and the logging, so its handlers see the
                    // saved Country but cannot change what the caller receives.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCountryAsync", true, ref @this, ref args);
                    return result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.SaveCountry failed with exception" 
                                    + (Environment.NewLine + serviceLog.GetCrashInformation())), ex);
                }
            }
        }
    }
}
