/*
 * Exposes person, consent, temporary-key, rank and colleague operations by forwarding each request
 * to a PersonAgent through the inherited Execute method. Each operation passes its request and a
 * lambda to Execute. The lambda reads the request's fields, calls the agent method of the same
 * name with them in a fixed order, and either wraps the result in the Response property of a new
 * response or, for agent methods without a result, returns an empty response. Only the image
 * operations transform data on the way: the agent's image is converted on the way out, and
 * incoming image data is converted before it reaches the agent.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfPersonService: each operation runs on the versioned PersonAgent.
    /// </summary>
    public class PersonService : SoWcfService<ZenreTix.Services87.PersonAgent>, IWcfPersonService
    {
        public global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultPersonEntityResponse CreateDefaultPersonEntity(global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultPersonEntityRequest request)
        {
            // No request field is read; CreateDefaultConsentPerson below follows the same pattern
            // for consent persons.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultPersonEntityResponse { Response = agent.CreateDefaultPersonEntity() });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.SavePersonEntityResponse SavePersonEntity(global::ZenreTix.Services87.Wcf.WcfPersonService.SavePersonEntityRequest request)
        {
            // The Response holds whatever the agent returns, and this code does not echo back the
            // submitted PersonEntity.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.SavePersonEntityResponse { Response = agent.SavePersonEntity(request.PersonEntity) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.DeletePersonEntityResponse DeletePersonEntity(global::ZenreTix.Services87.Wcf.WcfPersonService.DeletePersonEntityRequest request)
        {
            // A statement lambda is used because DeletePersonEntity has no result; the empty
            // response still gives Execute a value of the response type to return.
            return Execute(request, agent => { agent.DeletePersonEntity(request.PersonEntityId); return new global::ZenreTix.Services87.Wcf.WcfPersonService.DeletePersonEntityResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultConsentPersonResponse CreateDefaultConsentPerson(global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultConsentPersonRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultConsentPersonResponse { Response = agent.CreateDefaultConsentPerson() });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.SaveConsentPersonResponse SaveConsentPerson(global::ZenreTix.Services87.Wcf.WcfPersonService.SaveConsentPersonRequest request)
        {
            // ConsentPerson is forwarded unchanged, and the agent's result becomes the Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.SaveConsentPersonResponse { Response = agent.SaveConsentPerson(request.ConsentPerson) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.DeleteConsentPersonResponse DeleteConsentPerson(global::ZenreTix.Services87.Wcf.WcfPersonService.DeleteConsentPersonRequest request)
        {
            // DeleteConsentPerson forwards ConsentPersonId and, like DeletePersonEntity, returns
            // an empty response.
            return Execute(request, agent => { agent.DeleteConsentPerson(request.ConsentPersonId); return new global::ZenreTix.Services87.Wcf.WcfPersonService.DeleteConsentPersonResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonResponse GetPerson(global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonRequest request)
        {
            // GetPerson takes PersonId, while GetPersonEntity below takes PersonEntityId; each
            // reads its own request field, so the two must not be mixed up when either request
            // type changes.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonResponse { Response = agent.GetPerson(request.PersonId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonEntityResponse GetPersonEntity(global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonEntityResponse { Response = agent.GetPersonEntity(request.PersonEntityId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.UndeleteResponse Undelete(global::ZenreTix.Services87.Wcf.WcfPersonService.UndeleteRequest request)
        {
            // Undelete forwards a field named just Id and returns an empty response.
            return Execute(request, agent => { agent.Undelete(request.Id); return new global::ZenreTix.Services87.Wcf.WcfPersonService.UndeleteResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetMyPersonResponse GetMyPerson(global::ZenreTix.Services87.Wcf.WcfPersonService.GetMyPersonRequest request)
        {
            // No request field is read, so which person is returned depends only on the agent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetMyPersonResponse { Response = agent.GetMyPerson() });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetSalesRepResponse GetSalesRep(global::ZenreTix.Services87.Wcf.WcfPersonService.GetSalesRepRequest request)
        {
            // Five search values are forwarded by position in the order ContactName,
            // PersonFirstname, PersonLastname, EmailAddress, PhoneNumber; if reordered values
            // share a type, the code still compiles but the agent receives the wrong values.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetSalesRepResponse { Response = agent.GetSalesRep(request.ContactName, request.PersonFirstname, request.PersonLastname, request.EmailAddress, request.PhoneNumber) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetPhonesResponse GetPhones(global::ZenreTix.Services87.Wcf.WcfPersonService.GetPhonesRequest request)
        {
            // GetPhones and GetAddress each forward a single PersonId.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetPhonesResponse { Response = agent.GetPhones(request.PersonId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.ChangeCountryResponse ChangeCountry(global::ZenreTix.Services87.Wcf.WcfPersonService.ChangeCountryRequest request)
        {
            // The PersonEntity and the target ToCountryId are forwarded together, and the agent's
            // result, not the input entity, becomes the Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.ChangeCountryResponse { Response = agent.ChangeCountry(request.PersonEntity, request.ToCountryId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetAddressResponse GetAddress(global::ZenreTix.Services87.Wcf.WcfPersonService.GetAddressRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetAddressResponse { Response = agent.GetAddress(request.PersonId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetAddressByCountryResponse GetAddressByCountry(global::ZenreTix.Services87.Wcf.WcfPersonService.GetAddressByCountryRequest request)
        {
            // This is the same call as GetAddress, with CountryId added as the second argument.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetAddressByCountryResponse { Response = agent.GetAddressByCountry(request.PersonId, request.CountryId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonImageResponse GetPersonImage(global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonImageRequest request)
        {
            // The agent's image goes through TypeConversion.ConvertToSerializableType before it is
            // placed in Response, so the response holds the converted value and not the agent's
            // own image object.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonImageResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetPersonImage(request.PersonId)) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.SetPersonImageResponse SetPersonImage(global::ZenreTix.Services87.Wcf.WcfPersonService.SetPersonImageRequest request)
        {
            // This is the reverse of GetPersonImage: request.Image is converted with
            // TypeConversion.ConvertToImage before the agent sees it. Any change to one conversion
            // has to keep the two conversions in step, so that an image read by GetPersonImage can
            // be sent back through SetPersonImage.
            return Execute(request, agent => { agent.SetPersonImage(request.PersonId, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(request.Image)); return new global::ZenreTix.Services87.Wcf.WcfPersonService.SetPersonImageResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultByContactIdResponse CreateDefaultByContactId(global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultByContactIdRequest request)
        {
            // ContactId is the only input, and the agent's result is returned as it is.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultByContactIdResponse { Response = agent.CreateDefaultByContactId(request.ContactId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.MoveResponse Move(global::ZenreTix.Services87.Wcf.WcfPersonService.MoveRequest request)
        {
            // The person, the destination contact and MoveAfterDate are forwarded in that order,
            // and nothing but an empty response is returned.
            return Execute(request, agent => { agent.Move(request.PersonId, request.DestinationContactId, request.MoveAfterDate); return new global::ZenreTix.Services87.Wcf.WcfPersonService.MoveResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.MergeResponse Merge(global::ZenreTix.Services87.Wcf.WcfPersonService.MergeRequest request)
        {
            // The source comes before the destination, so swapping SourcePersonId and
            // DestinationPersonId here would reverse the direction of the merge. DeleteSource and
            // ReplaceEmptyFieldsOnDestination are passed through as the fourth and fifth
            // arguments.
            return Execute(request, agent => { agent.Merge(request.SourcePersonId, request.DestinationPersonId, request.MoveAfterDate, request.DeleteSource, request.ReplaceEmptyFieldsOnDestination); return new global::ZenreTix.Services87.Wcf.WcfPersonService.MergeResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultFromCredentialResponse CreateDefaultFromCredential(global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultFromCredentialRequest request)
        {
            // ContactId and the credential's type, value and display value are forwarded in this
            // order.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultFromCredentialResponse { Response = agent.CreateDefaultFromCredential(request.ContactId, request.CredentialType, request.CredentialValue, request.CredentialDisplayValue) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.IsNumberValidResponse IsNumberValid(global::ZenreTix.Services87.Wcf.WcfPersonService.IsNumberValidRequest request)
        {
            // ContactId goes first and Number second, and the agent's answer becomes the Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.IsNumberValidResponse { Response = agent.IsNumberValid(request.ContactId, request.Number) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.SetConsentResponse SetConsent(global::ZenreTix.Services87.Wcf.WcfPersonService.SetConsentRequest request)
        {
            // SetConsent, RemoveConsent and HasConsent all pass PersonId and Purpose in the first
            // two positions. SetConsent also forwards Source, LegalBase and Comment, and only
            // HasConsent returns a value.
            return Execute(request, agent => { agent.SetConsent(request.PersonId, request.Purpose, request.Source, request.LegalBase, request.Comment); return new global::ZenreTix.Services87.Wcf.WcfPersonService.SetConsentResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.RemoveConsentResponse RemoveConsent(global::ZenreTix.Services87.Wcf.WcfPersonService.RemoveConsentRequest request)
        {
            // Only PersonId and Purpose are sent here; the Source, LegalBase and Comment given to
            // SetConsent are not part of this request.
            return Execute(request, agent => { agent.RemoveConsent(request.PersonId, request.Purpose); return new global::ZenreTix.Services87.Wcf.WcfPersonService.RemoveConsentResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.HasConsentResponse HasConsent(global::ZenreTix.Services87.Wcf.WcfPersonService.HasConsentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.HasConsentResponse { Response = agent.HasConsent(request.PersonId, request.Purpose) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetConsentInfosResponse GetConsentInfos(global::ZenreTix.Services87.Wcf.WcfPersonService.GetConsentInfosRequest request)
        {
            // GetConsentInfos takes only PersonId, with no Purpose filter at this layer.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetConsentInfosResponse { Response = agent.GetConsentInfos(request.PersonId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.SendConsentConfirmationEmailResponse SendConsentConfirmationEmail(global::ZenreTix.Services87.Wcf.WcfPersonService.SendConsentConfirmationEmailRequest request)
        {
            // Five values go to the agent in order: PersonId, EmailAddress, EmailTemplateId,
            // CultureLcidId and Subject. The operation returns an empty response, so the caller
            // gets no sending result from this call.
            return Execute(request, agent => { agent.SendConsentConfirmationEmail(request.PersonId, request.EmailAddress, request.EmailTemplateId, request.CultureLcidId, request.Subject); return new global::ZenreTix.Services87.Wcf.WcfPersonService.SendConsentConfirmationEmailResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.ResolvePersonFromInfoResponse ResolvePersonFromInfo(global::ZenreTix.Services87.Wcf.WcfPersonService.ResolvePersonFromInfoRequest request)
        {
            // ContactId, PersonName, PhoneNumbers and Emails are forwarded in that order, and the
            // agent's result becomes the Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.ResolvePersonFromInfoResponse { Response = agent.ResolvePersonFromInfo(request.ContactId, request.PersonName, request.PhoneNumbers, request.Emails) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.AddEmailAddressToPersonResponse AddEmailAddressToPerson(global::ZenreTix.Services87.Wcf.WcfPersonService.AddEmailAddressToPersonRequest request)
        {
            // SetAsPrimaryEmail is forwarded with the address, and this layer returns an empty
            // response.
            return Execute(request, agent => { agent.AddEmailAddressToPerson(request.PersonId, request.EmailAddress, request.SetAsPrimaryEmail); return new global::ZenreTix.Services87.Wcf.WcfPersonService.AddEmailAddressToPersonResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.CreateTemporaryKeyResponse CreateTemporaryKey(global::ZenreTix.Services87.Wcf.WcfPersonService.CreateTemporaryKeyRequest request)
        {
            // Domain, TargetId, PersonId and Expires are passed by position, and the agent's
            // result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.CreateTemporaryKeyResponse { Response = agent.CreateTemporaryKey(request.Domain, request.TargetId, request.PersonId, request.Expires) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.CheckTemporaryKeyResponse CheckTemporaryKey(global::ZenreTix.Services87.Wcf.WcfPersonService.CheckTemporaryKeyRequest request)
        {
            // Only the key itself is sent, and the agent's result becomes the Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.CheckTemporaryKeyResponse { Response = agent.CheckTemporaryKey(request.TemporaryKey) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.DeleteTemporaryKeysOfDomainResponse DeleteTemporaryKeysOfDomain(global::ZenreTix.Services87.Wcf.WcfPersonService.DeleteTemporaryKeysOfDomainRequest request)
        {
            // Deletion uses Domain and PersonId together, while DeleteExpired below takes no input
            // at all.
            return Execute(request, agent => { agent.DeleteTemporaryKeysOfDomain(request.Domain, request.PersonId); return new global::ZenreTix.Services87.Wcf.WcfPersonService.DeleteTemporaryKeysOfDomainResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.DeleteExpiredResponse DeleteExpired(global::ZenreTix.Services87.Wcf.WcfPersonService.DeleteExpiredRequest request)
        {
            // No request field is read; the statement lambda exists only to return an empty
            // response after the agent call, which has no result.
            return Execute(request, agent => { agent.DeleteExpired(); return new global::ZenreTix.Services87.Wcf.WcfPersonService.DeleteExpiredResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonSummaryResponse GetPersonSummary(global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonSummaryRequest request)
        {
            // Limit is forwarded after PersonId with no range check here, so zero or negative
            // values reach the agent as sent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonSummaryResponse { Response = agent.GetPersonSummary(request.PersonId, request.Limit) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.AddBounceResponse AddBounce(global::ZenreTix.Services87.Wcf.WcfPersonService.AddBounceRequest request)
        {
            // Only the email address is sent, with no person id.
            return Execute(request, agent => { agent.AddBounce(request.EmailAddress); return new global::ZenreTix.Services87.Wcf.WcfPersonService.AddBounceResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonListResponse GetPersonList(global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonListRequest request)
        {
            // PersonIds is passed as received, so an empty or null list reaches the agent
            // unchanged.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonListResponse { Response = agent.GetPersonList(request.PersonIds) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonsFromContactResponse GetPersonsFromContact(global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonsFromContactRequest request)
        {
            // GetPersonsFromContact and GetPersonsFromProject each forward one id taken from their
            // own request field.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonsFromContactResponse { Response = agent.GetPersonsFromContact(request.ContactId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonsFromProjectResponse GetPersonsFromProject(global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonsFromProjectRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetPersonsFromProjectResponse { Response = agent.GetPersonsFromProject(request.ProjectId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesResponse GetColleagues(global::ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesRequest request)
        {
            // GetColleagues takes no input; the two operations below take a DepartmentId, or a
            // SourceType followed by a Count.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesResponse { Response = agent.GetColleagues() });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesByDepartmentResponse GetColleaguesByDepartment(global::ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesByDepartmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesByDepartmentResponse { Response = agent.GetColleaguesByDepartment(request.DepartmentId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesBySourceResponse GetColleaguesBySource(global::ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesBySourceRequest request)
        {
            // SourceType and Count are forwarded in that order, with no check on Count at this
            // layer.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesBySourceResponse { Response = agent.GetColleaguesBySource(request.SourceType, request.Count) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetMyOwnerResponse GetMyOwner(global::ZenreTix.Services87.Wcf.WcfPersonService.GetMyOwnerRequest request)
        {
            // GetMyOwner takes no input, while GetOwnerOnPersonId below takes a PersonId.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetMyOwnerResponse { Response = agent.GetMyOwner() });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetOwnerOnPersonIdResponse GetOwnerOnPersonId(global::ZenreTix.Services87.Wcf.WcfPersonService.GetOwnerOnPersonIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetOwnerOnPersonIdResponse { Response = agent.GetOwnerOnPersonId(request.PersonId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.ChangePersonRankResponse ChangePersonRank(global::ZenreTix.Services87.Wcf.WcfPersonService.ChangePersonRankRequest request)
        {
            // MoveUp is forwarded as given, so the caller chooses the direction, and the agent's
            // result becomes the Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.ChangePersonRankResponse { Response = agent.ChangePersonRank(request.PersonId, request.MoveUp) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.SetPersonRankResponse SetPersonRank(global::ZenreTix.Services87.Wcf.WcfPersonService.SetPersonRankRequest request)
        {
            // DesiredRank is forwarded with no range check at this layer.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.SetPersonRankResponse { Response = agent.SetPersonRank(request.PersonId, request.DesiredRank) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.NormalizeRanksResponse NormalizeRanks(global::ZenreTix.Services87.Wcf.WcfPersonService.NormalizeRanksRequest request)
        {
            // NormalizeRanks takes a ContactId, unlike the two rank operations above, which take a
            // PersonId.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.NormalizeRanksResponse { Response = agent.NormalizeRanks(request.ContactId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfPersonService.GetConsentPersonResponse GetConsentPerson(global::ZenreTix.Services87.Wcf.WcfPersonService.GetConsentPersonRequest request)
        {
            // ConsentPersonId is the only input, the same id field that DeleteConsentPerson uses.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfPersonService.GetConsentPersonResponse { Response = agent.GetConsentPerson(request.ConsentPersonId) });
        }
    }
}
