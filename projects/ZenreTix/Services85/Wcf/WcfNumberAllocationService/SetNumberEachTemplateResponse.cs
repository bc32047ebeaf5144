/*
 * Defines the reply for setting a number on each template: a wrapped WCF message contract with no
 * body member. It carries only what SoWcfResponse builds from the time-zone header.
 */
using System.ServiceModel;
using ZenreTix;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Wcf.WcfNumberAllocationService
{
[MessageContract(WrapperName = "SetNumberEachTemplateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class SetNumberEachTemplateResponse : SoWcfResponse
{
public SetNumberEachTemplateResponse()
{
}
public SetNumberEachTemplateResponse(SoTimeZoneHeader timeZone) : base(timeZone)
{
}
}
} // namespace ZenreTix.Services85.Wcf.WcfNumberAllocationService
