/*
 * Declares analytics calls: profile sign-in, optionally with a provider, and sign-off; error
 * reports as text or exceptions; and events, optionally with string attributes.
 */
using System.Collections.Generic;

namespace PrivaRel.Core.Services
{
    public interface IUmengAnalyticsService
    {
        void OnProfileSignIn(string ID);
        void OnProfileSignIn(string provider, string ID);
        void OnProfileSignOff();
        void ReportError(string error);
        void ReportError(System.Exception e);
        void OnEvent(string eventId);
        void OnEvent(string eventId, Dictionary<string, string> dic);
        /// <summary>
        /// Takes an event id, string attributes and an integer value passed as du.
        /// </summary>
        void OnEventValue(string id, Dictionary<string, string> dic, int du);
    }
}
