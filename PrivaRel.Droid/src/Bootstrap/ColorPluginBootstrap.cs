/*
 * Bootstrap action that makes MvvmCross load the color plugin on Android.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.Color;

namespace PrivaRel.Droid.Bootstrap
{
    public class ColorPluginBootstrap : MvxPluginBootstrapAction<MvvmCross.Plugins.Color.PluginLoader> { }
}
