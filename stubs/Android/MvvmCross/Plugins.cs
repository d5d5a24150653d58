// Stand-in for the PluginLoader classes of the MvvmCross plugins (Color, FieldBinding, File, Messenger,
// PictureChooser, Sqlite, Visibility), MVVMCross.Plugins.Validation and Cheesebaron.MvxPlugins (Connectivity,
// DeviceInfo, Settings): the types that the app's plugin bootstrap classes name.
namespace MvvmCross.Plugins.Color { public class PluginLoader { } }
namespace MvvmCross.Plugins.FieldBinding { public class PluginLoader { } }
namespace MvvmCross.Plugins.File { public class PluginLoader { } }
namespace MvvmCross.Plugins.Messenger { public class PluginLoader { } }
namespace MvvmCross.Plugins.PictureChooser { public class PluginLoader { } }
namespace MvvmCross.Plugins.Sqlite { public class PluginLoader { } }
namespace MvvmCross.Plugins.Visibility { public class PluginLoader { } }
namespace MVVMCross.Plugins.Validation { public class PluginLoader { } }
namespace Cheesebaron.MvxPlugins.Connectivity { public class PluginLoader { } }
namespace Cheesebaron.MvxPlugins.DeviceInfo { public class PluginLoader { } }
namespace Cheesebaron.MvxPlugins.Settings { public class PluginLoader { } }
