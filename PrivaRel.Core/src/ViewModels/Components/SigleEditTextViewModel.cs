/*
 * A single-text editor page that returns its result as a typed messenger message. The constructor
 * wires the header: the left button closes the page, and the right button builds the
 * EditTextMessage subclass named by EditTextMessageTypeFullName with the current text, publishes
 * it and then closes. Init must run before the right button is used, because it supplies that type
 * name, the header texts and, when empty input is not allowed, the rule that enables the button.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using System;

namespace PrivaRel.Core.ViewModels.Components
{
    public class SigleEditTextViewModel : MvvmCross.Core.ViewModels.MvxViewModel
    {
        public class InitModel
        {
            public string Text { get; set; }
            public string PlaceHolder { get; set; }
            public string Title { get; set; }
            public string RightButtonText { get; set; } = "保存";
            public bool AllowEmpty { get; set; } = true;
            public string EditTextMessageTypeFullName { get; set; }
            public EnumInputType InputType { get; set; }
            public string Tag { get; set; }

        }

        public enum EnumInputType
        {
            Normal = 0,
            Phone = 1,
            Number = 2
        }

        internal string Tag { get; private set; }

        public MvvmCross.FieldBinding.INC<string> Text = new PrivaRel.Core.Models.NCString(255);
        public MvvmCross.FieldBinding.INC<string> PlaceHolder = new NCString();
        protected readonly MvvmCross.Plugins.Messenger.IMvxMessenger Messenger;

        public SigleEditTextViewModel(MvvmCross.Plugins.Messenger.IMvxMessenger messenger)
        {
            this.Messenger = messenger;
            this.Header = new HeaderModel();
            this.Header.LeftButton.Text.Value = "\uE602";
            this.Header.LeftButton.ClickCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                this.Close(this);
            });
            this.Header.RightButton.ClickCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // For a name without an assembly, Type.GetType looks only in the calling assembly
                // and the core library; if the name is not found it returns null and
                // CreateInstance throws.
                var type = Type.GetType(this.EditTextMessageTypeFullName);
                // The named type needs a public (object, string) constructor, which every
                // EditTextMessage subclass has.
                var msg = Activator.CreateInstance(type, this, this.Text.Value) as EditTextMessage;
                // Passing type publishes under the concrete subclass rather than the static
                // EditTextMessage type, so subscribers of, say, EditNickNameMessage receive it.
                this.Messenger.Publish(msg, type);
                this.Close(this);
            });
        }

        public HeaderModel Header { get; private set; }

        protected string EditTextMessageTypeFullName;
        public EnumInputType InputType { get; private set; }

        public void Init(InitModel model)
        {
            this.Header.Title.Value = model.Title;
            this.Header.RightButton.Text.Value = model.RightButtonText;
            PlaceHolder.Value = model.PlaceHolder;
            InputType = model.InputType;
            EditTextMessageTypeFullName = model.EditTextMessageTypeFullName;
            Tag = model.Tag;
            if (!model.AllowEmpty)
            {
                // Subscribed before the text is assigned below, so the initial value can already
                // set the button's Enabled state; text of only whitespace counts as empty.
                this.Text.Changed += (sender, e) =>
                {
                    this.Header.RightButton.Enabled.Value = !string.IsNullOrWhiteSpace(this.Text.Value);
                };
            }
            this.Text.Value = model.Text;
        }
    }
}
