namespace Intel.Mobile.WiMAXCU.Common
{
    public static class MiscUtilities
    {
        /// <summary>
        /// "www.example.com" gives "http://www.example.com"; a url with a scheme is kept as it is.
        /// </summary>
        public static string AddHttpPrefix(string url)
        {
            if (url.Contains("://"))
            {
                return url;
            }
            return "http://" + url;
        }
    }
}
