using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace BranoVio
{
    /// <summary>
    /// Language switching. The caller sets Thread.CurrentThread.CurrentUICulture first (zh-CN or
    /// en-US) and then relabels each open form.
    /// </summary>
    class LanguageChanage
    {
        private static ResourceManager stringResources = new ResourceManager(typeof(LanguageChanage));

        /// <summary>
        /// Applies the form's designer resources (ComponentResourceManager of its type) again for
        /// the current UI culture, as its InitializeComponent does: the form itself ("$this"), every
        /// control below it by its Name, and the form's other designer components (bar items and
        /// the like, which are not controls) by their field names. A page that was never opened
        /// (null) or has been closed (disposed) is left alone.
        /// </summary>
        public static void UpDataLanguage(Form form)
        {
            if (form == null || form.IsDisposed)
            {
                return;
            }
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            resources.ApplyResources(form, "$this", culture);
            ApplyControls(resources, form.Controls, culture);
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                Component component = field.GetValue(form) as Component;
                if (component != null && !(component is Control))
                {
                    resources.ApplyResources(component, field.Name, culture);
                }
            }
        }

        private static void ApplyControls(ComponentResourceManager resources, Control.ControlCollection controls, CultureInfo culture)
        {
            foreach (Control control in controls)
            {
                resources.ApplyResources(control, control.Name, culture);
                ApplyControls(resources, control.Controls, culture);
            }
        }

        /// <summary>
        /// A text of the program outside the forms (LanguageChanage.resx, .en-US.resx) in the
        /// current UI culture; null for an unknown key.
        /// </summary>
        public static string GetString(string key)
        {
            return stringResources.GetString(key, Thread.CurrentThread.CurrentUICulture);
        }
    }
}
