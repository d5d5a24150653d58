/*
 * Bootstrap action that makes MvvmCross load the file plugin on Android.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.File;

namespace PrivaRel.Droid.Bootstrap
{
    public class FilePluginBootstrap : MvxPluginBootstrapAction<MvvmCross.Plugins.File.PluginLoader> { }
}
