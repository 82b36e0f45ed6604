/*
 * Exposes the running LightSwitch application, typed to this program's DataWorkspace, by casting
 * the framework's current application provider.
 */
namespace LightSwitchApplication
{
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;

    [DebuggerNonUserCode()]
    internal static class Application
    {
        public static IApplication<DataWorkspace> Current
        {
            get
            {
                // The cast yields null for a null provider and throws InvalidCastException if the
                // provider is not an IApplication<DataWorkspace>.
                return ((IApplication<DataWorkspace>)(ApplicationProvider.Current));
            }
        }
    }
}
