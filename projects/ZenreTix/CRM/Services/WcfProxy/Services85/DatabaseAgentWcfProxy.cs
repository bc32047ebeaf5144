/*
 * Declares DatabaseAgentWcfProxy in the Services85 proxy namespace as an empty class with no
 * members, base type or attribute.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;
using ZenreTix.CRM.Globalization;
using ZenreTix.Contracts;
using ZenreTix.Services;





namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	public class DatabaseAgentWcfProxy
	{
	}
}
