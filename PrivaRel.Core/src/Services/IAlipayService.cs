/*
 * Sends a payment request built from an order string, reporting through success and failure
 * callbacks or a Task of bool.
 */
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public interface IAlipayService
    {
        void SendPayRequest(string orderInfo, System.Action successCallback,System.Action failCallBack);
        Task<bool> SendPayRequestAsync(string orderInfo);
    }
}
