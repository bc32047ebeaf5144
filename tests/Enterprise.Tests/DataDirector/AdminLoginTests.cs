using System;
using System.Threading;
using System.Windows.Forms;
using LorvoNo.DataDirector.Core.SO;
using Xunit;

namespace Enterprise.Tests.DataDirector
{
    /// <summary>
    /// The Admin's login (AdminForm.LogOn after OK in the login dialog) runs on the UI thread under the Windows Forms
    /// synchronization context: a wrong password must come back as the CRM's refusal, not hang that thread.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class AdminLoginTests
    {
        [Fact]
        public void WrongPasswordIsRefusedOnTheUiThread()
        {
            _ = NetServerSetup.Provider;
            BehindTheLicenceCheck.AddUser(9400, "ddadmin", "s3cret");

            var session = SessionLogicControllerSO.GetInstance();
            Exception refusal = null;
            var ui = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try { session.SetCurrentUser("ddadmin", "wrong"); }
                catch (Exception ex) { refusal = ex; }
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "the login hangs on the UI thread");
            Assert.Contains("No associate with user name ddadmin and matching password found", refusal?.ToString());
            Assert.False(session.CheckUser());
        }
    }
}
