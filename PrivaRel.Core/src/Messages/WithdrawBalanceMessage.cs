/*
 * Three messenger messages for withdrawal data. Two carry a double amount and differ only by type,
 * and the third carries two strings for an account and its name. Values are stored as given, with
 * no range or format checks.
 */
namespace PrivaRel.Core.Messages
{
    public class WithdrawBalanceMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public WithdrawBalanceMessage(object sender, double amount) : base(sender) {
            Amount = amount;
        }

        public double Amount { get; private set; }
    }

    /// <summary>
    /// Same shape as WithdrawBalanceMessage; a separate type lets the two amounts reach different
    /// subscribers.
    /// </summary>
    public class WithdrawCommissionMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public WithdrawCommissionMessage(object sender, double amount) : base(sender)
        {
            Amount = amount;
        }

        public double Amount { get; private set; }
    }

    public class WithdrawAccountSettingMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public WithdrawAccountSettingMessage(object sender, string account, string accountName) : base(sender)
        {
            Account = account;
            AccountName = accountName;
        }

        public string Account { get; private set; }
        public string AccountName { get; private set; }
    }
}
