/*
 * Bootstrap action for the PluginLoader imported from the picture chooser plugin namespace.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.PictureChooser;

namespace PrivaRel.Droid.Bootstrap
{
    public class PictureChooserPluginBootstrap
        : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
