/*
 * Adds a MessageSpan string to the alert dialog configuration.
 */
using Cynovio.MvvmCross.Plugin.Dialogs;

namespace PrivaRel.Core.Services
{
    public class AlertUpdateConfig : AlertConfig
    {
        public string MessageSpan { get; set; }
    }
}
