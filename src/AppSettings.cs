namespace E_MelneLor
{
    /// <summary>The fee settings of UsrSettings, as frmdashboard's RefreshSetting reads them.</summary>
    public static class AppSettings
    {
        public static int FeeDay;
        public static string DefaultFeePayType;
        public static string Discount;
        public static float FineRsPerDay;
    }
}
