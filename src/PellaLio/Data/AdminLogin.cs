namespace PellaLio.Data
{
    /// <summary>The signed-in user's code, name and unit, written on the order lines the user saves.</summary>
    public static class AdminLogin
    {
        public static string UserCode = "";
        public static string UserName = "";
        public static string UserUnit = "";
    }
}
