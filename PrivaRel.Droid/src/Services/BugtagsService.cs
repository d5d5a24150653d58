/*
 * Implements the core Bugtags service by forwarding each call directly to the Bugtags static API.
 * The only conversion is for exceptions, which are wrapped as Java throwables.
 */
using System;
using Com.Bugtags.Library;
using PrivaRel.Core.Services;

namespace PrivaRel.Droid.Services
{
    public class BugtagsService : IBugtagsService
    {
        public void Log(string content)
        {
            Bugtags.Log(content);
        }

        public void RemoveAllUserData()
        {
            Bugtags.RemoveAllUserData();
        }

        public void RemoveUserDataForKey(string key)
        {
            Bugtags.RemoveUserData(key);
        }

        public void SendException(Exception exception)
        {
            // The Bugtags API takes a Java Throwable, so the .NET exception is converted before it
            // is sent.
            Bugtags.SendException(Java.Lang.Throwable.FromException(exception));
        }

        public void SendFeedback(string content)
        {
            Bugtags.SendFeedback(content);
        }

        public void SetUserData(string data, string key)
        {
            // The arguments keep the (data, key) order of this interface and are not reordered.
            Bugtags.SetUserData(data, key);
        }
    }
}
