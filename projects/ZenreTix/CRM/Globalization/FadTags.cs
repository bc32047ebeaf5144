/*
 * Builds numbered address lines for a person or contact and exposes them as the template tags fad1
 * to fadq. On initialization, DetermineFormat picks an address type and the recipient country's
 * domestic or foreign layout to get a format string. GenerateFadsAsync then runs that string
 * through a Generator against the parent tag container, resolves the bracket marker groups in
 * ParseConditionals and splits the result into lines. Each tag method calls GetLineAsync, which
 * initializes first and returns the line at its 1-based position, or an empty string. The virtual
 * lookup methods can be overridden to bypass the cache and database lookups.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Messaging;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.IO;
using ZenreTix.Util;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Globalization;

using ZenreTix.Configuration.Section;

/// <summary>
/// Class used to generate the Fad-lines.
/// </summary>
public class FadTags : TagContainer
{
    /// <summary>
    /// Set by DetermineFormat as the layout's two label parts joined. It stays null when IsValid is
    /// false, and GenerateFadsAsync rewrites its brackets into the markers.
    /// </summary>
    string _addressFormatString;
    /// <summary>
    /// Generated address lines, one entry per line break. It stays null when no format string was
    /// found, so every tag then returns an empty string.
    /// </summary>
    string[] _currentFads;

    protected IPersonInfo2 _personInfo;
    protected IContactInfo2 _contactInfo;

    /// <summary>
    /// Both markers are exactly five characters long, and every +5 and +10 offset in
    /// ParseConditionals depends on that length.
    /// </summary>
    const string bracketOpen = "xX[Xx"; //we need special marker for chars [ and ] this are used for Assitant date tag.
    const string bracketClose = "xX]Xx";

    /// <summary>
    /// Tag source the Generator resolves the layout's tags against.
    /// </summary>
    protected TagContainer _parentVariables;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="personInfo">Info about person to which we shall create Fad1 and Fad2.</param>
    /// <param name="contactInfo">Info about contact to which we shall create Fad3-Fad7.</param>
    public FadTags(IPersonInfo2 personInfo, IContactInfo2 contactInfo, TagContainer parent)
    {
        _personInfo = personInfo;
        _contactInfo = contactInfo;
        _parentVariables = parent;
    }

    protected override async Task InitAsync(CancellationToken cancellationToken = default)
    {
        // Everything after this check runs at most once per instance, as long as the flag is set
        // once initialization completes.
        if (_bInitiated)
            return;

        // DetermineFormat must run first, because GenerateFadsAsync only works on the format
        // string it sets.
        DetermineFormat();
        await GenerateFadsAsync(cancellationToken);
        await base.InitAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the correct address type to use for the formatstring. Overriding this is only meant for testing.
    /// </summary>
    /// <returns>Address type id.</returns>
    protected virtual int GetAddressType()
    {
        AddressType intype = (AddressType)(int)AddressType.ContactPostalAddress;

        // A person's private address is used only when the person exists and either asks for it or
        // has no contact; otherwise the contact's postal address is the default.
        if (_personInfo != null && _personInfo.PersonId != 0)
        {
            if (_personInfo.UsePersonAddress || _personInfo.ContactId == 0)
                intype = AddressType.PersonPrivateAddress;
        }

        if (intype == AddressType.ContactPostalAddress)
        {
            // String concatenation treats null parts as empty. The street address is therefore
            // chosen only when all postal parts are blank or null and at least one street part has
            // text.
            string postAddress = _contactInfo.PostalAddressLine1 + _contactInfo.PostalAddressZip +
                                 _contactInfo.PostalAddressCity;
            string streetAddress = _contactInfo.StreetAddressLine1 + _contactInfo.StreetAddressZip +
                                   _contactInfo.StreetAddressCity;
            if (postAddress == string.Empty && streetAddress != string.Empty)
                intype = AddressType.ContactStreetAddress;
        }

        return (int)intype;
    }

    /// <summary>
    /// Overriding this is only meant for testing.
    /// </summary>
    protected virtual bool UseForeign(int addressType)
    {
        int countryId = GetRecipientCountryId(addressType);
        int databaseCountryId = QuadaDor.GetCurrent().DatabaseCountryId;

        return countryId != databaseCountryId;
    }

    /// <summary>
    /// Overridable for unit testing
    /// </summary>
    protected virtual int GetRecipientCountryId(int addressType)
    {
        if (addressType == Convert.ToInt32(AddressType.PersonPrivateAddress))
        {
            return _personInfo.CountryId;
        }
        else
        {
            return _contactInfo.CountryId;
        }
    }

    /// <summary>
    /// Overridable for unit testing
    /// </summary>
    protected virtual AddressLayout GetAddressLayout(int addressType)
    {
        // The recipient country id is resolved here and again inside UseForeign, so both calls
        // must agree for the domestic or foreign choice to match the country found.
        Country recipientCountry = ClassFactory
            .CreateRequired<ICacheManager>()
            .GetOrCreate<CountryCache>()
            .GetFromId(GetRecipientCountryId(addressType));

        if (recipientCountry != null)
        {
            // if the country is not the same as database country use foreign format
            if (UseForeign(addressType))
            {
                return recipientCountry.AddressLayoutForeign;
            }
            else
            {
                return recipientCountry.AddressLayoutDomestic;
            }
        }

        // A null result happens when the country id is not in the cache; DetermineFormat then logs
        // a warning and uses an empty format.
        return null;
    }

    /// <summary>
    /// Overridable for unit testing
    /// </summary>
    protected virtual bool IsValid => _personInfo.PersonId != 0 || _contactInfo.ContactId != 0;

    /// <summary>
    /// Determined what format string we should use for generation of the FADs
    /// </summary>
    protected virtual void DetermineFormat()
    {
        // Returning here leaves the format string null, so GenerateFadsAsync skips generation and
        // all tags come back empty.
        if (!IsValid)
            return;

        int addressType = GetAddressType();
        var addressLayout = GetAddressLayout(addressType);

        if (addressLayout != null)
        {
            if (addressType == Convert.ToInt32(AddressType.ContactStreetAddress))
            {
                // The two label layout parts are joined with no separator. A missing format gives
                // an empty string, which makes every fad tag empty.
                _addressFormatString = addressLayout.ContactStreetAddressFormat == null ? string.Empty : addressLayout.ContactStreetAddressFormat.Record.LabelLayout + addressLayout.ContactStreetAddressFormat.Record.LabelLayout2;
            }
            else if (addressType == Convert.ToInt32(AddressType.ContactPostalAddress))
            {
                _addressFormatString = addressLayout.ContactPostalAddressFormat == null ? string.Empty : addressLayout.ContactPostalAddressFormat.Record.LabelLayout + addressLayout.ContactPostalAddressFormat.Record.LabelLayout2;
            }
            else if (addressType == Convert.ToInt32(AddressType.QuoteBillingAddress))
            {
                // The quote branches are reached only when GetAddressType is overridden, since the
                // base method returns just the private, postal or street type. Billing falls back
                // to the contact postal format.
                _addressFormatString = addressLayout.QuoteBillingAddressFormat != null
                    ? addressLayout.QuoteBillingAddressFormat.Record.LabelLayout + addressLayout.QuoteBillingAddressFormat.Record.LabelLayout2
                    : addressLayout.ContactPostalAddressFormat.Record.LabelLayout + addressLayout.ContactPostalAddressFormat.Record.LabelLayout2;
            }
            else if (addressType == Convert.ToInt32(AddressType.QuoteShippingAddress))
            {
                // Shipping falls back first to the contact street format, then to the contact
                // postal format.
                if (addressLayout.QuoteShippingAddressFormat != null)
                    _addressFormatString = addressLayout.QuoteShippingAddressFormat.Record.LabelLayout + addressLayout.QuoteShippingAddressFormat.Record.LabelLayout2;
                else if (addressLayout.ContactStreetAddressFormat != null)
                    _addressFormatString = addressLayout.ContactStreetAddressFormat.Record.LabelLayout + addressLayout.ContactStreetAddressFormat.Record.LabelLayout2;
                else
                    _addressFormatString = addressLayout.ContactPostalAddressFormat.Record.LabelLayout + addressLayout.ContactPostalAddressFormat.Record.LabelLayout2;
            }
            else
            {
                _addressFormatString = addressLayout.PersonAddressFormat == null ? string.Empty : addressLayout.PersonAddressFormat.Record.LabelLayout + addressLayout.PersonAddressFormat.Record.LabelLayout2;
            }
        }
        else
        {
            // The flag is checked and set before logging, so the warning repeats only when
            // ClassFactory supplies a fresh flag object.
            var useContext = ClassFactory.Create<DatabaseContextBool>();
            if (!useContext.Flag)
            {
                useContext.Flag = true;

                SoLogger.LogWarning<FadTags>("Address format layout not found",
                    $"Contact id: {_contactInfo?.ContactId ?? 0}, Person id: {_personInfo?.PersonId ?? 0}, address type: {addressType}");
            }

            _addressFormatString = string.Empty;
        }

        _addressFormatString = _addressFormatString.Replace("|x|", string.Empty); // remove hard newlines
    }

    protected virtual async Task GenerateFadsAsync(CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrEmpty(_addressFormatString))
            return;

        // The brackets are swapped for the markers before generation, so that ParseConditionals
        // can find the group boundaries in the generated text.
        _addressFormatString = _addressFormatString.Replace("[", bracketOpen).Replace("]", bracketClose);
        string generated;
        Generator generator = Generator.GetGenerator(_addressFormatString, _parentVariables, GeneratorEncoding.Text);

        generated = await generator.GenerateAsync(cancellationToken);
        generated = ParseConditionals(generated);
        // Empty entries are kept so each index matches a line position. "\r\n" is listed first so
        // a Windows line break is consumed whole instead of leaving a stray carriage return.
        _currentFads = generated.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
    }

    private string ParseConditionals(string substituted)
    {
        if (substituted.Length == 0)
        {
            SoLogger.LogWarning<FadTags>("The templatestring for the address is empty, no name or address details is found.");
            return substituted;
        }
        // Literal backslash-n and "/n" sequences become real line breaks here, so the newline
        // checks below see them.
        string withNewLines = substituted.Replace("\\n", "\n").Replace("/n", "\n");
        string generatedBuffer = string.Empty;
        int charcount = 0;
        int alternativecount = 0;
        bool specialCase = false;
        int openBranch = withNewLines.IndexOf(bracketOpen);
        int closeBranch = withNewLines.IndexOf(bracketClose);
        // charcount is how far the input has been consumed, and generatedBuffer collects the
        // output. alternativecount holds the last character index of a group that began a chain.
        // specialCase is true when the group just handled is followed directly by another open
        // marker.
        while (openBranch != -1 && closeBranch != -1)
        {
            // (xX[Tex1Xx]) .... this part  fixes problem with incorrect handling of adress tag formating string NN removing of empty lines at start of address string. 
            if (openBranch == 0) // [
            {
                // A group at the very start of the text is dropped with its content. The newline
                // after it is kept.
                charcount = closeBranch + 5; // ]
                openBranch = withNewLines.IndexOf(bracketOpen, charcount);
                closeBranch = withNewLines.IndexOf(bracketClose, charcount);
                continue;
            }
            // consider the case that there is no line breaks between last branch and the end of text.
            if (closeBranch + 5 == withNewLines.Length)
            {
                // A group that ends the text is dropped, and only the text before it is appended.
                generatedBuffer += withNewLines.Substring(charcount, openBranch - charcount);
                charcount = withNewLines.Length;
            }
            else // go on and search for a branch that fits
            {
                // consider the case that there is a xX[ directly after a xX]
                if (withNewLines[openBranch - 1] != '\n')
                {
                    // can't be the second consecutive branch
                    if ((closeBranch + 5 + 5) > withNewLines.Length ||
                        withNewLines.Substring(closeBranch + 5, 5) != bracketOpen)
                    {
                        // specialCase must be false
                        if (openBranch != 0 && specialCase == false &&
                            withNewLines[closeBranch + 5] != '\n' && (closeBranch + 5) != withNewLines.Length)
                        {
                            // there's only 5 chars to remove
                            generatedBuffer += withNewLines.Substring(charcount, (closeBranch + 5) - charcount);
                            // A group inside a line with text after it keeps its content and loses
                            // only its markers. For example, "AxX[XxBxX]XxC" appends
                            // "AxX[XxBxX]Xx", strips both markers to "AB" and then adds "C",
                            // giving "ABC".
                            generatedBuffer = generatedBuffer.Remove(generatedBuffer.IndexOf(bracketClose), 5);
                            generatedBuffer = generatedBuffer.Remove(generatedBuffer.IndexOf(bracketOpen), 5);
                            charcount = (closeBranch + 5);
                            openBranch = withNewLines.IndexOf(bracketOpen, charcount);
                            closeBranch = withNewLines.IndexOf(bracketClose, charcount);
                            continue;
                        }
                    }
                }
                if (withNewLines[openBranch - 1] == '\n' && withNewLines[closeBranch + 5] == '\n')
                {
                    // A group that fills its own line is removed together with its line break. For
                    // example, "A\nxX[XxBxX]Xx\nC" appends "A\n" and resumes at "C", giving
                    // "A\nC".
                    generatedBuffer += withNewLines.Substring(charcount, openBranch - charcount);
                    charcount = closeBranch + 6; // skip one '\n' otherwise we wuill end up having too many lines in the adress string
                }
                else if (withNewLines[openBranch - 1] == '\n' || specialCase)
                {
                    // A group at the start of a line is dropped with its content. Text after it on
                    // the same line is kept, and the check below records whether another group
                    // follows directly.
                    generatedBuffer += withNewLines.Substring(charcount, openBranch - charcount);
                    charcount = closeBranch + 5;
                    alternativecount = closeBranch + 4;
                    if (withNewLines.Length >= closeBranch + 10 && withNewLines.Substring(closeBranch + 5, 5) == bracketOpen)
                    {
                        specialCase = true;
                    }
                    else
                    {
                        specialCase = false;
                    }
                }
                else if (withNewLines.Length >= closeBranch + 10 && withNewLines.Substring(closeBranch + 5, 5) == bracketOpen)
                {
                    // A group immediately followed by another open marker is dropped. The chain's
                    // end position is advanced only when this group itself directly follows the
                    // previous one.
                    generatedBuffer += withNewLines.Substring(charcount, openBranch - charcount);
                    charcount = closeBranch + 5;
                    if (alternativecount == openBranch - 1)
                    {
                        alternativecount = closeBranch + 4;
                    }
                }
                else if (withNewLines[closeBranch + 5] == '\n')
                {
                    // A group ending a line is dropped. Its newline is also skipped when the group
                    // closes a chain that began at a line start, so no empty line remains.
                    generatedBuffer += withNewLines.Substring(charcount, openBranch - charcount);
                    if (alternativecount == openBranch - 1)
                    {
                        charcount = closeBranch + 6;
                    }
                    else
                    {
                        charcount = closeBranch + 5;
                    }
                    alternativecount = 0;
                }
            }
            openBranch = withNewLines.IndexOf(bracketOpen, charcount);
            closeBranch = withNewLines.IndexOf(bracketClose, charcount);
        }
        // Text after the last complete marker pair is copied unchanged.
        if (charcount != withNewLines.Length)
        {
            generatedBuffer += withNewLines.Substring(charcount, withNewLines.Length - charcount);
        }

        return generatedBuffer;
    }

    public override Task<int> GetIdAsync(CancellationToken cancellationToken = default)
    {
        throw new Exception("The method or operation is not implemented.");
    }

    private async Task<string> GetLineAsync(int lineNo, CancellationToken cancellationToken = default)
    {
        await InitAsync(cancellationToken);

        if (CollectionOps.IsNullOrEmpty(_currentFads))
            return string.Empty;

        // Tags pass 1-based positions, so fad3 reads index 2. A position past the last generated
        // line returns an empty string.
        lineNo -= 1;
        if (_currentFads.Length > lineNo)
            return _currentFads[lineNo];
        else
            return string.Empty;
    }

    [TemplateTag("fad1")]
    public async Task<string> Fad1(CancellationToken cancellationToken = default) { return await GetLineAsync(1, cancellationToken); }

    [TemplateTag("fad2")]
    public async Task<string> Fad2(CancellationToken cancellationToken = default) { return await GetLineAsync(2, cancellationToken); }

    [TemplateTag("fad3")]
    public async Task<string> Fad3(CancellationToken cancellationToken = default) { return await GetLineAsync(3, cancellationToken); }

    [TemplateTag("fad4")]
    public async Task<string> Fad4(CancellationToken cancellationToken = default) { return await GetLineAsync(4, cancellationToken); }

    [TemplateTag("fad5")]
    public async Task<string> Fad5(CancellationToken cancellationToken = default) { return await GetLineAsync(5, cancellationToken); }

    [TemplateTag("fad6")]
    public async Task<string> Fad6(CancellationToken cancellationToken = default) { return await GetLineAsync(6, cancellationToken); }

    [TemplateTag("fad7")]
    public async Task<string> Fad7(CancellationToken cancellationToken = default) { return await GetLineAsync(7, cancellationToken); }

    [TemplateTag("fad8")]
    public async Task<string> Fad8(CancellationToken cancellationToken = default) { return await GetLineAsync(8, cancellationToken); }

    [TemplateTag("fad9")]
    public async Task<string> Fad9(CancellationToken cancellationToken = default) { return await GetLineAsync(9, cancellationToken); }

    [TemplateTag("fada")]
    public async Task<string> Fada(CancellationToken cancellationToken = default) { return await GetLineAsync(10, cancellationToken); }

    [TemplateTag("fadb")]
    public async Task<string> Fadb(CancellationToken cancellationToken = default) { return await GetLineAsync(11, cancellationToken); }

    [TemplateTag("fadc")]
    public async Task<string> Fadc(CancellationToken cancellationToken = default) { return await GetLineAsync(12, cancellationToken); }

    [TemplateTag("fadd")]
    public async Task<string> Fadd(CancellationToken cancellationToken = default) { return await GetLineAsync(13, cancellationToken); }

    [TemplateTag("fade")]
    public async Task<string> Fade(CancellationToken cancellationToken = default) { return await GetLineAsync(14, cancellationToken); }

    [TemplateTag("fadf")]
    public async Task<string> Fadf(CancellationToken cancellationToken = default) { return await GetLineAsync(15, cancellationToken); }

    [TemplateTag("fadg")]
    public async Task<string> Fadg(CancellationToken cancellationToken = default) { return await GetLineAsync(16, cancellationToken); }

    [TemplateTag("fadh")]
    public async Task<string> Fadh(CancellationToken cancellationToken = default) { return await GetLineAsync(17, cancellationToken); }

    [TemplateTag("fadi")]
    public async Task<string> Fadi(CancellationToken cancellationToken = default) { return await GetLineAsync(18, cancellationToken); }

    [TemplateTag("fadj")]
    public async Task<string> Fadj(CancellationToken cancellationToken = default) { return await GetLineAsync(19, cancellationToken); }

    [TemplateTag("fadk")]
    public async Task<string> Fadk(CancellationToken cancellationToken = default) { return await GetLineAsync(20, cancellationToken); }

    [TemplateTag("fadl")]
    public async Task<string> Fadl(CancellationToken cancellationToken = default) { return await GetLineAsync(21, cancellationToken); }

    [TemplateTag("fadm")]
    public async Task<string> Fadm(CancellationToken cancellationToken = default) { return await GetLineAsync(22, cancellationToken); }

    [TemplateTag("fadn")]
    public async Task<string> Fadn(CancellationToken cancellationToken = default) { return await GetLineAsync(23, cancellationToken); }

    [TemplateTag("fado")]
    public async Task<string> Fado(CancellationToken cancellationToken = default) { return await GetLineAsync(24, cancellationToken); }

    [TemplateTag("fadp")]
    public async Task<string> Fadp(CancellationToken cancellationToken = default) { return await GetLineAsync(25, cancellationToken); }

    [TemplateTag("fadq")]
    public async Task<string> Fadq(CancellationToken cancellationToken = default) { return await GetLineAsync(26, cancellationToken); }

    /// <summary>
    /// Holds the flag DetermineFormat uses to log a missing address layout only once per flag
    /// object.
    /// </summary>
    [SoInjectAttribute("Database")]
    private class DatabaseContextBool
    {
        public bool Flag = false;
    }
}
