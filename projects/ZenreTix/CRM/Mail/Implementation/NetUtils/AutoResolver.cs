/*
 * Works out IMAP and SMTP connection settings for an email address. It first tries the Thunderbird
 * autoconfig service and then probes likely host names on standard ports. GuessEmailServers passes
 * one XmlDocument by reference to both lookups. The document the incoming lookup downloads is
 * reused by the outgoing lookup, so the call order matters. Each Guess method walks a list of
 * candidates: the first MX host (or its domain part), the mail domain, and the "imap."/"smtp." and
 * "mail." prefixes. It stops at the first result with a non-empty host. An empty host in the
 * returned ConnectSpec means nothing was found.
 */
using System;
using System.IO;
using System.Xml;
using System.Net;
using System.Linq;
using DnsClient;
using MailKit.Security;
using MailKit.Net.Imap;
using MailKit.Net.Smtp;
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Web.Http;

namespace ZenreTix.CRM.Mail.Implementation.NetUtils
{
    public class AutoResolver
    {
        /// <summary>
        /// Incoming must run before outgoing, because outgoing reuses the configXml that incoming
        /// leaves behind. Any exception is swallowed, so a throw in GuessIncoming leaves
        /// specs.outgoing unset and the caller gets a partly filled specs.
        /// </summary>
        public static ConnectSpecs GuessEmailServers(string emailaddress)
        {
            XmlDocument configXml = null;
            ConnectSpecs specs = new ConnectSpecs();

            try
            {
                specs.incoming = GuessIncoming(emailaddress, ref configXml);
                specs.outgoing = GuessOutgoing(emailaddress, ref configXml);
            }
            catch (System.Exception)
            {
            }

            return specs;
        }

        public static ConnectSpec GuessIncoming(string emailaddress, ref XmlDocument doc)
        {
            var domain = emailaddress.Substring(emailaddress.IndexOf('@') + 1);
            var firstMXRecord = domain;

            try
            {
                // A failed or empty MX lookup is ignored, and firstMXRecord stays equal to the
                // domain. The comparisons below then skip the duplicate domain attempts.
                var mxRecords = DnsMx.GetMXRecords(domain, false);
                if(mxRecords.Length > 0)
                    firstMXRecord = mxRecords[0];
            }
            catch (System.Exception) { }

            var spec = new ConnectSpec(false);

            //look up the domain in the xml config database, based on the MX records
            spec = GetIncomingFromDB(firstMXRecord, ref doc);
            // An empty host means no imap entry was found for the MX host. A second lookup by the
            // domain only makes sense when that is a different name.
            if (string.IsNullOrWhiteSpace(spec.host) && firstMXRecord != domain)
            {
                doc = null;
                spec = GetIncomingFromDB(domain, ref doc);
            }
            if (!string.IsNullOrWhiteSpace(spec.host))
                return spec;

            //connect to imap.servername.com and mail.servername.com
            spec = TryIncomingHost(firstMXRecord);
            if (!string.IsNullOrWhiteSpace(spec.host))
                return spec;

            if (firstMXRecord != domain)
            {
                spec = TryIncomingHost(domain);
                if (!string.IsNullOrWhiteSpace(spec.host))
                    return spec;
            }

            spec = TryIncomingHost("imap." + domain);
            if (!string.IsNullOrWhiteSpace(spec.host))
                return spec;

            spec = TryIncomingHost("mail." + domain);
            if (!string.IsNullOrWhiteSpace(spec.host))
                return spec;

            // Here spec is the empty result of the last probe, so callers see an empty host when
            // every candidate failed.
            return spec;
        }

