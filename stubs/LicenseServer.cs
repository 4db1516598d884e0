// Stand-in for the licence server, which is not rebuilt here: it accepts no key, ever.
namespace VideoConverterExpert
{
    public static class LicenseServer
    {
        public static bool CheckKey(string key)
        {
            return false;
        }
    }
}
