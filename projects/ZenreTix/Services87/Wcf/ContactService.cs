/*
 * Exposes contact operations as web service calls through the inherited Execute. Each method
 * passes a lambda that receives a ContactAgent, calls the agent method of the same name with
 * request fields in a fixed order, and wraps the return value in a response object. Agent methods
 * without a result produce an empty response. Several operations reply with response types
 * declared under the WcfPersonService or WcfProjectService namespaces while taking
 * WcfContactService requests, so each signature must stay in step with the service contract. No
 * state is kept between calls.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfContactService: each operation runs on the versioned ContactAgent.
    /// </summary>
    public class ContactService : SoWcfService<ZenreTix.Services87.ContactAgent>, IWcfContactService
    {
        public global::ZenreTix.Services87.Wcf.WcfContactService.CreateDefaultContactEntityResponse CreateDefaultContactEntity(global::ZenreTix.Services87.Wcf.WcfContactService.CreateDefaultContactEntityRequest request)
        {
            // No request field is read. The default entity comes wholly from the agent's
            // argument-free call.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.CreateDefaultContactEntityResponse { Response = agent.CreateDefaultContactEntity() });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.SaveContactEntityResponse SaveContactEntity(global::ZenreTix.Services87.Wcf.WcfContactService.SaveContactEntityRequest request)
        {
            // The ContactEntity from the request is forwarded unchanged, and the agent's return
            // value, not the submitted entity, is what goes back in Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.SaveContactEntityResponse { Response = agent.SaveContactEntity(request.ContactEntity) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.DeleteContactEntityResponse DeleteContactEntity(global::ZenreTix.Services87.Wcf.WcfContactService.DeleteContactEntityRequest request)
        {
            // The agent deletes by ContactEntityId before the empty response is built. An
            // exception from the agent leaves the lambda before the return.
            return Execute(request, agent => { agent.DeleteContactEntity(request.ContactEntityId); return new global::ZenreTix.Services87.Wcf.WcfContactService.DeleteContactEntityResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetContactResponse GetContact(global::ZenreTix.Services87.Wcf.WcfContactService.GetContactRequest request)
        {
            // GetContact is keyed by ContactId, while GetContactEntity below is keyed by
            // ContactEntityId. They call different agent methods and return different response
            // types.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetContactResponse { Response = agent.GetContact(request.ContactId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetMyActiveContactsResponse GetMyActiveContacts(global::ZenreTix.Services87.Wcf.WcfContactService.GetMyActiveContactsRequest request)
        {
            // ActivityStartTime, ContactCategories and ActionType are passed positionally in that
            // order. No filtering or defaulting happens here.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetMyActiveContactsResponse { Response = agent.GetMyActiveContacts(request.ActivityStartTime, request.ContactCategories, request.ActionType) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetContactEntityResponse GetContactEntity(global::ZenreTix.Services87.Wcf.WcfContactService.GetContactEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetContactEntityResponse { Response = agent.GetContactEntity(request.ContactEntityId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.UndeleteResponse Undelete(global::ZenreTix.Services87.Wcf.WcfContactService.UndeleteRequest request)
        {
            // Takes a WcfContactService request but builds the UndeleteResponse declared under
            // WcfPersonService. The agent call returns nothing, so that response has no fields
            // set.
            return Execute(request, agent => { agent.Undelete(request.Id); return new global::ZenreTix.Services87.Wcf.WcfPersonService.UndeleteResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetPersonsResponse GetPersons(global::ZenreTix.Services87.Wcf.WcfContactService.GetPersonsRequest request)
        {
            // Forwards only ContactId. GetContactWithPersons takes the same argument but calls a
            // separate agent method with its own response type.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetPersonsResponse { Response = agent.GetPersons(request.ContactId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetContactWithPersonsResponse GetContactWithPersons(global::ZenreTix.Services87.Wcf.WcfContactService.GetContactWithPersonsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetContactWithPersonsResponse { Response = agent.GetContactWithPersons(request.ContactId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetMyContactResponse GetMyContact(global::ZenreTix.Services87.Wcf.WcfContactService.GetMyContactRequest request)
        {
            // Calls the agent with no arguments, as GetMyBizCard, GetMyContacts and DeleteExpired
            // also do.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetMyContactResponse { Response = agent.GetMyContact() });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetMyBizCardResponse GetMyBizCard(global::ZenreTix.Services87.Wcf.WcfContactService.GetMyBizCardRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetMyBizCardResponse { Response = agent.GetMyBizCard() });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.ChangeCountryResponse ChangeCountry(global::ZenreTix.Services87.Wcf.WcfContactService.ChangeCountryRequest request)
        {
            // Both the full ContactEntity and ToCountryId are forwarded. The lambda does not
            // change the request entity; the caller gets whatever ChangeCountry returns.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.ChangeCountryResponse { Response = agent.ChangeCountry(request.ContactEntity, request.ToCountryId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetAddressResponse GetAddress(global::ZenreTix.Services87.Wcf.WcfContactService.GetAddressRequest request)
        {
            // The response type comes from the WcfPersonService namespace, as it does for
            // GetAddressByCountry below, while the request type is ContactService's own.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetAddressResponse { Response = agent.GetAddress(request.ContactId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetAddressByCountryResponse GetAddressByCountry(global::ZenreTix.Services87.Wcf.WcfContactService.GetAddressByCountryRequest request)
        {
            // ContactId comes first and CountryId second, in the order the agent method receives
            // them.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetAddressByCountryResponse { Response = agent.GetAddressByCountry(request.ContactId, request.CountryId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.AddPersonResponse AddPerson(global::ZenreTix.Services87.Wcf.WcfContactService.AddPersonRequest request)
        {
            // Sends the target ContactId together with the NewPersonEntity to the agent and
            // returns its result.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.AddPersonResponse { Response = agent.AddPerson(request.ContactId, request.NewPersonEntity) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetDuplicatesResponse GetDuplicates(global::ZenreTix.Services87.Wcf.WcfContactService.GetDuplicatesRequest request)
        {
            // Duplicate search takes only Name here. GetNameDepartmentDuplicates adds Department
            // as a second argument.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetDuplicatesResponse { Response = agent.GetDuplicates(request.Name) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.CreateNewEntryResponse CreateNewEntry(global::ZenreTix.Services87.Wcf.WcfContactService.CreateNewEntryRequest request)
        {
            // The Duplicate field from the request is passed straight to CreateNewEntry, and the
            // created result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.CreateNewEntryResponse { Response = agent.CreateNewEntry(request.Duplicate) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetDuplicateRulesResponse GetDuplicateRules(global::ZenreTix.Services87.Wcf.WcfContactService.GetDuplicateRulesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetDuplicateRulesResponse { Response = agent.GetDuplicateRules() });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(global::ZenreTix.Services87.Wcf.WcfContactService.SetDuplicateRulesStatusRequest request)
        {
            // Sends the Rules collection to the agent in one call. Nothing is returned, so the
            // caller receives an empty response.
            return Execute(request, agent => { agent.SetDuplicateRulesStatus(request.Rules); return new global::ZenreTix.Services87.Wcf.WcfContactService.SetDuplicateRulesStatusResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfProjectService.MergeResponse Merge(global::ZenreTix.Services87.Wcf.WcfContactService.MergeRequest request)
        {
            // The four fields go to the agent in this order: source, destination, then the two
            // merge flags. The empty reply uses the MergeResponse type from the WcfProjectService
            // namespace.
            return Execute(request, agent => { agent.Merge(request.SourceContactId, request.DestinationContactId, request.MergeIdenticalPersons, request.ReplaceEmptyFieldsOnDestination); return new global::ZenreTix.Services87.Wcf.WcfProjectService.MergeResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.CopyResponse Copy(global::ZenreTix.Services87.Wcf.WcfContactService.CopyRequest request)
        {
            // SourceContactId, DestinationContactName, DestinationContactDepartment and
            // CopyPersons are passed positionally. The agent's return value is sent back in
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.CopyResponse { Response = agent.Copy(request.SourceContactId, request.DestinationContactName, request.DestinationContactDepartment, request.CopyPersons) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetNameDepartmentDuplicatesResponse GetNameDepartmentDuplicates(global::ZenreTix.Services87.Wcf.WcfContactService.GetNameDepartmentDuplicatesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetNameDepartmentDuplicatesResponse { Response = agent.GetNameDepartmentDuplicates(request.Name, request.Department) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.IsNumberValidResponse IsNumberValid(global::ZenreTix.Services87.Wcf.WcfContactService.IsNumberValidRequest request)
        {
            // Checks Number against the given ContactId, with both values forwarded as received.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.IsNumberValidResponse { Response = agent.IsNumberValid(request.ContactId, request.Number) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetQuoteVersionAddressesResponse GetQuoteVersionAddresses(global::ZenreTix.Services87.Wcf.WcfContactService.GetQuoteVersionAddressesRequest request)
        {
            // Reads the addresses for one QuoteVersionId. SaveQuoteVersionAddress below writes a
            // single address for the same key.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetQuoteVersionAddressesResponse { Response = agent.GetQuoteVersionAddresses(request.QuoteVersionId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.SaveQuoteVersionAddressResponse SaveQuoteVersionAddress(global::ZenreTix.Services87.Wcf.WcfContactService.SaveQuoteVersionAddressRequest request)
        {
            // QuoteVersionId, Address, AddressType and CountryId go to the agent in this order,
            // and its result becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.SaveQuoteVersionAddressResponse { Response = agent.SaveQuoteVersionAddress(request.QuoteVersionId, request.Address, request.AddressType, request.CountryId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.DeleteExpiredResponse DeleteExpired(global::ZenreTix.Services87.Wcf.WcfContactService.DeleteExpiredRequest request)
        {
            // No request field is used and the agent returns nothing, so this runs the agent's
            // DeleteExpired and replies with an empty response.
            return Execute(request, agent => { agent.DeleteExpired(); return new global::ZenreTix.Services87.Wcf.WcfContactService.DeleteExpiredResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetContactSummaryResponse GetContactSummary(global::ZenreTix.Services87.Wcf.WcfContactService.GetContactSummaryRequest request)
        {
            // ContactId and Limit are passed unchanged. Any bound on Limit is left to the agent,
            // since none is applied here.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetContactSummaryResponse { Response = agent.GetContactSummary(request.ContactId, request.Limit) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetContactListResponse GetContactList(global::ZenreTix.Services87.Wcf.WcfContactService.GetContactListRequest request)
        {
            // The whole ContactIds collection goes to the agent in one call, not one call per id.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetContactListResponse { Response = agent.GetContactList(request.ContactIds) });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetMyContactsResponse GetMyContacts(global::ZenreTix.Services87.Wcf.WcfContactService.GetMyContactsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetMyContactsResponse { Response = agent.GetMyContacts() });
        }

        public global::ZenreTix.Services87.Wcf.WcfContactService.GetMyRecentContactsResponse GetMyRecentContacts(global::ZenreTix.Services87.Wcf.WcfContactService.GetMyRecentContactsRequest request)
        {
            // SourceType is the only input. GetMyContacts above calls its agent method with no
            // arguments at all.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfContactService.GetMyRecentContactsResponse { Response = agent.GetMyRecentContacts(request.SourceType) });
        }
    }
}
