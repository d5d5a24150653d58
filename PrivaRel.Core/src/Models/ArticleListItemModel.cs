/*
 * Wraps an article response as a feed item with bindable copies of the read count and UI flags,
 * image URL lists derived for picture articles, and commands that pass the item to hooks set by
 * the owner. After construction, read counts flow one way, from ReadCount_New into ReadCount.
 * Editing is allowed only when the article's author id equals AppGlobal.User.UserId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.Models
{
    public class ArticleListItemModel : ArticleResponse
    {

        public INC<int> ReadCount_New = new NC<int>();
        public INC<string> LikeButtonForecolor = new NCString();
        public INC<bool> IsSelected = new NC<bool>();
        public INC<bool> IsAllowEdit = new NC<bool>();

        public ArticleListItemModel(ArticleResponse article)
        {
            // These commands exist before the hooks are set. Each calls its hook with ?., so a tap
            // with no hook assigned does nothing.
            LikeCommand = new MvxCommand(() => { OnLike?.Invoke(this); });
            MoreCommand = new MvxCommand(() => { OnMore?.Invoke(this); });
            EnterAuthorHomeCommand = new MvxCommand(() => { OnEnterAuthorHome?.Invoke(this); });
            EnterIdentificationStructureCommand = new MvxCommand(() => { OnEnterIdentificationStructure?.Invoke(this); });
            DeleteCommand = new MvxCommand(() => { OnDelete?.Invoke(this); });
            this.CopyPropertyValueFrom(article);
            // Author may be null; the ?. avoids a throw and leaves null on the left of the
            // comparison.
            IsAllowEdit.Value = article.Author?.UserId == AppGlobal.User.UserId;
            // Seeded before the Changed subscription below, so this initial value is not written
            // back.
            ReadCount_New.Value = ReadCount;
            ReadCount_New.Changed += (object sender, EventArgs e) =>
            {
                ReadCount = this.ReadCount_New.Value;
            };

        }

        /// <summary>
        /// Each of the three getters returns null unless the article is a picture article with
        /// Content4Imgs set. Each read builds a new list with one URL per image in Content4Imgs
        /// order, so Thumbs, Images and ImagesWithWatermark line up by index.
        /// </summary>
        public List<string> Thumbs
        {
            get {
                if (ArticleType != EnumArticleType.Pic) {
                    return null;
                }
                var imgs = Content4Imgs;
                if (imgs == null) {
                    return null;
                }

                return imgs.Select (x => x.Img200).ToList ();
            }
        }

        public List<string> Images
        {
            get {
                if (ArticleType != EnumArticleType.Pic) {
                    return null;
                }
                var imgs = Content4Imgs;
                if (imgs == null) {
                    return null;
                }
                return imgs.Select (x => x.Original).ToList ();
            }
        }

        public List<string> ImagesWithWatermark
        {
            get {
                if (ArticleType != EnumArticleType.Pic) {
                    return null;
                }
                var imgs = Content4Imgs;
                if (imgs == null) {
                    return null;
                }

                return imgs.Select (x => x.Img900Watermark).ToList ();
            }
        }
        public IMvxCommand LikeCommand { get; private set; }

        public IMvxCommand MoreCommand { get; private set; }

        public IMvxCommand EnterAuthorHomeCommand { get; private set; }

        public IMvxCommand EnterIdentificationStructureCommand { get; private set; }

        public IMvxCommand DeleteCommand { get; set; }

        internal Action<ArticleListItemModel> OnLike { get; set; }

        internal Action<ArticleListItemModel> OnMore { get; set; }

        internal Action<ArticleListItemModel> OnEnterAuthorHome { get; set; }

        internal Action<ArticleListItemModel> OnEnterIdentificationStructure { get; set; }

        internal Action<ArticleListItemModel> OnDelete { get; set; }

    }
}