        public static ConnectSpec GuessOutgoing(string emailaddress, ref XmlDocument doc)
        {
            // Uses the same '@' split as GuessIncoming, including the whole-string result when
            // there is no '@'.
            var domain = emailaddress.Substring(emailaddress.IndexOf('@') + 1);
            var domainFromFirstMXRecord = domain;

            try
            {
                // The MX lookup is repeated here rather than shared with GuessIncoming. The scheme
                // prefix turns the MX host into a URL for GetBaseDomain, and only its domain part
                // is kept.
                var mxRecords = DnsMx.GetMXRecords(domain, false);
                if (mxRecords.Length > 0)
                    domainFromFirstMXRecord = GetBaseDomain.GetDomainFromUrl("imap://" + mxRecords[0]);//domain part
            }
            catch (System.Exception) { }

            ConnectSpec spec = new ConnectSpec(false);

            //look up the domain in the xml config database
            if (domainFromFirstMXRecord != domain)
                spec = GetOutgoingFromDB(domainFromFirstMXRecord, ref doc);
            // Falls back to the mail domain when the MX-derived lookup was skipped or found no
            // smtp entry. doc is not reset here, so when a document is already held, this call
            // parses that same document instead of downloading.
            if (string.IsNullOrWhiteSpace(spec.host))
                spec = GetOutgoingFromDB(domain, ref doc);
            if (!string.IsNullOrWhiteSpace(spec.host))
                return spec;

            //connect to smtp.servername.com and mail.servername.com
            spec = TryOutgoingHost(domainFromFirstMXRecord);
            if (!string.IsNullOrWhiteSpace(spec.host))
                return spec;

            if (domainFromFirstMXRecord != domain)
            {
                spec = TryOutgoingHost(domain);
                if (!string.IsNullOrWhiteSpace(spec.host))
                    return spec;
            }

            spec = TryOutgoingHost("smtp." + domain);
            if (!string.IsNullOrWhiteSpace(spec.host))
                return spec;

            spec = TryOutgoingHost("mail." + domain);
            if (!string.IsNullOrWhiteSpace(spec.host))
                return spec;

            // As in GuessIncoming, an empty host here means every candidate failed.
            return spec;
        }


