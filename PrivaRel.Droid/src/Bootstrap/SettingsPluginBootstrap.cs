/*
 * Bootstrap action that makes MvvmCross load the settings plugin on Android.
 */
using MvvmCross.Platform.Plugins;
using Cheesebaron.MvxPlugins.Settings;

namespace PrivaRel.Droid.Bootstrap
{
    public class SettingsPluginBootstrap : MvxPluginBootstrapAction<Cheesebaron.MvxPlugins.Settings.PluginLoader> { }
}
