/*
 * Embeds a WinForms WebBrowser on the view model's login URL. After each DocumentCompleted, the
 * handler walks the top document's forms and turns the named inputs of each into claims. On the
 * first form carrying a ticket claim, it stores the claims on the view model and sets
 * DialogResult.OK, which closes the modal dialog so ShowAsModalChild returns true. Any other page
 * leaves the dialog open.
 */
using System.Collections.Generic;
using System.IdentityModel.Claims;
using System.Linq;
using System.Windows.Forms;
using ZenreTix.SuperId.WinClient.Contracts;
using ZenreTix.SuperId.WinClient.ViewModels;
using ClaimNames = ZenreTix.SuperId.LoginService.Contracts.V01.ClaimNames;

namespace ZenreTix.SuperId.WinClient.Controls.WinForms
{
    /// <summary>
    /// The Windows Forms twin of the WPF SuperIdLoginWindow: the claims are the named inputs of the page's
    /// form that holds the ticket.
    /// </summary>
    internal class SuperIdLoginWindow : Form, IDialogWindow
    {
        private readonly SuperIdLoginViewModel _viewModel;
        private readonly WebBrowser _browser = new WebBrowser { Dock = DockStyle.Fill };

        public SuperIdLoginWindow(SuperIdLoginViewModel viewModel)
        {
            _viewModel = viewModel;
            Text = viewModel.WindowTitle;
            Width = 800;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(_browser);
            _browser.DocumentCompleted += (sender, e) =>
            {
                foreach (HtmlElement form in _browser.Document.Forms)
                {
                    var claims = new List<Claim>();
                    // GetElementsByTagName also finds inputs nested deeper inside the form; each
                    // value is read from the value attribute.
                    foreach (HtmlElement input in form.GetElementsByTagName("input"))
                    {
                        if (!string.IsNullOrEmpty(input.Name))
                            claims.Add(new Claim(input.Name, input.GetAttribute("value"), Rights.PossessProperty));
                    }
                    if (claims.Any(claim => claim.ClaimType == ClaimNames.Ticket))
                    {
                        _viewModel.Claims = claims.ToArray();
                        DialogResult = DialogResult.OK;
                        // Returning here stops at the first matching form, so later forms cannot
                        // replace the claims.
                        return;
                    }
                }
            };
            _browser.Navigate(viewModel.LoginUrl);
        }

        public bool ShowAsModalChild()
        {
            return ShowDialog() == DialogResult.OK;
        }
    }
}
