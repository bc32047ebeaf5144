// The short self-host start of the web services (IIS can't be had here). It reads the program's own
// config, then opens every web service class of Services84 ... Services88 at
// <RemoteBaseURL>Services8x/<Name>.svc with a BasicHttpBinding, and runs until it is stopped.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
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

            var baseUrl = ConfigFile.WebServices.RemoteBaseURL.TrimEnd('/') + "/";
            var hosts = new List<ServiceHost>();
            foreach (var service in typeof(ZenreTix.Services88.Wcf.SoWcfService<>).Assembly.GetTypes())
            {
                if (!service.IsClass || service.IsAbstract || service.Namespace == null || !Regex.IsMatch(service.Namespace, @"^ZenreTix\.Services8\d\.Wcf$"))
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