        /// <summary>
        /// Connect to a TCP server with a timeout
        /// </summary>
        internal static bool TryTcpConnect(string host, int port, int millisecondsTimeout = 500)
        {
            // A cheap reachability check run before MailKit's full connect, so closed or filtered
            // ports cost at most the timeout.
            if (ConfigFile.CustomProxy.UseCustomProxyForPublicAccess)
            {
                // The proxy socket is used only as a yes/no probe and is disposed right away.
                if (CustomProxySocket.TryCreateAndConnect(host, port, out var sock, millisecondsTimeout))
                {
                    sock.Dispose();
                    return true;
                }

            }
            else
            {
                using (var client = new System.Net.Sockets.TcpClient())
                {
                    var result = client.BeginConnect(host, port, null, null);

                    // The WaitOne result is not checked. client.Connected decides success, so a
                    // connect that finishes just after the timeout still counts as failed.
                    result.AsyncWaitHandle.WaitOne(millisecondsTimeout);
                    if (client.Connected)
                    {
                        // EndConnect is called only after a completed connect. On timeout the
                        // using block disposes the client, which abandons the pending attempt.
                        client.EndConnect(result);
                        client.Close();
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Connect with secure and non-secure sockets on port 993 and 143.
        /// </summary>
        static ConnectSpec TryIncomingHost(string host)
        {
            var spec = new ConnectSpec(false);
            // One ImapClient serves both attempts. A failed Connect leaves it disconnected, so the
            // port 143 try can reuse it.
            var imapClient = new ImapClient();
            // MailKit's Timeout is in milliseconds, which matches the 500 ms TCP pre-check.
            imapClient.Timeout = 500; //0.5 sec

            //secure
            try
            {
                var port = 993;
                if (TryTcpConnect(host, port, 500))
                {
                    if (ConfigFile.CustomProxy.UseCustomProxyForPublicAccess)
                    {
                        imapClient.Connect(CustomProxySocket.Create(host, port), host, port, SecureSocketOptions.SslOnConnect);
                    }
                    else
                    {
                        imapClient.Connect(host, port, SecureSocketOptions.SslOnConnect);
                    }

                    if (imapClient.IsConnected)
                    {
                        spec.host = host;
                        spec.port = port;
                        spec.socketType = "SSL";
                        // The mechanisms come from the server's capabilities after connecting,
                        // before any login, so no credentials are needed.
                        foreach (var auth in imapClient.AuthenticationMechanisms)
                            spec.authentications.Add(auth);
                        return spec;
                    }
                }
            }
            catch (System.Exception) { }

            //non-secure
            try
            {
                var port = 143;
                if (TryTcpConnect(host, port, 500))
                {
                    if (ConfigFile.CustomProxy.UseCustomProxyForPublicAccess)
                    {
                        // With StartTlsWhenAvailable, the client upgrades to TLS when the server
                        // offers STARTTLS. Otherwise it stays unencrypted, and IsSecure below
                        // reports which case happened.
                        imapClient.Connect(CustomProxySocket.Create(host, port), host, port, SecureSocketOptions.StartTlsWhenAvailable);
                    }
                    else
                    {
                        imapClient.Connect(host, port, SecureSocketOptions.StartTlsWhenAvailable);
                    }
                    if (imapClient.IsConnected)
                    {
                        spec.host = host;
                        spec.port = port;
                        spec.socketType = imapClient.IsSecure ? "STARTTLS" : "plain";
                        foreach (var auth in imapClient.AuthenticationMechanisms)
                            spec.authentications.Add(auth);
                        return spec;
                    }
                }
            }
            catch (System.Exception) { }

            // Reached only when neither port answered and connected, so the host is empty.
            return spec;
        }

        /// <summary>
        /// Connect with secure and non-secure sockets on port 465, 587 and 25.
        /// </summary>
        static ConnectSpec TryOutgoingHost(string host)
        {
            var spec = new ConnectSpec(false);
            // A single SmtpClient is reused across all three ports, as in TryIncomingHost.
            var smtpClient = new SmtpClient();
            smtpClient.Timeout = 500; //0.5 sec

            //secure
            try
            {
                // Port 465 expects TLS from the first byte, hence SslOnConnect. Ports 587 and 25
                // below start plain and may upgrade.
                var port = 465;
                if (TryTcpConnect(host, port, 500))
                {
                    if (ConfigFile.CustomProxy.UseCustomProxyForPublicAccess)
                    {
                        smtpClient.Connect(CustomProxySocket.Create(host, port), host, port, SecureSocketOptions.SslOnConnect);
                    }
                    else
                    {
                        smtpClient.Connect(host, port, SecureSocketOptions.SslOnConnect);
                    }
                    if (smtpClient.IsConnected)
                    {
                        spec.host = host;
                        spec.port = port;
                        spec.socketType = "SSL";
                        foreach (var auth in smtpClient.AuthenticationMechanisms)
                            spec.authentications.Add(auth);
                        return spec;
                    }
                }
            }
            catch (System.Exception) { }

            //non-secure on port 587
            try
            {
                var port = 587;
                if (TryTcpConnect(host, port, 500))
                {
                    if (ConfigFile.CustomProxy.UseCustomProxyForPublicAccess)
                    {
                        smtpClient.Connect(CustomProxySocket.Create(host, port), host, port, SecureSocketOptions.StartTlsWhenAvailable);
                    }
                    else
                    {
                        smtpClient.Connect(host, port, SecureSocketOptions.StartTlsWhenAvailable);
                    }
                    if (smtpClient.IsConnected)
                    {
                        spec.host = host;
                        spec.port = port;
                        spec.socketType = smtpClient.IsSecure ? "STARTTLS" : "plain";
                        foreach (var auth in smtpClient.AuthenticationMechanisms)
                            spec.authentications.Add(auth);
                        return spec;
                    }
                }
            }
            catch (System.Exception) { }

            //non-secure on port 25
            try
            {
                // Port 25 is the last resort. It is tried only when both 465 and 587 failed to
                // connect.
                var port = 25;
                if (TryTcpConnect(host, port, 500))
                {
                    if (ConfigFile.CustomProxy.UseCustomProxyForPublicAccess)
                    {
                        smtpClient.Connect(CustomProxySocket.Create(host, port), host, port, SecureSocketOptions.StartTlsWhenAvailable);
                    }
                    else
                    {
                        smtpClient.Connect(host, port, SecureSocketOptions.StartTlsWhenAvailable);
                    }
                    if (smtpClient.IsConnected)
                    {
                        spec.host = host;
                        spec.port = port;
                        spec.socketType = smtpClient.IsSecure ? "STARTTLS" : "plain";
                        foreach (var auth in smtpClient.AuthenticationMechanisms)
                            spec.authentications.Add(auth);
                        return spec;
                    }
                }
            }
            catch (System.Exception) { }

            // An empty host here tells GuessOutgoing to move on to its next candidate.
            return spec;
        }

        /// <summary>
        /// A built-in fallback used when the autoconfig request for mail.protection.outlook.com
        /// fails. It uses the same clientConfig layout that GetIncomingFromDB and GetOutgoingFromDB
        /// parse. The incoming parser picks the imap entry and skips pop3.
        /// </summary>
        static XmlDocument CreateOffice365Spec()
        {
            XmlDocument xmlConfig = new XmlDocument();
            string config = @"
<clientConfig version='1.1'>
  <emailProvider id='mail.protection.outlook.com'>
    <displayName>Office 365 (Microsoft)</displayName>
    <displayShortName>Office 365</displayShortName>
    <incomingServer type='imap'>
      <hostname>outlook.office365.com</hostname>
      <port>993</port>
      <socketType>SSL</socketType>
      <authentication>password-cleartext</authentication>
      <username>%EMAILADDRESS%</username>
    </incomingServer>
    <incomingServer type='pop3'>
      <hostname>outlook.office365.com</hostname>
      <port>995</port>
      <socketType>SSL</socketType>
      <authentication>password-cleartext</authentication>
      <username>%EMAILADDRESS%</username>
      <pop3>
        <leaveMessagesOnServer>true</leaveMessagesOnServer>
        <!-- Outlook.com docs specifically mention that POP3 deletes have effect on the main inbox on webmail and IMAP -->
      </pop3>
    </incomingServer>
    <outgoingServer type='smtp'>
      <hostname>smtp.office365.com</hostname>
      <port>587</port>
      <socketType>STARTTLS</socketType>
      <authentication>password-cleartext</authentication>
      <username>%EMAILADDRESS%</username>
    </outgoingServer>
  </emailProvider>
</clientConfig>";
            xmlConfig.LoadXml(config);
            return xmlConfig;
        }

        /// <summary>
        /// Requests autoconfig data for the full host name. After each failure it drops the
        /// leftmost label, so "mx1.mail.example.org" tries "mx1.mail.example.org", then
        /// "mail.example.org", "example.org" and "org". It returns the first document that loads.
        /// </summary>
        static XmlDocument GetHostFromThunderbird(string host)
        {
            var autoConfigUrl = "https://autoconfig.thunderbird.net/v1.1/";

            //iterate over all dot-terminated parts of the hostname to find a match
            var loHostParts = host.Split('.').ToList();//find server name
            // One document instance is returned either loaded or empty. An empty document makes
            // the DB parsers find no nodes and return ConnectSpec(false).
            var xDocReturn = new XmlDocument();
            var url = string.Empty;          

            while (loHostParts.Any())
            {
                try
                {
                    url = string.Join(".", loHostParts.ToArray()); //Last item is usually ".com"
                    // A DNS-style name ending in a dot splits into an empty last label, and
                    // joining then yields a trailing dot. That dot is trimmed before building the
                    // URL.
                    if (url.EndsWith("."))
                        url = url.TrimEnd('.');

                    var request = WebRequest.Create(autoConfigUrl + url) as HttpWebRequest;
                    // The timeout is 2000 ms per suffix, so a long host name can cost several
                    // seconds before falling through.
                    request.Timeout = 2000;
                    if (ConfigFile.CustomProxy.UseCustomProxyForPublicAccess)
                    {
                        string hostAddress = ConfigFile.CustomProxy.CustomProxyHost;
                        string portNumber = ConfigFile.CustomProxy.CustomProxyPort;
                        // The proxy is applied only when a proxy host is configured. The false
                        // argument means local addresses are not bypassed.
                        if (!string.IsNullOrWhiteSpace(hostAddress))
                        {
                            string proxyUrl = $"http://{hostAddress}:{portNumber}";
                            request.Proxy = new WebProxy(proxyUrl, false);
                        }
                    }
                    // GetResponse throws for non-success statuses such as 404, which lands in the
                    // catch and moves to the next suffix. DTDs are ignored so the load does not
                    // fetch or process one.
                    var reader = new XmlTextReader((request.GetResponse() as HttpWebResponse).GetResponseStream());
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    xDocReturn.Load(reader);

                    return xDocReturn;
                }
                catch (System.Exception)
                {
                    //Ignore 404 errors
                    if (url == "mail.protection.outlook.com")
                        return CreateOffice365Spec();

                    // Removing the leftmost label guarantees the loop ends, after at most one
                    // attempt per label.
                    loHostParts.RemoveAt(0);
                }
            }

            return xDocReturn;
        }

        /// <summary>
        /// Only downloads when configXml is null. The document it loads is handed back through the
        /// ref parameter so the outgoing lookup can reuse it. The domain retry in GuessIncoming
        /// clears it first, so the domain is downloaded and parsed on its own.
        /// </summary>
        static ConnectSpec GetIncomingFromDB(string host, ref XmlDocument configXml)
        {
            // Every later call in the same guess skips the download, including GuessOutgoing's,
            // because the empty document returned on failure is not null.
            if (configXml == null)
            {
                configXml = GetHostFromThunderbird(host);
            }

            //Parse incoming settings (first found server is let through without further notice)
            foreach (XmlNode nodeIncoming in configXml.SelectNodes("clientConfig/emailProvider/incomingServer"))
            {
                ConnectSpec spec = new ConnectSpec(true);

                // Only imap entries are accepted. A pop3 entry listed first is skipped, and the
                // first imap one is returned.
                if (nodeIncoming.Attributes["type"].Value == "imap")
                {
                    var hostingServer = nodeIncoming.SelectSingleNode("hostname");
                    var intPort = nodeIncoming.SelectSingleNode("port");
                    var socketType = nodeIncoming.SelectSingleNode("socketType");

                    spec.host = hostingServer != null ? hostingServer.InnerText : "";
                    spec.socketType = socketType != null ? socketType.InnerText : "";
                    // A missing or non-numeric port leaves spec.port at 0, because TryParse writes
                    // 0 on failure.
                    int.TryParse(intPort != null ? intPort.InnerText : "", out spec.port);

                    foreach (XmlNode node in nodeIncoming.SelectNodes("authentication"))
                        spec.authentications.Add(node.InnerText);

                    return spec;
                }
            }

            return new ConnectSpec(false);
        }

        static ConnectSpec GetOutgoingFromDB(string host, ref XmlDocument configXml)
        {
            var autoConfigUrl = "https://autoconfig.thunderbird.net/v1.1/";

            // Unlike the incoming path, only the exact host is requested, with no label stripping
            // and no Office 365 fallback. A failed request leaves an empty, non-null document
            // behind.
            if (configXml == null)
            {
                configXml = new XmlDocument();
                try
                {
                    var request3 = WebRequest.Create(autoConfigUrl + host) as HttpWebRequest;
                    request3.Timeout = 2000;
                    var reader = new XmlTextReader((request3.GetResponse() as HttpWebResponse).GetResponseStream());
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    configXml.Load(reader);
                }
                catch (System.Exception) { } //404
            }

            //Parse outgoing settings (first found server is let through without further notice)
            foreach (XmlNode nodeOutgoing in configXml.SelectNodes("clientConfig/emailProvider/outgoingServer"))
            {
                ConnectSpec spec = new ConnectSpec(true);

                // Only smtp outgoing entries count, and the first match wins. With no match, the
                // empty ConnectSpec(false) below sends GuessOutgoing on to its next candidate.
                if (nodeOutgoing.Attributes["type"].Value == "smtp")
                {
                    var hostingServer = nodeOutgoing.SelectSingleNode("hostname");
                    var intPort = nodeOutgoing.SelectSingleNode("port");
                    var socketType = nodeOutgoing.SelectSingleNode("socketType");

                    spec.host = hostingServer != null ? hostingServer.InnerText : "";
                    spec.socketType = socketType != null ? socketType.InnerText : "";
                    int.TryParse(intPort != null ? intPort.InnerText : "", out spec.port);

                    foreach (XmlNode node in nodeOutgoing.SelectNodes("authentication"))
                        spec.authentications.Add(node.InnerText);

                    return spec;
                }
            }

            return new ConnectSpec(false);
        }
    }
}
