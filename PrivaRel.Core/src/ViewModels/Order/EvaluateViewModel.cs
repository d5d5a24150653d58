/*
 * Backs the page where a user writes or edits a review of an order. Init keeps the whole
 * OrderResponse and copies supplier, product, price, activity type, comment type and the existing
 * comment text into bindable fields. SubmitCommand has a public setter and is not assigned here.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;

using Cynovio.YanZhi.AppModel;

using Newtonsoft.Json.Linq;

using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Order
{
    public class EvaluateViewModel : BaseViewModel
    {
        public INC<string> SupplierName = new NCString();
        public INC<string> ProductImg = new NCString();
        public INC<string> ProductName = new NCString();
        public INC<double> ProductPrice = new NC<double>();
        public INC<string> ActivityType = new NCString();
        public INC<EnumCommentType> Type = new NC<EnumCommentType>();
        /// <summary>
        /// Created with the argument 255, like the other length-style arguments passed to NCString
        /// in these view models.
        /// </summary>
        public INC<string> Content = new NCString(255);
        public IMvxCommand SubmitCommand { get; set; }

        /// <summary>
        /// Keeps the full order so later steps, such as submitting, can reach fields not copied
        /// into the bindable values.
        /// </summary>
        internal OrderResponse OrderDetails { get; set; }

        /// <summary>
        /// Content is preloaded from order.Comment, so an order that already has a comment opens
        /// with its text in the editor.
        /// </summary>
        public void Init(OrderResponse order)
        {
            OrderDetails = order;
            SupplierName.Value = order.SupplierName;
            ProductImg.Value = order.MainImg;
            ProductName.Value = order.Title;
            ProductPrice.Value = order.Price;
            Type.Value = order.CommentType;
            ActivityType.Value = order.ActivityTypeName;
            Content.Value = order.Comment;
        }
    }
}
