namespace ZenreTix.CRM.Entities.Providers
{
    using System;

    public partial class SimpleAppointmentInfo
    {
        // As in the other simple info classes (SimplePersonInfo, SimpleProjectInfo and the rest),
        // the values are kept by field number only, so the progId lookups are not available.

        public double GetUserDefinedDecimal(string progId)
        {
            throw new NotImplementedException();
        }

        public int GetUserDefinedInt(string progId)
        {
            throw new NotImplementedException();
        }

        public string GetUserDefinedString(string progId)
        {
            throw new NotImplementedException();
        }
    }
}
