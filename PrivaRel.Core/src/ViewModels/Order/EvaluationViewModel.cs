/*
 * Shows an order's existing review without editing. Init copies the order id, the product and
 * supplier details, the comment type, the text and the comment time from an OrderResponse. Unlike
 * the editable review page, this keeps only OrderId and has no commands.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;

using Cynovio.YanZhi.AppModel;

using Newtonsoft.Json.Linq;

using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;
using System;

namespace PrivaRel.Core.ViewModels.Order
{
    public class EvaluationViewModel : BaseViewModel
    {
        public string OrderId { get; set; }
        /// <summary>
        /// A property with an initializer rather than a field like its neighbours, so bindings see
        /// it as a property of the view model.
        /// </summary>
        public INC<DateTime> CommentTime { get; set; } = new NC<DateTime>();
        public INC<string> SupplierName = new NCString();
        public INC<string> ProductImg = new NCString();
        public INC<string> ProductName = new NCString();
        public INC<double> ProductPrice = new NC<double>();
        public INC<string> ActivityType = new NCString();
        public INC<EnumCommentType> Type = new NC<EnumCommentType>();
        public INC<string> Content = new NCString(255);

        /// <summary>
        /// Copies the values once; later changes to the passed order are not reflected in these
        /// fields.
        /// </summary>
        public void Init(OrderResponse order)
        {
            OrderId = order.OrderId;
            SupplierName.Value = order.SupplierName;
            ProductImg.Value = order.MainImg;
            ProductName.Value = order.Title;
            ProductPrice.Value = order.Price;
            Type.Value = order.CommentType;
            ActivityType.Value = order.ActivityTypeName;
            Content.Value = order.Comment;
            CommentTime.Value = order.CommentTime;
        }
    }
}
