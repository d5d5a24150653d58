/*
 * Declares a card scan whose result arrives through a callback or an awaited string.
 */
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public interface ICardIoService
    {
        void Scan(System.Action<string> callback);
        Task<string> ScanAsync();
    }
}
