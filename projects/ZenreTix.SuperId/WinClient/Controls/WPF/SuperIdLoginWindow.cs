/*
 * Embeds a WPF WebBrowser that opens the view model's login URL and inspects each page once it has
 * loaded. ReadClaims looks for a form holding a ticket input; while there is none, the window
 * stays open for the user to go on. Once such a form is found, its claims go to the view model and
 * DialogResult true closes the window, which ShowAsModalChild reports as true.
 */
using System.Collections.Generic;
using System.IdentityModel.Claims;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using mshtml;
using ZenreTix.SuperId.WinClient.Contracts;
using ZenreTix.SuperId.WinClient.ViewModels;
using ClaimNames = ZenreTix.SuperId.LoginService.Contracts.V01.ClaimNames;

namespace ZenreTix.SuperId.WinClient.Controls.WPF
{
    /// <summary>
    /// Shows the SuperId login page. When the page comes back with a form that holds the ticket, every
    /// named input of that form is a claim of the logged-in user, and the window closes as successful.
    /// </summary>
    internal class SuperIdLoginWindow : Window, IDialogWindow
    {
        private readonly SuperIdLoginViewModel _viewModel;
        private readonly WebBrowser _browser = new WebBrowser();

        public SuperIdLoginWindow(SuperIdLoginViewModel viewModel)
        {
            _viewModel = viewModel;
            Title = viewModel.WindowTitle;
            Width = 800;
            Height = 600;
            Content = _browser;
            // Attached before Navigate so the first page load is not missed.
            _browser.LoadCompleted += (sender, e) =>
            {
                var claims = ReadClaims(_browser.Document as IHTMLDocument2);
                if (claims != null)
                {
                    _viewModel.Claims = claims;
                    DialogResult = true;
                }
            };
            _browser.Navigate(viewModel.LoginUrl);
        }

        public bool ShowAsModalChild()
        {
            return DialogHelper.ShowAsModalChild(this) == true;
        }

        private static Claim[] ReadClaims(IHTMLDocument2 document)
        {
            // The as-cast gives null for a document that is not an HTML document, and such a page
            // is skipped.
            if (document == null)
                return null;
            foreach (IHTMLFormElement form in document.forms)
            {
                var claims = new List<Claim>();
                foreach (object element in form)
                {
                    if (element is IHTMLInputElement input && !string.IsNullOrEmpty(input.name))
                        claims.Add(new Claim(input.name, input.value, Rights.PossessProperty));
                }
                // A form without a ticket input is dropped whole, and the first form with one
                // wins; e.g. a form holding only user name and password inputs is passed over.
                if (claims.Any(claim => claim.ClaimType == ClaimNames.Ticket))
                    return claims.ToArray();
            }
            return null;
        }
    }
}
