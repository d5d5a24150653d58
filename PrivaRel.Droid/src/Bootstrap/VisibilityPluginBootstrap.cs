/*
 * Bootstrap action that has MvvmCross load the Visibility plugin at startup; the generic argument
 * names its PluginLoader.
 */
using MvvmCross.Platform.Plugins;

namespace PrivaRel.Droid.Bootstrap
{
    public class VisibilityPluginBootstrap : MvxPluginBootstrapAction<MvvmCross.Plugins.Visibility.PluginLoader>
    {
        public VisibilityPluginBootstrap()
        {
        }
    }
}
