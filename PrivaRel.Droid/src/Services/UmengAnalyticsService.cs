/*
 * Forwards sign-in, sign-off, error and custom event calls to Umeng's MobclickAgent, passing the
 * current top activity as context wherever the SDK call takes one.
 */
using Android.Content;
using Com.Umeng.Analytics;
using PrivaRel.Core.Services;
using PrivaRel.Droid.Tools;
using System;
using System.Collections.Generic;

namespace PrivaRel.Droid.Services {
    public class UmengAnalyticsService : IUmengAnalyticsService {
        public void OnProfileSignIn(string ID) {
            MobclickAgent.OnProfileSignIn(ID);
        }

        public void OnProfileSignIn(string provider, string ID) {
            MobclickAgent.OnProfileSignIn(provider, ID);
        }

        public void OnProfileSignOff() {
            MobclickAgent.OnProfileSignOff();
        }

        public void ReportError(string error) {
            MobclickAgent.ReportError(Utils.CurrentTopActivity, error);
        }

        public void ReportError(Exception e) {
            // The .NET exception is wrapped as a Java Throwable so the Java SDK can report it.
            MobclickAgent.ReportError(Utils.CurrentTopActivity, Java.Lang.Throwable.FromException(e));
        }

        public void OnEvent(string eventId) {
            MobclickAgent.OnEvent(Utils.CurrentTopActivity, eventId);
        }

        public void OnEvent(string eventId, Dictionary<string, string> dic) {
            MobclickAgent.OnEvent(Utils.CurrentTopActivity, eventId, dic);
        }

        /// <summary>
        /// The final integer goes to OnEventValue as the event's numeric value along with the
        /// attribute dictionary.
        /// </summary>
        public void OnEventValue(string id, Dictionary<string, string> dic, int du) {
            MobclickAgent.OnEventValue(Utils.CurrentTopActivity, id, dic, du);
        }
    }
}
