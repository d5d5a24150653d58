using System;
using System.Collections.Generic;

namespace Cynovio.MvvmCross.Plugin.Dialogs
{
    public class AlertConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; }
        public Action OnOk { get; set; }
    }

    public class ConfirmConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; }
        public string CancelText { get; set; }
        /// <summary>
        /// 确定按钮是否醒目显示
        /// </summary>
        public bool OkTextStress { get; set; }
        public Action<bool> OnConfirm { get; set; }
    }

    public class ActionSheetConfig
    {
        public List<ActionSheetOption> Options { get; set; }
        public string CancelText { get; set; }
    }

    public class ActionSheetOption
    {
        public ActionSheetOption(string text, Action action)
        {
            Text = text;
            Action = action;
        }

        public string Text { get; private set; }
        public Action Action { get; private set; }
    }

    public enum InputType
    {
        Default,
        DefaultText
    }

    public class PromptConfig
    {
        public string Title { get; set; }
        public string Placeholder { get; set; }
        public string OkText { get; set; }
        public string CancelText { get; set; }
        public InputType InputType { get; set; }
        public Action<PromptResult> OnResult { get; set; }
    }

    public class PromptResult
    {
        public bool Ok { get; set; }
        public string Text { get; set; }
    }

    public class PasswordConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string Placeholder { get; set; }
        public Action<IPasswordResult> OnVerify { get; set; }
    }
}
