namespace LorvoNo.DataDirector.Admin.My
{
    /// <summary>
    /// The default form instances of the program (Visual Basic's My.Forms): a form is created on
    /// first use and again after it has been disposed.
    /// </summary>
    internal static class MyProject
    {
        private static readonly MyForms forms = new MyForms();

        internal static MyForms Forms
        {
            get { return forms; }
        }

        internal sealed class MyForms
        {
            private AdminForm adminForm;

            public AdminForm AdminForm
            {
                get
                {
                    if (adminForm == null || adminForm.IsDisposed)
                    {
                        adminForm = new AdminForm();
                    }
                    return adminForm;
                }
                set { adminForm = value; }
            }
        }
    }
}
