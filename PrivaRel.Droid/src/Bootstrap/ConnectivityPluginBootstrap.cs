/*
 * Bootstrap action that makes MvvmCross load the connectivity plugin's PluginLoader on Android.
 */
using MvvmCross.Platform.Plugins;
using Cheesebaron.MvxPlugins.Connectivity;

namespace PrivaRel.Droid.Bootstrap
{
    public class ConnectivityPluginBootstrap : MvxPluginBootstrapAction<Cheesebaron.MvxPlugins.Connectivity.PluginLoader> { }
}
