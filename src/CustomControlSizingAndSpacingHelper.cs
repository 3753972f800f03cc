/*
 * Looks up strings by key in this assembly's CustomControlSizingAndSpacing resource table, for the
 * current UI culture, through one static ResourceManager. A missing key gives null.
 */
using System.Text;
using System.Resources;
using System.Reflection;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    public static class CustomControlSizingAndSpacingHelper
    {
        private static System.Resources.ResourceManager m_rm = new System.Resources.ResourceManager("Intel.Mobile.WiMAXCU.UI.CustomControls.Resources.Strings.CustomControlSizingAndSpacing", Assembly.GetExecutingAssembly());

        public static string GetString(string str)
        {
            return m_rm.GetString(str);
        }
    }
}
