/*
 * Looks up localized strings keyed by this assembly and applies localized text to a form's
 * controls, delegating both to the Ac.Mui Localization class.
 */
using Ac.Mui;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ZalveNia.SmartBrowser.Mui {
    public static class SmartBrowserMui {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly resolving to this assembly rather than an inlining
        /// caller's assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") {

            return Localization.GetString( Assembly.GetExecutingAssembly(), mlCode, defaultValue, null,false, false); 
            }

        public static void SetControlsText(Control container) {
            Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack {
        public SmartBrowserMuiHack() {  }
    }
}
