/*
 * Bootstrap action that makes MvvmCross load the messenger plugin on Android.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.Messenger;
namespace PrivaRel.Droid.Bootstrap
{
    public class MessengerPluginBootstrap
        : MvxPluginBootstrapAction<MvvmCross.Plugins.Messenger.PluginLoader>
    {
    }
}
