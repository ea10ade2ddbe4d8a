namespace PellaLio.Admin
{
    /// <summary>
    /// The cashier screen's shared dialogs: one split-by-dish form and one merge-dishes form, created on first use
    /// and handed out again while they are not disposed.
    /// </summary>
    public static class frmcashier_main
    {
        private static frmdatban_tachtungmon tachtungmon;
        private static frmdatban_gommon gommon;

        public static frmdatban_tachtungmon CreateOrGetInstance()
        {
            if (tachtungmon == null || tachtungmon.IsDisposed)
            {
                tachtungmon = new frmdatban_tachtungmon();
            }
            return tachtungmon;
        }

        public static frmdatban_gommon CreateOrGetInstance1()
        {
            if (gommon == null || gommon.IsDisposed)
            {
                gommon = new frmdatban_gommon();
            }
            return gommon;
        }
    }
}
