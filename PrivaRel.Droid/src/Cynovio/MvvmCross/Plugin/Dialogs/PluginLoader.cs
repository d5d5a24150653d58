namespace Cynovio.MvvmCross.Plugin.Dialogs
{
    /// <summary>
    /// 对话框插件的加载入口：平台的 bootstrap 以它为类型参数，由插件管理器找到并加载平台实现（Droid 的 Plugin）。
    /// </summary>
    public class PluginLoader
    {
    }
}
