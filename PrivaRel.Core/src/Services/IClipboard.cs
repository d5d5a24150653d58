/*
 * Declares writing plain text to a clipboard and reading it back.
 */
namespace PrivaRel.Core.Services
{
    public interface IClipboard
    {
        void SetText(string content);
        string GetText();
    }
}
