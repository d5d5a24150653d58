/*
 * Bootstrap action that makes MvvmCross load the dialogs plugin's PluginLoader on Android.
 */
using Cynovio.MvvmCross.Plugin.Dialogs;
using MvvmCross.Platform.Plugins;

namespace PrivaRel.Droid.Bootstrap
{
    public class DialogsPluginBootstrap : MvxPluginBootstrapAction<Cynovio.MvvmCross.Plugin.Dialogs.PluginLoader> { }
}
