/*
 * Bootstrap action that has MvvmCross load the Sqlite plugin through its PluginLoader during app
 * startup.
 */
using MvvmCross.Platform.Plugins;

namespace PrivaRel.Droid.Bootstrap
{
    public class SqlitePluginBootstrap : MvxPluginBootstrapAction<MvvmCross.Plugins.Sqlite.PluginLoader>
    {
        public SqlitePluginBootstrap()
        {
        }
    }
}
