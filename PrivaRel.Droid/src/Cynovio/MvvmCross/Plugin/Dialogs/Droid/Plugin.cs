/*
 * Load builds one MvxAndroidDialogService up front, so every resolve of IMvxDialogService returns
 * that same instance.
 */
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;

namespace Cynovio.MvvmCross.Plugin.Dialogs.Droid
{
    /// <summary>
    /// 对话框插件的 Android 实现，由插件管理器加载时注册。
    /// </summary>
    public class Plugin : IMvxPlugin
    {
        public void Load()
        {
            Mvx.RegisterSingleton<IMvxDialogService>(new MvxAndroidDialogService());
        }
    }
}
