using System;
using System.Security.Cryptography;
using Microsoft.Extensions.Logging;

namespace ZenreTix.License;

/// <summary>
///   Given public key and private key, sign ModuleLicense, LicenseInfo and SerialNumberChange objects.
/// </summary>
public class SignatureCreator : SignatureValidator
{
    private readonly DSACryptoServiceProvider _soPrivateKey;

    public SignatureCreator(SignedPublicKey publicKey, DSACryptoServiceProvider privateKey) : base(publicKey)
    {
        _soPrivateKey = privateKey;
    }

    public SignatureCreator(SignedPublicKey publicKey, DSACryptoServiceProvider privateKey,
        ILogger<SignatureCreator> logger) : base(publicKey, logger)
    {
        _soPrivateKey = privateKey;
    }

    public void Sign(string serialNr, string companyName, ModuleLicense info)
    {
        var hash = ComputeHash(serialNr, companyName, info);

        var encoded = _soPrivateKey.SignHash(hash, "SHA1");
        info.Signature = Convert.ToBase64String(encoded);
    }

    public void Sign(LicenseInfo info)
    {
        // Dates are cut to midnight with an unspecified Kind before hashing, so the signed values
        // match what a verifier sees after a round trip.
        info.AdminWarningDate = DateTime.SpecifyKind(info.AdminWarningDate.Date, DateTimeKind.Unspecified);
        info.ExpiryDate = DateTime.SpecifyKind(info.ExpiryDate.Date, DateTimeKind.Unspecified);
        info.GraceDate = DateTime.SpecifyKind(info.GraceDate.Date, DateTimeKind.Unspecified);
        info.MaintenanceDate = DateTime.SpecifyKind(info.MaintenanceDate.Date, DateTimeKind.Unspecified);
        info.NextCheckDate = DateTime.SpecifyKind(info.NextCheckDate.Date, DateTimeKind.Unspecified);

        // Modules are signed before the license hash is computed, in case that hash covers the
        // module signatures.
        foreach (var module in info.ModuleLicenses)
        {
            Sign(info.SerialNr, info.CompanyName, module);
        }

        var hash = ComputeHash(info);

        var encoded = _soPrivateKey.SignHash(hash, "SHA1");
        info.Signature = Convert.ToBase64String(encoded);
        // The public key is attached after signing and is therefore outside the signed hash unless
        // ComputeHash already read the field.
        info.PublicKey = _signedPublicKey;
    }

    public void Sign(SerialNumberChange change)
    {
        var hash = ComputeHash(change);

        var encoded = _soPrivateKey.SignHash(hash, "SHA1");
        change.Signature = Convert.ToBase64String(encoded);
    }
}
