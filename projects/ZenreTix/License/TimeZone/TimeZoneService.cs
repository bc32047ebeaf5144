/*
 * Client for the time zone web service: the constructor sets the endpoint URL, the binding is
 * widened for large replies, and each call runs through the base class's Execute with a lambda
 * that stores the reply in a local variable.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.License.TimeZone
{
    public class TimeZoneService : WcfClientBase<ITimeZoneService>
    {
        public TimeZoneService(string url)
        {
            DefaultUrl = url;
        }

        protected override void ConfigureBinding(BasicHttpBinding binding)
        {
            // The base settings are applied first, so the limits set below override whatever the
            // base put on these properties.
            base.ConfigureBinding(binding);

            binding.MaxReceivedMessageSize = 655360000;
            // In the default buffered transfer mode WCF needs MaxBufferSize equal to
            // MaxReceivedMessageSize, so both are raised together.
            binding.MaxBufferSize = 655360000;
            binding.ReaderQuotas.MaxArrayLength = 655360000;
            binding.ReaderQuotas.MaxStringContentLength = 655360000;
        }

        public GetTimeZoneDataResult? GetTimeZoneData(TimeZoneGetDataRequest req)
        {
            // retVal is captured by the lambda, so after Execute returns it holds whatever the
            // service call assigned.
            GetTimeZoneDataResult retVal = null!;
            Execute((service) => retVal = service.GetTimeZoneData(req));
            return retVal;
        }

        public HasNewTimeZoneDataResult CheckHasNewTimeZoneData(TimeZoneCheckHasNewDataRequest req)
        {
            HasNewTimeZoneDataResult retVal = null!;
            Execute((service) => retVal = service.CheckHasNewTimeZoneData(req));
            return retVal;
        }
    }
}
