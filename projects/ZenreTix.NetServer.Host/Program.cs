// The short self-host start of the web services (IIS can't be had here). It reads the program's own
// config, then opens every web service class of Services84 ... Services88 at
// <RemoteBaseURL>Services8x/<Name>.svc with a BasicHttpBinding, and runs until it is stopped.
// Arguments (both optional): a base URL that stands for the config's (e.g. with a port picked at run time),
// and the versions to open, e.g. "Services88" (all when not given).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.Configuration;

namespace ZenreTix.NetServer.Host
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            new ServiceCollection()
                .AddNetServerCoreForAsyncLocalProcess(new ConfigurationBuilder().Build())
                .BuildServiceProvider()
                .RegisterWithNetServer();

            if (args.Length > 0)
                ConfigFile.WebServices.RemoteBaseURL = args[0];
            var versions = args.Length > 1 ? args[1] : @"Services8\d";
            var baseUrl = ConfigFile.WebServices.RemoteBaseURL.TrimEnd('/') + "/";
            var hosts = new List<ServiceHost>();
            foreach (var service in typeof(ZenreTix.Services88.Wcf.SoWcfService<>).Assembly.GetTypes())
            {
                if (!service.IsClass || service.IsAbstract || service.Namespace == null || !Regex.IsMatch(service.Namespace, @"^ZenreTix\.(" + versions + @")\.Wcf$"))
                    continue;
                foreach (var contract in service.GetInterfaces())
                {
                    var attribute = contract.GetCustomAttributes(typeof(ServiceContractAttribute), false).Cast<ServiceContractAttribute>().FirstOrDefault();
                    if (attribute == null)
                        continue;
                    var address = baseUrl + service.Namespace.Split('.')[1] + "/" + attribute.Name + ".svc";
                    try
                    {
                        var host = new ServiceHost(service);
                        var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
                        binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                        binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                        host.AddServiceEndpoint(contract, binding, address);
                        // Mono's WCF keeps a thread pool thread waiting per request channel that an endpoint may hold
                        // open at once, and its pool adds threads only about two a second; with the default throttle
                        // the waiting channels of all endpoints take every thread, none is left to accept an HTTP
                        // request and calls time out. One call at a time per service keeps it to one thread each.
                        host.Description.Behaviors.Add(new ServiceThrottlingBehavior { MaxConcurrentCalls = 1 });
                        host.Open();
                        hosts.Add(host);
                    }
                    catch (Exception exception)
                    {
                        // One service whose contract the host cannot open does not keep the others shut.
                        Console.Error.WriteLine("{0} not opened: {1}", address, exception.Message);
                    }
                }
            }
            Console.WriteLine("{0} web services open at {1}; Ctrl+C stops.", hosts.Count, baseUrl);

            Console.CancelKeyPress += (sender, e) => hosts.ForEach(host => host.Abort());
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
