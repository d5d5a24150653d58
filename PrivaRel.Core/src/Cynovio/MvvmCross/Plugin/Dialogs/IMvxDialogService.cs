using System;
using System.Threading.Tasks;

namespace Cynovio.MvvmCross.Plugin.Dialogs
{
    /// <summary>
    /// 对话框服务（提示、确认、进度、输入、密码），由宿主平台实现并注册
    /// </summary>
    public interface IMvxDialogService
    {
        void Toast(string message, bool isShort = false, bool isLong = false);

        IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool isAllowCancel = false,
            bool isDeterminate = false, string cancel = null, bool cancelEnableDefault = false, bool isShort = false);

        IProgressDialog Loading(string title = null, string cancelText = null);

        void ShowLoading(string title);

        void HideLoading();

        void Alert(string message);

        void Alert(AlertConfig config);

        void Confirm(ConfirmConfig config);

        Task<bool> ConfirmAsync(ConfirmConfig config);

        Task<bool> ConfirmAsync(string message, string title);

        void ActionSheet(ActionSheetConfig config);

        void Prompt(PromptConfig config);

        /// <summary>
        /// 数字密码键盘；每次输入完成调用 config.OnVerify
        /// </summary>
        void NumericalPassword(PasswordConfig config);

        Task<IPasswordResult> NumericalPasswordAsync(PasswordConfig config);

        Task<IPasswordResult> PasswordAsync(PasswordConfig config);
    }

    public interface IProgressDialog
    {
        string Title { get; set; }

        int PercentComplete { get; set; }

        void Hide();
    }

    /// <summary>
    /// 密码输入结果；对话框在 Close 前保持打开
    /// </summary>
    public interface IPasswordResult
    {
        bool OK { get; }

        string Password { get; }

        PasswordConfig Config { get; }

        void ClearPassword();

        void Close();
    }
}
