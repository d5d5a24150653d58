using Cynovio.MvvmCross.Plugin.Dialogs;

namespace PrivaRel.Core.Services
{
    /// <summary>
    /// ConfirmConfig with one extra string, MessageSpan, carried alongside the base settings.
    /// </summary>
    public class ConfirmUpdateConfig : ConfirmConfig
    {
        public string MessageSpan { get; set; }
    }
}
