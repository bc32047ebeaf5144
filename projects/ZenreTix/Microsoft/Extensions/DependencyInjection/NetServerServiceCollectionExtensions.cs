using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using ZenreTix;
using ZenreTix.Configuration.File;
using ZenreTix.CRM.Cache;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.IO.Files;
using ZenreTix.Security;
using ZenreTix.Security.Principal;
using ZenreTix.Security.Util;
using ZenreTix.Threading;
using ZenreTix.Util;
using ZenreTix.WebApi;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class NetServerServiceCollectionExtensions
    {
        /// <summary>
        /// Make services available to the DI container.
        ///
        /// This method sets up the DI container for NetServer.
        ///
        /// Only a single instance of this method should be configured in the application.
        ///
        /// It configures NetServer so that all threads share the same identity. This
        ///  is adequate for Console Applications and Unit Test.
        ///
        /// The process principal accessor is important for CleanupUnhandledSyncronizedSessions
        ///  if running synchronous session logins.
        /// </summary>
        /// <param name="services"></param>
        /// <param name="configuration"></param>
        /// <param name="optionsAction"></param>
        /// <returns></returns>
        public static IServiceCollection AddNetServerCoreForSingleSessionProcess(this IServiceCollection services,
            IConfiguration configuration,
            Action<NetServerCoreOptionsBuilder>? optionsAction = null)
        {
            return services.AddNetServerCore<ProcessPrincipalAccessor>(configuration, optionsAction);
        }
        /// <summary>
        /// Make services available to the DI container.
        ///
        /// This method sets up the DI container for NetServer.
        ///
        /// Only a single instance of this method should be configured in the application.
        ///
        /// This method configures NetServer to run with AsyncLocal. This allows
        /// DevToGo to run but does not allow sharing of identity across different
        /// threads. This allows for multiple users to run in the same process.
        ///
        /// You should not use this with NetServer 7.2 or earlier since the identity
        /// will not be shared and Windows login will not work properly.
        /// </summary>
        /// <param name="services"></param>
        /// <param name="configuration"></param>
        /// <param name="optionsAction"></param>
        /// <returns></returns>
        public static IServiceCollection AddNetServerCoreForAsyncLocalProcess(this IServiceCollection services,
            IConfiguration configuration,
            Action<NetServerCoreOptionsBuilder>? optionsAction = null)
        {
            return services.AddNetServerCore<AsyncLocalPrincipalAccessor>(configuration, optionsAction);
        }

        /// <summary>
        /// Make services available to the DI container.
        ///
        /// This method sets up the DI container for NetServer.
        ///
        /// Only a single instance of this method should be configured in the application.
        ///
        /// This method configures NetServer to run with a user defined INSPrincipalAccessor.
        /// </summary>
        /// <param name="services"></param>
        /// <param name="configuration"></param>
        /// <param name="optionsAction"></param>
        /// <returns></returns>
        public static IServiceCollection AddNetServerCore<TNSPrincipalAccessor>(this IServiceCollection services,
            IConfiguration configuration,
            Action<NetServerCoreOptionsBuilder>? optionsAction = null)
            where TNSPrincipalAccessor : class, INSPrincipalAccessor
        {
            // The builder is created and the options action run before any registration, so a
            // custom request or HTTP context accessor type set there decides which branch below is
            // taken.
            var builder = new NetServerCoreOptionsBuilder(services);
            optionsAction?.Invoke(builder);
            var options = builder.Options;

            services.AddSingleton<SoLogger>();
            services.AddSingleton<SoMetrics>();
            services.AddSingleton<SoOperation>();

            services.AddSingleton<QuadaDorContextFactory>();
            // The interface resolves through the concrete singleton, so both names share one
            // factory instance instead of two.
            services.AddSingleton<IQuadaDorContextFactory>(c => c.GetRequiredService<QuadaDorContextFactory>());

            services.AddSingleton<INSPrincipalAccessor, TNSPrincipalAccessor>();
            services.AddSingleton<ISoImpersonationService, SoImpersonationService>();
            services.AddSingleton<INSAuthenticator, SoLocalAuthenticator>();
            // The licence manager is a process-wide singleton; the container hands out that one instance.
            services.AddSingleton<ZenreTix.License.ILicenseManager>(_ => ZenreTix.License.LicenseManager.GetCurrent());

            services.AddSingleton<ITypeFactoriesCollection, TypeFactoriesCollection>();
            services.AddSingleton<ISoInjectionFactory, SoInjectionFactory>();
            services.AddSingleton<IClassFactory, ClassFactoryImplementation>();

            services.AddHttpClient();
            services.AddHttpClient("AccessGateway");

            services.AddSingleton<INetServerCoreOptions>(builder.Options);
            services.AddSingleton<IServiceProviderFactory, ServiceProviderFactory>();
            services.AddSingleton<QuadaDorContextResolver>();
            // The context factory asks for the resolver by its interface.
            services.AddSingleton<IContextResolver>(c => c.GetRequiredService<QuadaDorContextResolver>());

            services.AddSingleton<ISelfTest, SystemInfoSelfTest>();

            // Contact.InterestHelper and Person.InterestHelper ask the class factory for this.
            services.AddSingleton<ZenreTix.CRM.Entities.IInterestHelperFactory, ZenreTix.CRM.Entities.InterestHelperFactory>();
            // The mail parsers and MailKit clients (MailParser asks for the MailParserMapper); mail is logged by no protocol logger.
            services.AddDaldeLia<MailKit.NullProtocolLogger>();
            // The agents' calls of the customer service application (ServiceFacade.CallService).
            services.AddTransient<ZenreTix.CRM.Services.Implementation.ServiceFacades.ServiceFacade>();
            // CustomerService asks for the customer service plug-in; the one of the highest priority answers.
            services.AddTransient(_ => PluginFactory.CreateFirst<ZenreTix.CRM.ICustomerServicePlugin>());
            // The time zone data of TimeConverter, from the fetcher of the service mode (its private factories).
            services.AddTransient<ZenreTix.TimeZone.ITimeConverterDataFetcher>(_ => ClassFactory.Create<ZenreTix.TimeZone.SoTimeConverterDataFetcher>());

            // These containers are registered before the database scoped services because each
            // database scoped factory resolves DatabaseInstanceContainer when first asked for an
            // instance.
            AddSingletonPlugin<TransientInstanceContainer>(services);
            AddSingletonPlugin<ContextInstanceContainer>(services);
            AddSingletonPlugin<ProcessInstanceContainer>(services);
            AddSingletonPlugin<DatabaseInstanceContainer>(services);

            services.AddDatabaseScoped<ITicketPrincipalCache, TicketPrincipalCache>();
            services.AddDatabaseScoped<IUserValueCache, UserValueCache>();
            services.AddDatabaseScoped<IDocumentArchiveWindowsLogin, DocumentArchiveWindowsLogin>();
            // The database of the scope (QuadaDor.GetCurrent), one per database.
            services.AddDatabaseScoped<ZenreTix.Data.QuadaDor>();
            // The cache manager of the database, one per database (CacheManager.GetCurrent); the V2 caches ask for it by ICacheManager,
            // older callers by ClassFactory.Create<CacheManager>(), which asks the container first.
            services.AddTransient(_ => ZenreTix.Data.Cache.CacheManager.GetCurrent());
            services.AddTransient<ZenreTix.Data.Cache.ICacheManager>(_ => ZenreTix.Data.Cache.CacheManager.GetCurrent());
            // BraviVanClaimsPrincipalExtensions asks for the user details by associate id (the function rights of
            // HasFunctionRight); the associate cache of the database holds them.
            services.AddTransient<IUserInfoService>(_ => AssociateCache.GetCurrent());
            // The list providers' factory that SoListProviderFactory.Create, MDODefaulter, the list, MDO and history
            // implementations and the cache flush ask for; it keeps the providers it found, one for the process.
            services.AddSingleton<ZenreTix.CRM.Lists.ISoListProviderFactory, ZenreTix.CRM.Lists.SoListProviderFactory>();
            // FreetextStatusCache, TemporaryDbLock and TravelTransactionLogger ask for the operations of the database's
            // dialect; each gets its own, since SetOptions changes them.
            services.AddTransient<ZenreTix.Data.Dialect.IDatabaseOperations>(_ => ZenreTix.Data.Dialect.DatabaseOperations.GetCurrent());
            // EntityUdefHelper asks whether a user-defined field publish is running.
            services.AddSingleton<ZenreTix.Data.ISystemEventHelper, ZenreTix.Data.SystemEventHelper>();
            // QuoteConnectionManager.GetCurrentAsync asks for the managers of the database; Flush forgets it there.
            services.AddDatabaseScoped<ZenreTix.CRM.QuoteConnectionManager.QcmCache>();
            // AppointmentEntity.BookingType asks (an appointment read back, AppointmentMatrix); the members take the main
            // booking with each call, so one manager serves all.
            services.AddSingleton<ZenreTix.CRM.Entities.IBookingManager>(_ => new ZenreTix.CRM.Entities.BookingManager(null));
            // TableRowBase.SetDefaultsAsync of a dashboard tile asks (IDashAgent.CreateDefaultTileForEntity).
            services.AddTransient<ZenreTix.CRM.Entities.ISelectionTypeManager>(_ => ClassFactory.Create<ZenreTix.CRM.Entities.SelectionTypeManager>());
            // A cache whose table a save changes flushes and broadcasts through the plugin (CacheBaseV2), which flushes
            // by name through the flusher that the diagnostics agent's flushes use.
            services.AddSingleton<ZenreTix.Data.Cache.ICacheFlusher, ZenreTix.CRM.Services.Implementation.BL.CacheImplementation>();
            services.AddSingleton<ZenreTix.Data.Cache.IFlushCacheAndBroadcastPlugin, ZenreTix.Data.Cache.CacheInvalidationFlushCacheAndBroadcastPlugin>();
            // The document plug-ins of the database (SoArc), which DocumentPlugins.GetCurrent asks the class factory for
            // (a new template's plug-in, PhysicalDocument and PhysicalDocumentTemplate).
            services.AddDatabaseScoped<ZenreTix.CRM.Documents.DocumentPlugins>();
            // The webhook manager of the database (WebhookManager.GetCurrent), for the webhook soft trigger plug-in.
            services.AddTransient<ZenreTix.CRM.Webhooks.IWebhookManager>(_ => ZenreTix.CRM.Webhooks.WebhookManager.GetCurrent());
            // The preferences that the service tables hold (SoPreference), and the helper of the user-defined fields.
            services.AddSingleton<ZenreTix.Data.ServicePreferenceMappings>();
            services.AddTransient<ZenreTix.Data.ServicePreferenceMapper>();
            services.AddSingleton<ZenreTix.Data.IUdefHelper, ZenreTix.Data.UdefHelper>();

            services.AddConfigFile(configuration);
            services.AddDatabaseScoped<ConfigFileFacade>();

            services.AddScoped<ISoTimeZone, SoTimeZone>();
            services.AddScoped<IResourceTraceWriter, ResourceTraceWriter>();

            if (options.RequestItemsAccessorType != null)
            {
                services.AddSingleton(typeof(SoRequestItemsAccessorBase), options.RequestItemsAccessorType);
                // Forwarding to the base registration keeps one accessor instance behind both
                // service types.
                services.AddSingleton<ISoRequestItemsAccessor>(sp => sp.GetRequiredService<SoRequestItemsAccessorBase>());
            }
            else
            {
                services.AddSingleton<ISoRequestItemsAccessor, NullRequestItemsAccessor>();
            }

            if (options.HttpContextItemsAccessorType != null)
            {
                services.AddSingleton(typeof(ISoHttpContextItemsAccessor), options.HttpContextItemsAccessorType);
            }
            else
            {
                services.AddSingleton<ISoHttpContextItemsAccessor, NullHttpContextItemsAccessor>();
            }

            // Registered as transient with whatever file access type the builder holds, so each
            // resolve builds a new instance.
            services.AddTransient(typeof(IFileAccess), builder.FileAccess);

            // On Windows the real stopwatch is used; on other platforms a no-op stopwatch is
            // registered instead.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                services.AddTransient<IExecutionStopwatch, ExecutionStopwatch>();
            else
                services.AddTransient<IExecutionStopwatch, ExecutionStopwatchNoop>();

            services.AddSingleton(typeof(IAsyncQueue<>), typeof(AsyncQueue<>));
            services.AddSingleton(typeof(IDelayedAsyncQueue<>), typeof(DelayedAsyncQueue<>));
            services.AddSingleton(typeof(IParallelProcessor<>), typeof(ParallelProcessor<>));
            services.AddSingleton<AsyncQueueTracker>();

            services.AddSingleton<IServiceCallsRepository, ServiceCallsRepository>();
            services.AddSingleton<IDiagnosticSnapshot, ServiceCallsDiagnosticSnapshot>();

            // The ticket statuses of the registry (default and queue statuses), for the ticket status list and the ticket queue.
            services.AddTransient<ZenreTix.CRM.Ticket.ITicketStatusRegistryHelperFactory, ZenreTix.CRM.Ticket.TicketStatusRegistryHelperFactory>();
            // The customer service sessions (CsSessionManager), for the access token that ServiceFacade hands the customer service.
            services.AddSingleton<ZenreTix.CRM.CS.ICsSessionManager, ZenreTix.CRM.CS.CsSessionManager>();
            // The database's cleaner of expired credentials (ExpiredCredentialCleaner), run when an access token is made.
            services.AddDatabaseScoped<ZenreTix.Security.Principal.IExpiredCredentialCleaner, ZenreTix.Security.Principal.ExpiredCredentialCleaner>();
            // The ERP sync's search result cache is kept per session ([Cache(1800, "Session")] ErpSearchResultCache).
            AddSingletonPlugin<SessionInstanceContainer>(services);

            // TimeProvider is a system class
            // and can only have TimeProvider.System registered.
            //
            // See: https://github.com/dotnet/runtime/issues/36617
            //
            // Use TimeProvider.System when running in C# Web API sites.
            //
            // Use FakeTimeProvider when running in Unit Tests.
            services.AddSingleton(_ => TimeProvider.System);

            return services;
        }

        private enum LifeTime
        {
            Singleton,
            Transient,
            Scoped,
            DatabaseScoped
        }

        /// <summary>
        /// Records every implementation type registered as database scoped so validation can tell
        /// them apart from plain transients, which share the same DI lifetime. Static, so it spans
        /// every service collection in the process.
        /// </summary>
        internal static readonly HashSet<Type> _databaseScopedTypes = new();

        /// <summary>
        /// Registers a scoped service that lives as long as the current <see cref="DatabaseContext">database</see>.
        /// A corresponding <see cref="IInstanceContainer"/> must be registered, too.
        /// </summary>
        /// <param name="services"></param>
        /// <returns></returns>
        public static IServiceCollection AddDatabaseScoped<TImplementation>(this IServiceCollection services)
            where TImplementation : class
        {
            return AddDatabaseScoped<TImplementation, TImplementation>(services);
        }

        /// <summary>
        /// Registers a scoped service that lives as long as the current <see cref="DatabaseContext">database</see>.
        /// A corresponding <see cref="IInstanceContainer"/> must be registered, too.
        /// </summary>
        /// <param name="services"></param>
        /// <returns></returns>
        public static IServiceCollection AddDatabaseScoped<TService, TImplementation>(this IServiceCollection services)
            where TService : class
            where TImplementation : class, TService
        {
            var implementationType = typeof(TImplementation);

            // Rejects types unfit for a database scope before anything is registered.
            InjectionHelper.ThrowIfInvalidForDatabaseScoped(typeof(TImplementation));

            _databaseScopedTypes.Add(implementationType);

            // The DI container sees a transient; the factory turns it into one instance per
            // database container. Without the lookup below every resolve would build a new object.
            return services.AddTransient<TService, TImplementation>((IServiceProvider serviceProvider) =>
            {
                // Special case: We pretend that the database scope is the request scope in the DI container.
                var container = serviceProvider.GetRequiredService<DatabaseInstanceContainer>().GetContainer();
                var type = typeof(TImplementation);

                // Check and create happen under one per-type lock so two threads cannot each
                // create and store an instance for the same service type.
                lock (container.GetLockFor(type))
                {
                    if (container.TryGetInstance(type, out var instance))
                    {
                        return (TImplementation)instance!;
                    }

                    var i = ActivatorUtilities.CreateInstance<TImplementation>(serviceProvider);

                    // The instance is cached under the implementation type, so two registrations
                    // of one service with different implementations keep separate slots.
                    container.SetInstance(type, i);

                    return i;
                }
            });
        }

        /// <summary>
        /// Validates that no scoped services are dependent on transient services.
        ///
        /// One exception is if transient services are autodiscovered plugins. The reason is that
        /// they are going to get created using scoped instances.
        ///
        /// This method should probably be only run when DEBUG is set.
        /// </summary>
        /// <param name="serviceCollection"></param>
        /// <exception cref="InvalidOperationException"></exception>
        public static IServiceCollection ValidateNetServerTypes(this IServiceCollection serviceCollection)
        {
            var stopWatch = Stopwatch.StartNew();

            var exceptions = new List<Exception>();

            // Groups descriptors by service type and maps DI lifetimes onto LifeTime; a transient
            // whose implementation is in _databaseScopedTypes counts as DatabaseScoped.
            var serviceLookup =
                serviceCollection.ToLookup(
                    s => s.ServiceType, s =>
                    (descriptor: s,
                         lifeTime:
                         s?.Lifetime is ServiceLifetime.Scoped ? LifeTime.Scoped :
                         s?.Lifetime is ServiceLifetime.Transient
                         ? (_databaseScopedTypes.Contains(s!.FindImplementationType()) ? LifeTime.DatabaseScoped : LifeTime.Transient) :
                         LifeTime.Singleton)
                    );

            foreach (var serviceGroup in serviceLookup)
            {
                foreach (var (serviceType, descriptor, lifeTime) in
                    serviceLookup[serviceGroup.Key]
                        .Select(s => (serviceGroup.Key, s.descriptor, s.lifeTime)))
                {
                    // Only singletons and database scoped services are checked, since only they
                    // can outlive a dependency.
                    if (lifeTime is LifeTime.Transient or LifeTime.Scoped)
                    {
                        continue;
                    }

                    var implementationType = descriptor.FindImplementationType();

                    // This does not work on Keyed services
                    // - https://github.com/aspnet/DependencyInjection/issues/1069

                    var parameters = implementationType.GetConstructors()
                        .SelectMany(c => c.GetParameters().Where(p =>
                            p.GetCustomAttributes(typeof(IgnoreNetServerValidateAttribute), true).Any() is false)
                            .Select(p => p.ParameterType));

                    foreach (var parameter in parameters)
                    {
                        // No continue follows, so the same parameter is still checked against the
                        // lifetime rules below.
                        if (parameter == typeof(System.IServiceProvider) &&
                            lifeTime == LifeTime.DatabaseScoped)
                        {
                            exceptions.Add(new InvalidOperationException($"Database scoped service {implementationType.Name} cannot safely take IServiceProvider as a dependency because it might go out of scope and dispose before use."));

                        }

                        var isEnumerable = typeof(System.Collections.IEnumerable).IsAssignableFrom(parameter);
                        var parameterType = parameter;

                        if (isEnumerable)
                        {
                            // For an enumerable such as IEnumerable<IFoo> the element type IFoo is
                            // checked; a non-generic enumerable keeps its own type.
                            parameterType = parameter.GenericTypeArguments.FirstOrDefault() ?? parameterType;
                        }

                        // Parameters with no registration are skipped rather than reported.
                        if (serviceLookup.Contains(parameterType) != true)
                        {
                            continue;
                        }

                        var dependencies = serviceLookup[parameterType];

                        if (isEnumerable is false)
                        {
                            // A single dependency resolves to the last registration, matching how
                            // the container picks one of several, so only that one is checked.
                            dependencies = new[] { dependencies.Last() };
                        }

                        foreach (var dependency in dependencies)
                        {
                            if (lifeTime is LifeTime.Singleton && dependency.lifeTime is LifeTime.DatabaseScoped)
                            {
                                exceptions.Add(
                                    new InvalidOperationException(
                                        $"Cannot consume database scoped service \"{parameterType.FullName}\" from type \"{implementationType.FullName}\" with life time \"{lifeTime}\" since database scoped has a shorter life time."));
                            }

                            if (lifeTime == LifeTime.DatabaseScoped)
                            {
                                if (dependency.lifeTime is LifeTime.Transient or LifeTime.Scoped)
                                {
                                    exceptions.Add(
                                        new InvalidOperationException(
                                            $"Cannot consume type \"{parameterType.FullName}\" with life time \"{dependency.lifeTime}\" from database scoped service \"{FindImplementationType(descriptor).FullName}\" since {dependency.lifeTime.ToString().ToLowerInvariant()} has a shorter life time."));
                                }
                            }
                        }
                    }
                }
            }

            stopWatch.Stop();

            // All problems are gathered first so one run reports every bad registration; the
            // message repeats the first one for a quick read.
            if (exceptions.Any())
            {
                throw new AggregateException(
                    "Some NetServer services are not able to be constructed.. " +
                    exceptions.First().Message,
                    exceptions);
            }

            return serviceCollection;
        }

        /// <summary>
        /// Add a plugin that will only get constructed when requested by the Class Factory.
        /// </summary>
        /// <typeparam name="TPlugin"></typeparam>
        /// <param name="services"></param>
        /// <param name="implementationFactory"></param>
        /// <returns></returns>
        /// <exception cref="SoClassFactoryException"></exception>
        public static IServiceCollection AddTransientPlugin<
            TPlugin>(this IServiceCollection services, Func<IServiceProvider, TPlugin>? implementationFactory = null)
            where TPlugin : class, IPlugin
        {
            // Only plugins marked as not auto discoverable are accepted, since these are created
            // on request by the class factory.
            if (!PluginInfo.IsValidPlugin(typeof(TPlugin), static a => a.IsAutoDiscoverable is false))
            {
                throw new SoClassFactoryException(
                    $"'{typeof(TPlugin).FullName}' is not a valid plugin that has 'IsAutoDiscoverable' set to false");
            }

            if (implementationFactory is null)
            {
                services.AddTransient<TPlugin>();
            }
            else
            {
                services.AddTransient(implementationFactory);
            }

            // The plugin factory creates the plugin through ClassFactory, so the lifetime
            // registered above governs each creation.
            PluginFactory.Add(PluginInfo.Create(typeof(TPlugin), static () => ClassFactory.Create<TPlugin>()));

            return services;
        }
        /// <summary>
        /// Add a plugin that will only get constructed when requested by the Class Factory.
        /// </summary>
        /// <typeparam name="TPlugin"></typeparam>
        /// <param name="services"></param>
        /// <returns></returns>
        /// <exception cref="SoClassFactoryException"></exception>
        public static IServiceCollection AddSingletonPlugin<TPlugin>(this IServiceCollection services)
            where TPlugin : class, IPlugin
        {
            if (!PluginInfo.IsValidPlugin(typeof(TPlugin), static a => a.IsAutoDiscoverable is false))
            {
                throw new SoClassFactoryException(
                    $"'{typeof(TPlugin).FullName}' is not a valid plugin that has 'IsAutoDiscoverable' set to false");
            }

            services.AddSingleton<TPlugin>();

            PluginFactory.Add(PluginInfo.Create(typeof(TPlugin), static () => ClassFactory.Create<TPlugin>()));

            return services;
        }

        internal static Type FindImplementationType(this ServiceDescriptor serviceDescriptor)
        {
            // A fixed instance gives its real runtime type, which is more precise than the
            // declared one.
            Type? returnType = serviceDescriptor.IsKeyedService
                ? serviceDescriptor.KeyedImplementationInstance?.GetType()
                : serviceDescriptor.ImplementationInstance?.GetType();

            if (returnType == null)
            {
                if (serviceDescriptor.IsKeyedService)
                {
                    returnType = serviceDescriptor.KeyedImplementationType ??
                                 serviceDescriptor.KeyedImplementationFactory!.Method.ReturnType;
                }
                else
                {
                    returnType = serviceDescriptor.ImplementationType ??
                                 serviceDescriptor.ImplementationFactory!.Method.ReturnType;
                }
            }

            // Falls back to the service type when nothing else gives a type.
            return returnType ?? serviceDescriptor.ServiceType;
        }
    }
}
