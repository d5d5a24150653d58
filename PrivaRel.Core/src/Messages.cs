/*
 * Declares two messenger messages with no payload beyond the sender handed to MvxMessage.
 */
using MvvmCross.Plugins.Messenger;

namespace PrivaRel.Core
{
	public class ShouldRefreshArticleViewMessage : MvxMessage
	{
		public ShouldRefreshArticleViewMessage(object sender) : base(sender)
		{
		}
	}

	public class ViewWillEnterForegroundMessage : MvxMessage
	{
		public ViewWillEnterForegroundMessage(object sender) : base(sender)
		{
		}
	}
}
