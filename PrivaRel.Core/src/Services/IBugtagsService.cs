/*
 * Declares a contract for reporting exceptions, sending feedback and log text, and setting or
 * removing keyed user data.
 */
using System;

namespace PrivaRel.Core.Services
{
    public interface IBugtagsService
    {
        void SendException(Exception exception);
        void RemoveUserDataForKey(string key);
        void RemoveAllUserData();
        /// <summary>
        /// The data value comes first and its key second, the reverse of a usual key-value order.
        /// </summary>
        void SetUserData(string data, string key);
        void SendFeedback(string content);
        void Log(string content);
    }
}
