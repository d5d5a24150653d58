/*
 * Holds the data for sharing an article plus bindable state for picking share targets. Init copies
 * its navigation arguments into internal properties with private setters, so only this class
 * writes them. Three notifying boolean fields track the chosen targets. Three KeyValuePair
 * properties pair a flag with display text and raise change notification through SetProperty.
 */
using System.Collections.Generic;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json;

namespace PrivaRel.Core.ViewModels.Import
{
    public class ShareToViewModel : BaseViewModel
    {
        /// <summary>
        /// Each of these keeps its default (null, 0 or the enum's zero value) until Init runs.
        /// </summary>
        internal string OrderId { get; private set; }
        internal string MediaUri { get; private set; }
        internal string CoverUri { get; private set; }
        internal string Content { get; private set; }
        internal string VideoUri { get; private set; }
        internal EnumArticleType ArticleType { get; private set; }
        internal long ArticleId { get; private set; }

        /// <summary>
        /// Notifying flags that a view can bind and toggle; each starts false.
        /// </summary>
        public INC<bool> NeedShareToSina = new NC<bool>(false);
        public INC<bool> NeedShareToWeixin = new NC<bool>(false);
        public INC<bool> NeedShareToTaobao = new NC<bool>(false);

        /// <summary>
        /// KeyValuePair is an immutable struct, so a view sees a change only when a whole new pair
        /// is assigned through the setter, which hands it to SetProperty. Each pair starts as
        /// (false, "¥0").
        /// </summary>
        private KeyValuePair<bool, string> _ShareToWeiboItem = new KeyValuePair<bool, string>(false, "¥0");
        public KeyValuePair<bool, string> ShareToWeiboItem
        {
            get
            {
                return _ShareToWeiboItem;
            }
            set
            {
                SetProperty(ref _ShareToWeiboItem, value);
            }
        }

        private KeyValuePair<bool, string> _ShareToWeixinItem = new KeyValuePair<bool, string>(false, "¥0");
        public KeyValuePair<bool, string> ShareToWeixinItem
        {
            get
            {
                return _ShareToWeixinItem;
            }
            set
            {
                SetProperty(ref _ShareToWeixinItem, value);
            }
        }

        private KeyValuePair<bool, string> _ShareToTaobaoItem = new KeyValuePair<bool, string>(false, "¥0");
        public KeyValuePair<bool, string> ShareToTaobaoItem
        {
            get
            {
                return _ShareToTaobaoItem;
            }
            set
            {
                SetProperty(ref _ShareToTaobaoItem, value);
            }
        }

        public INC<string> Requirement = new NCString();


        /// <summary>
        /// No command is assigned in this class; each stays null until set through its public
        /// setter.
        /// </summary>
        public IMvxCommand CopyCommand { get; set; }
        public IMvxCommand NextCommand { get; set; }
        public IMvxCommand HelpCommand { get; set; }

        public IMvxCommand ShareToWeibo { get; set; }
        public IMvxCommand ShareToWeixin { get; set; }

        /// <summary>
        /// The videoUrl argument is stored in VideoUri; every other argument goes to the property
        /// of the same name.
        /// </summary>
        public void Init(string orderId, string mediaUri, string coverUri, string content, EnumArticleType articleType, long articleId, string videoUrl)
        {
            OrderId = orderId;
            MediaUri = mediaUri;
            CoverUri = coverUri;
            Content = content;
            ArticleType = articleType;
            ArticleId = articleId;
            VideoUri = videoUrl;
        }
    }
}
