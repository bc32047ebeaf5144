namespace LorvoNo.DataDirector.Configurator.My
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
            private ConfiguratorFormV2 configuratorFormV2;

            public ConfiguratorFormV2 ConfiguratorFormV2
            {
                get
                {
                    if (configuratorFormV2 == null || configuratorFormV2.IsDisposed)
                    {
                        configuratorFormV2 = new ConfiguratorFormV2();
                    }
                    return configuratorFormV2;
                }
                set { configuratorFormV2 = value; }
            }
        }
    }
}
