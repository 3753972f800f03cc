/*
 * Looks up strings by key in this assembly's CustomControlStrings resource table through one
 * static ResourceManager, for the current UI culture. Unknown keys return null.
 */
using System.Text;
using System.Resources;
using System.Reflection;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    public static class CustomControlStringHelper
    {
        private static System.Resources.ResourceManager m_rm = new System.Resources.ResourceManager("Intel.Mobile.WiMAXCU.UI.CustomControls.Resources.Strings.CustomControlStrings", Assembly.GetExecutingAssembly());

        public static string GetString(string str)
        {
            return m_rm.GetString(str);
        }
    }
}
