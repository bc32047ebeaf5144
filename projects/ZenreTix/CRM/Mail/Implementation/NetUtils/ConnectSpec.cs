/*
 * Plain data holders for a mail server's host, port, socket type and authentication methods,
 * paired as incoming and outgoing specs that both start empty and not found.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.Mail.Implementation.NetUtils;
public class ConnectSpec
{
    public string host;
    public int port;
    public string socketType;
    public List<string> authentications;
    public bool foundInLookupDb;

    public ConnectSpec(bool found = false)
    {
        authentications = new List<string>();
        foundInLookupDb = found;
    }
}

public class ConnectSpecs
{
    public ConnectSpec incoming;
    public ConnectSpec outgoing;

    public ConnectSpecs()
    {
        incoming = new ConnectSpec(false);
        outgoing = new ConnectSpec(false);
    }
}
