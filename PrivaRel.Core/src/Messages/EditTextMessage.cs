/*
 * A family of messenger messages that each carry one string. EditTextMessage holds the value, and
 * every subclass only forwards its argument, so the subclass type alone tells subscribers which
 * field the text belongs to. SigleEditTextViewModel creates these by type name through reflection,
 * and that relies on each one keeping a public (object, string) constructor.
 */
namespace PrivaRel.Core.Messages
{
    public class EditTextMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        /// <summary>
        /// Any string, including null or empty, is stored unchanged with no checks.
        /// </summary>
        public EditTextMessage(object sender, string data)
            : base(sender)
        {
            Data = data;
        }

        public string Data { get; private set; }
    }


    /// <summary>
    /// Like every subclass below, it adds no state; changing its constructor's parameters would
    /// stop creation by reflection with (sender, text).
    /// </summary>
    public class EditNickNameMessage : EditTextMessage
    {
        public EditNickNameMessage(object sender, string nickName) : base(sender, nickName) { }
    }

    public class EditJobMessage : EditTextMessage
    {
        public EditJobMessage(object sender, string job) : base(sender, job) { }
    }

    public class EditAvatarMessage : EditTextMessage
    {
        public EditAvatarMessage(object sender, string avatar) : base(sender, avatar) { }
    }

    public class EditAvatarBgMessage : EditTextMessage
    {
        public EditAvatarBgMessage(object sender, string avatarBg) : base(sender, avatarBg) { }
    }

    public class EditHonourMessage : EditTextMessage
    {
        public EditHonourMessage(object sender, string honour) : base(sender, honour) { }
    }

    public class EditIntroduceMessage : EditTextMessage
    {
        public EditIntroduceMessage(object sender, string introduce) : base(sender, introduce) { }
    }

    public class EditHeightMessage : EditTextMessage
    {
        public EditHeightMessage(object sender, string height) : base(sender, height) { }
    }

    public class EditWeightMessage : EditTextMessage
    {
        public EditWeightMessage(object sender, string weight) : base(sender, weight) { }
    }

    public class EditCWHMessage : EditTextMessage
    {
        public EditCWHMessage(object sender, string cwh) : base(sender, cwh) { }
    }

    public class EditCooperationItemPriceMessage : EditTextMessage
    {
        public EditCooperationItemPriceMessage(object sender, string data) : base(sender, data) { }
    }

    public class EditCooperationOtherNameMessage : EditTextMessage
    {
        public EditCooperationOtherNameMessage(object sender, string data) : base(sender, data) { }
    }
}
