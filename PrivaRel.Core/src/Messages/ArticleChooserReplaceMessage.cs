/*
 * Carries one ArticleListItemModel through the MvvmCross messenger, unlike the list that
 * ArticleChooserMessage carries.
 */
using PrivaRel.Core.Models;
using Cynovio.YanZhi.AppModel;
namespace PrivaRel.Core.Messages
{
    public class ArticleChooserReplaceMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public ArticleChooserReplaceMessage(object sender, ArticleListItemModel data)
            : base(sender)
        {
            Data = data;
        }

        public ArticleListItemModel Data { get; private set; }
    }
}
