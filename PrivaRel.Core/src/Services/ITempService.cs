/*
 * Declares UI actions: a status bar tip, update alert and confirm dialogs, publishing video or
 * content articles, and handling a clipboard product.
 */
using System;
using PrivaRel.Core.Models;

namespace PrivaRel.Core.Services
{
    public interface ITempService
    {
        void StatusBarTip(string message);
        void AlertUpdate(AlertUpdateConfig config);
        void ConfirmUpdate(ConfirmUpdateConfig config);
        /// <summary>
        /// The boolean result for the product is delivered through the callback.
        /// </summary>
        void ProductFromClipboard(ProductModel product, Action<bool> onResult);
        void PublishVideoArticle();
        void PublishContentArticle();
    }
}
