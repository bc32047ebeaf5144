/*
 * Fetches system info from the remote principal service on first use and caches it until Flush
 * clears it. Carrier and Flush take the same lock, so only one thread fetches at a time and a
 * flush never falls in the middle of a fetch. The first Carrier read after a Flush fetches again.
 */
using System;
using SoSystemInfo=ZenreTix.SoSystemInfo;
using ZenreTix.Security.Principal;

namespace ZenreTix.CRM.Services.WcfProxy
{
    public class SoSystemInfoRemoteWcf : SoSystemInfo
    {
        private SoSystemInfoCarrier _carrier;

        private readonly Object _carrierLock = new object();

        internal SoSystemInfoRemoteWcf()
        {
        }

        protected override SoSystemInfoCarrier Carrier
        {
            get
            {
                lock(_carrierLock)
                {
                    if(_carrier == null) 
                    {
                        ISoPrincipalService proxy = Reflection.FactoryHelper.CreateService<ISoPrincipalService>();
                        _carrier = proxy.GetSystemInfo();
                    }

                    return _carrier;
                }
            }
        }


        public override void Flush()
        {
            lock(_carrierLock)
            {
                _carrier = null;
            }
        }
    }
}
