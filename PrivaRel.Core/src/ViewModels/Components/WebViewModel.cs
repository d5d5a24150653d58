/*
 * Holds a web page's bindable source URL and back-navigation state, plus delegates set from inside
 * the assembly for uploads, device and version queries, login, sharing, opening URIs and tips.
 * NavigationUrlChangedEventArgs carries a changed URL with a Cancel flag a handler can set.
 * NavigationPresentationHint is a presentation hint with MvvmCross's base constructors plus one
 * built from an object's properties.
 */
using PrivaRel.Core.Models;
using MvvmCross.Core.Platform;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PrivaRel.Core.ViewModels.Components
{
    public class WebViewModel : BaseViewModel
    {
        public Core.ViewModels.Components.ShareViewModel ShareViewModel { get; set; }

        public MvvmCross.Core.ViewModels.MvxCommand GoBackCommand { get; set; }

        public MvvmCross.Core.ViewModels.MvxCommand<NavigationUrlChangedEventArgs> NavigationUrlChangedCommand { get; set; }

        public MvvmCross.FieldBinding.INC<string> Source = new NCString();
        public MvvmCross.FieldBinding.INC<bool> CanGoBack = new MvvmCross.FieldBinding.NC<bool>();

        internal bool WithShare { get; private set; }

        public virtual void Init(string url, bool withShare = true)
        {
            // A null or blank url leaves Source unchanged, while WithShare is always updated.
            if (!string.IsNullOrWhiteSpace(url))
            {
                this.Source.Value = url;
            }
            this.WithShare = withShare;
        }

        /// <summary>
        /// These delegates start null, and only code in this assembly can set them.
        /// </summary>
        public Func<string, string, Task<string>> UploadImageFunc { get; internal set; }

        public Func<string, Task<string>> UploadVideoFunc { get; internal set; }

        public Func<string> GetDeviceInfoFunc { get; internal set; }

        public Func<string> GetAppVersionFunc { get; internal set; }

        public Func<long> GetLoginUserIdFunc { get; internal set; }

        public Action ShareFunc { get; internal set; }

        public Action LoginFunc { get; internal set; }

        public Action<string> OpenUriFunc { get; internal set; }

        public Action<string> StatusBarTipFunc { get; internal set; }
        public Action<string> ToastFunc { get; internal set; }

    }
    public class NavigationUrlChangedEventArgs : EventArgs
    {
        public NavigationUrlChangedEventArgs(string url)
        {
            Url = url;
        }
        public string Url { get; private set; }
        /// <summary>
        /// Unlike Url, a handler can set this; acting on it is up to whoever raised the event.
        /// </summary>
        public bool Cancel { get; set; }
    }


    public class NavigationPresentationHint : MvvmCross.Core.ViewModels.MvxPresentationHint
    {
        public NavigationPresentationHint()
        {
        }

        public NavigationPresentationHint(MvvmCross.Core.ViewModels.MvxBundle body) : base(body)
        {
        }


        public NavigationPresentationHint(System.Collections.Generic.IDictionary<string, string> hints) : base(hints)
        {
        }

        /// <summary>
        /// Turns the object's public properties into a string dictionary with
        /// ToSimplePropertyDictionary and then uses the dictionary constructor; for example, new {
        /// key = "x" } becomes one entry.
        /// </summary>
        public NavigationPresentationHint(object hintValueObject) : this(hintValueObject.ToSimplePropertyDictionary())
        {
        }
    }

}
