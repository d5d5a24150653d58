/*
 * Bootstrap action that makes MvvmCross load the device info plugin on Android.
 */
using MvvmCross.Platform.Plugins;
using Cheesebaron.MvxPlugins.DeviceInfo;

namespace PrivaRel.Droid.Bootstrap
{
    public class DeviceInfoPluginBootstrap : MvxPluginBootstrapAction<Cheesebaron.MvxPlugins.DeviceInfo.PluginLoader>
    {
    }
}
