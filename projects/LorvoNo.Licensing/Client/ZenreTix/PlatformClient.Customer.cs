/*
 * Builds the customer record for licensing, taking its data from one of three sources chosen by
 * connectionType, which is read right after ProbeConnectionType is called. Manual override uses a
 * CustomerData stored as a parameter, SO_NETSERVER reads live QuadaDor and Contact objects, and
 * any other type queries the database using the serial number and owner contact id kept in
 * settings. Every path ends by stamping the platform vendor id.
 */
namespace LorvoNo.Licensing.Client.ZenreTix
{
    using LorvoNo.Licensing.Data;
    using System;

    public partial class PlatformClient : IPlatformClient
    {
        /// <summary>
        /// Returns a new CustomerData on every call. Fields the chosen source cannot supply stay at
        /// their defaults.
        /// </summary>
        public CustomerData GetCustomer()
        {
            // If the override parameter is missing or not a CustomerData, this empty object is
            // what gets returned, with only the vendor id filled.
            CustomerData customer = new CustomerData();
            ProbeConnectionType();
            if (connectionType == PlatformClient.EConnectionType.MANUAL_OVERRIDE)
            {
                // An `is` test is false for null, so a null parameter also falls through to the
                // empty record.
                if (GetParameter(PlatformClient.EConnectionType.MANUAL_OVERRIDE.ToString()) is CustomerData)
                {
                    customer = (CustomerData)GetParameter(PlatformClient.EConnectionType.MANUAL_OVERRIDE.ToString());
                }
            }
            else
            {
                if (connectionType == PlatformClient.EConnectionType.SO_NETSERVER)
                {
                    customer.identifier1 = QuadaDor.GetCurrent().SerialNumber;
                    customer.name = QuadaDor.GetCurrent().CompanyName;
                    // `contact` is dynamic, so its members are bound at runtime, and a member that
                    // does not exist throws there rather than at compile time. A null contact
                    // leaves only the serial number and company name set.
                    dynamic contact = Contact.GetFromIdxContactId(QuadaDor.GetCurrent().OwnerContactId);
                    if (contact != null)
                    {
                        if (contact.PostalAddress != null)
                        {
                            customer.address1 = contact.PostalAddress.Address1;
                            customer.address2 = contact.PostalAddress.Address2;
                            customer.address3 = contact.PostalAddress.Address3;
                            customer.zipcode = contact.PostalAddress.Zipcode;
                            customer.city = contact.PostalAddress.City;
                            customer.state = contact.PostalAddress.State;
                            customer.county = contact.PostalAddress.County;
                        }

                        if (contact.Country != null)
                        {
                            customer.country = contact.Country.EnglishName;
                        }

                        // Only the email and website reads are guarded. A failure here leaves
                        // those two fields unset and keeps the address and country already copied.
                        try
                        {
                            if (contact.Emails != null && contact.Emails.Count > 0)
                            {
                                // Only the first entry of each list is used.
                                customer.email = contact.Emails[0].EmailAddress;
                            }

                            if (contact.Urls != null && contact.Urls.Count > 0)
                            {
                                customer.website = contact.Urls[0].UrlAddress;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    customer.identifier1 = LoadSetting(prefkeySOSerialNumber);
                    // Convert.ToInt32 turns a null setting into 0. Non-numeric text throws, and
                    // that exception is not caught here.
                    var ownerContactId = Convert.ToInt32(LoadSetting(prefkeySOOwnerContactId));
                    var row = GetDbFirstRow($"SELECT name, department, country_id FROM CONTACT WHERE contact_id = {ownerContactId}");
                    if (row != null)
                    {
                        customer.name = (string)row[0];
                        // The department is appended after a space, so "Acme" with "Sales" gives
                        // "Acme Sales". A blank department leaves the name unchanged.
                        if (!string.IsNullOrWhiteSpace((string)row[1]))
                            customer.name += " " + (string)row[1];
                        // Looks up the country by the third column of the contact row.
                        row = GetDbFirstRow($"SELECT english_name FROM COUNTRY WHERE country_id = {(int)row[2]}");
                        if (row != null)
                            customer.country = (string)row[0];
                    }
                    // Only the address row with atype_idx 1 for the owner contact is read.
                    row = GetDbFirstRow($"SELECT address1, address2, address3, zipcode, city, state, county FROM ADDRESS WHERE owner_id = {ownerContactId} AND atype_idx = 1");
                    if (row != null)
                    {
                        customer.address1 = (string)row[0];
                        customer.address2 = (string)row[1];
                        customer.address3 = (string)row[2];
                        customer.zipcode = (string)row[3];
                        customer.city = (string)row[4];
                        customer.state = (string)row[5];
                        customer.county = (string)row[6];
                    }
                    try
                    {
                        // With ORDER BY rank and only the first row taken, the lowest-ranked email
                        // is used, and likewise for the URL below.
                        row = GetDbFirstRow($"SELECT email_address FROM EMAIL WHERE contact_id = {ownerContactId} ORDER BY rank");
                        if (row != null)
                            customer.email = (string)row[0];
                        row = GetDbFirstRow($"SELECT url_address FROM URL WHERE contact_id = {ownerContactId} ORDER BY rank");
                        if (row != null)
                            customer.website = (string)row[0];
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // Runs on every path, so it replaces any vendor id carried in a manual override
            // record.
            customer.vendor_id_platform = GetPlatformVendor().vendor_id;
            return customer;
        }
    }
}
