namespace WindowsApp5.My
{
    /// <summary>
    /// The default form instances that Visual Basic's My.Forms offers: each is created when first
    /// asked for, or again once the last one has been disposed.
    /// </summary>
    internal static class MyProject
    {
        internal static class Forms
        {
            private static global::WindowsApp5.Form4 _Form4;
            private static global::WindowsApp5.osabout _osabout;

            internal static global::WindowsApp5.Form4 Form4
            {
                get { return Instance(ref _Form4); }
            }

            internal static global::WindowsApp5.osabout osabout
            {
                get { return Instance(ref _osabout); }
            }

            private static T Instance<T>(ref T form) where T : System.Windows.Forms.Form, new()
            {
                if (form == null || form.IsDisposed)
                    form = new T();
                return form;
            }
        }
    }
}
