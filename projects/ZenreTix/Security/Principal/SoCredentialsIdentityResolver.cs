using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.Security.Principal;

/// <summary>
/// The credential rows behind session tickets ("7T:" and the base64 of the UTF-16 text "{context}.{nonce}", the form
/// the customer service's copy of a ticket reads, CsSessionManager.EncryptNsTicket) and the last-used bookkeeping of
/// any credential row.
/// </summary>
public static class SoCredentialsIdentityResolver
{
    public const string DbCredentialType = "Ticket";

    private const string TicketPrefix = "7T:";

    /// <summary>
    /// Tickets are good for six hours from issue or renewal.
    /// </summary>
    private static readonly TimeSpan TicketLifetime = TimeSpan.FromHours(6);

    /// <summary>
    /// Records who used the credential row and when; a validTo of DateTime.MaxValue leaves the
    /// row's ValidTo as it is.
    /// </summary>
    public static async Task<bool> RenewSoCredentialsAsync(int credId, string lastUsedInfo, DateTime validTo, SoConnection dbConnection, CancellationToken cancellationToken = default)
    {
        Update update = NewRenewUpdate(credId, lastUsedInfo, validTo);
        return await QueryExecutionHelper.ExecuteNonQueryAsync(update, true, dbConnection, cancellationToken) > 0;
    }

    /// <summary>
    /// Extends a ticket's row by the ticket lifetime from now; false when the row is gone.
    /// </summary>
    public static bool RenewSoCredentials(int credId)
    {
        Update update = NewRenewUpdate(credId, AssociateResolver.GetInfoAboutUser(), DateTime.UtcNow.Add(TicketLifetime));
        return QueryExecutionHelper.ExecuteNonQuery(update, true, null) > 0;
    }

    private static Update NewRenewUpdate(int credId, string lastUsedInfo, DateTime validTo)
    {
        CredentialsTableInfo cti = TablesInfo.GetCredentialsTableInfo();
        Update update = S.NewUpdate("RenewSoCredentials");
        update.DoNotWriteTraveltransactionLog = true;
        update.SetPrimaryKey(cti.CredentialsId);
        update.SetPrimaryKeyValue(S.Parameter(credId));
        update.FieldValuePairs.Add(cti.LastusedInfo, S.Parameter(lastUsedInfo.LimitLength(cti.LastusedInfo.Definition.Length - 1)));
        update.FieldValuePairs.Add(cti.LastUsedDate, S.Parameter(DateTime.UtcNow));
        if (validTo != DateTime.MaxValue)
        {
            update.FieldValuePairs.Add(cti.ValidTo, S.Parameter(validTo));
        }

        return update;
    }

    /// <summary>
    /// Issues a ticket for the signed-in associate: a credential row holding a fresh nonce, valid
    /// for the ticket lifetime, whose id is returned in <paramref name="credId"/>. The ids of the
    /// credentials the user signed in with are kept in the row's comment.
    /// </summary>
    public static SoCredentials CreateSoCredentials(ProvidedCredential[] providedCredentials, int associateId, int personId, ref int credId)
    {
        var nonceBytes = new byte[24];
        using (var rng = RandomNumberGenerator.Create())
        {
            rng.GetBytes(nonceBytes);
        }

        string nonce = Convert.ToBase64String(nonceBytes);
        DateTime now = DateTime.UtcNow;
        string info = AssociateResolver.GetInfoAboutUser();

        CredentialsTableInfo cti = TablesInfo.GetCredentialsTableInfo();
        credId = Sequence.GetNextAsync(cti.Definition).GetAwaiter().GetResult();
        var next = S.Parameter(credId);
        Insert insCred = S.NewInsert("CreateSoCredentials");
        insCred.FieldValuePairs.Add(cti.CredentialsId, next);
        insCred.SetPrimaryKeyValue(next);
        insCred.FieldValuePairs.Add(cti.AssociateId, S.Parameter(associateId));
        insCred.FieldValuePairs.Add(cti.PersonId, S.Parameter(personId));
        insCred.FieldValuePairs.Add(cti.CredentialType, S.Parameter(DbCredentialType));
        insCred.FieldValuePairs.Add(cti.IsActive, S.Parameter((int)CredentialUsage.AuthenticatedSession));
        insCred.FieldValuePairs.Add(cti.LastusedInfo, S.Parameter(info.LimitLength(cti.LastusedInfo.Definition.Length - 1)));
        insCred.FieldValuePairs.Add(cti.LastUsedDate, S.Parameter(now));
        insCred.FieldValuePairs.Add(cti.Registered, S.Parameter(now));
        insCred.FieldValuePairs.Add(cti.RegisteredAssociateId, S.Parameter(associateId));
        insCred.FieldValuePairs.Add(cti.Updated, S.Parameter(DateTime.MinValue));
        insCred.FieldValuePairs.Add(cti.UpdatedAssociateId, S.Parameter(0));
        insCred.FieldValuePairs.Add(cti.UpdatedCount, S.Parameter(0));
        insCred.FieldValuePairs.Add(cti.SearchName, S.Parameter(nonce));
        insCred.FieldValuePairs.Add(cti.Secret, S.Parameter(nonce));
        insCred.FieldValuePairs.Add(cti.ValidFrom, S.Parameter(now));
        insCred.FieldValuePairs.Add(cti.ValidTo, S.Parameter(now.Add(TicketLifetime)));
        insCred.FieldValuePairs.Add(cti.DisplayType, S.Parameter("Session"));
        insCred.FieldValuePairs.Add(cti.DisplayName, S.Parameter(info.LimitLength(cti.LastusedInfo.Definition.Length - 1)));
        insCred.FieldValuePairs.Add(cti.Comment, S.Parameter(string.Join(",", (providedCredentials ?? new ProvidedCredential[0]).Select(c => c.CredentialId))));
        insCred.FieldValuePairs.Add(cti.EncryptedCheck, S.Parameter(string.Empty));
        insCred.DoNotWriteTraveltransactionLog = true;
        QueryExecutionHelper.ExecuteNonQuery(insCred, true, null);

        return new SoCredentials(TicketPrefix + Convert.ToBase64String(Encoding.Unicode.GetBytes(QuadaDorContext.GetCurrent().ContextIdentifier + "." + nonce)));
    }

    /// <summary>
    /// The database context a ticket was issued in, read from the ticket itself.
    /// </summary>
    public static string ResolveTicketDatabaseContextidentifier(string ticket)
    {
        if (ticket == null || !ticket.StartsWith(TicketPrefix, StringComparison.Ordinal))
        {
            return string.Empty;
        }

        string text;
        try
        {
            text = Encoding.Unicode.GetString(Convert.FromBase64String(ticket.Substring(TicketPrefix.Length)));
        }
        catch (FormatException)
        {
            return string.Empty;
        }

        int dot = text.LastIndexOf('.');
        return dot > 0 ? text.Substring(0, dot) : string.Empty;
    }
}
