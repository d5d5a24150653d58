/*
 * Carries a list of ArticleListItemModel through the MvvmCross messenger; the list reference is
 * stored as given, so subscribers see the sender's own list.
 */
using PrivaRel.Core.Models;
using System.Collections.Generic;
using Cynovio.YanZhi.AppModel;
namespace PrivaRel.Core.Messages
{
    public class ArticleChooserMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public ArticleChooserMessage(object sender, List<ArticleListItemModel> data)
            : base(sender)
        {
            Data = data;
        }

        public List<ArticleListItemModel> Data { get; private set; }
    }
}
