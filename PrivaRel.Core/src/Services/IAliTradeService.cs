/*
 * Describes Ali trade actions (login, logout, showing an item page, adding an item to the cart),
 * each offered with a completion callback and as a Task, both yielding AliTradeResult.
 */
using System.Threading.Tasks;


namespace PrivaRel.Core.Services
{
    public interface IAliTradeService
    {
        void ShowLogin(System.Action<AliTradeResult> completeCallback);
        Task<AliTradeResult> ShowLoginAsync();

        void Logout(System.Action<AliTradeResult> completeCallback);
        Task<AliTradeResult> LogoutAsync();

        void ShowItemDetailPage(string itemID, System.Action<AliTradeResult> completeCallback);
        Task<AliTradeResult> ShowItemDetailPageAsync(string itemID);

        void AddItem2Cart(string itemID, System.Action<AliTradeResult> completeCallback);
        Task<AliTradeResult> AddItem2CartAsync(string itemID);

        void Cancel();
    }
}
