/*
 * Routes string links to screens. A view model name with a query, or a hybrid URI, is resolved to
 * a phone call, an in-app web view or a view model type, which MvxNavigatingObject then shows. One
 * lazily created shared instance holds the IAppService used for phone links. The two-argument form
 * hands web view models to the URI form.
 */
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PrivaRel.Core.Helper
{
    public class ViewModelAdapter: MvxNavigatingObject
    {
        /// <summary>
        /// Holds the one shared adapter, created on first read of Instance and reused afterwards.
        /// </summary>
        static ViewModelAdapter instance;
        /// <summary>
        /// Resolved when the instance is constructed, so IAppService must be registered in the Mvx
        /// container before Instance is first read.
        /// </summary>
        private readonly IAppService app = Mvx.Resolve<IAppService>();

        private ViewModelAdapter()
        {

        }

        public static ViewModelAdapter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ViewModelAdapter();
                }
                return instance;
            }
        }

        /// <summary>
        /// Shows a view model chosen by a partial, case-insensitive name, with parameters parsed
        /// from an "a=1&amp;b=2" style query.
        /// </summary>
        public void ShowViewModel(string viewModelName, string queryString)
        {
            if (String.IsNullOrWhiteSpace(viewModelName))
            {
                return;
            }

            if (viewModelName.Equals("webviewmodel", StringComparison.OrdinalIgnoreCase))
            {
                queryString = queryString.ToLower().Replace("url=", null);
                ShowViewModel(queryString);
                return;
            }


            Dictionary<string, string> queryKeyValues = new Dictionary<string, string>();
            if (queryString != null)
            {
                // "id=5&from=push" gives {id: 5, from: push}. Pairs with no "=" are skipped, and
                // only the text between the first and second "=" is kept.
                var querys = queryString.Split('&');
                foreach (var q in querys)
                {
                    var kv = q.Split('=');
                    if (kv.Length > 1)
                    {
                        // Add throws ArgumentException when a key repeats, unlike the URI form,
                        // which keeps the last value.
                        queryKeyValues.Add(kv[0], kv[1]);
                    }
                }
            }

            // Matches the first creatable type whose full name contains the given name, ignoring
            // case. The order of CreatableTypes decides among several matches, so a short name can
            // hit an unintended type. No match shows nothing.
            var type = typeof(ViewModelAdapter).GetTypeInfo().Assembly.CreatableTypes().FirstOrDefault(t => t.FullName.ToLower().Contains(viewModelName.ToLower()));
            if (type == null)
            {
                return;
            }

            ShowViewModel(type, queryKeyValues);
        }

        /// <summary>
        /// Dispatches a hybrid URI: "tel:" links are opened by the platform, "http" and "https"
        /// links open WebViewModel, and "privarel" links are resolved to a view model by host name.
        /// </summary>
        public void ShowViewModel(string hybirdUri)
        {
            if (String.IsNullOrWhiteSpace(hybirdUri))
            {
                return;
            }
            if(hybirdUri.StartsWith("tel:"))
            {
               // The phone link goes to the platform unchanged and never reaches UriBuilder.
               app.OpenUri(hybirdUri);
               return; 
            }
            // AdapterUrlToNativeView returns false, so this step never ends dispatch as written.
            if (AdapterUrlToNativeView(hybirdUri))
            {
                return;
            }
            UriBuilder uri = new UriBuilder(hybirdUri);
            string viewModelName = uri.Host;
            // UriBuilder.Query keeps its leading "?", which is removed here; any "?" inside the
            // query is removed as well.
            string queryString = uri.Query.Replace("?","");

            Dictionary<string, string> queryKeyValues = new Dictionary<string, string>();
            if(!string.IsNullOrWhiteSpace(queryString))
            {
                var querys = queryString.Split('&');
                foreach (var q in querys)
                {
                    var kv = q.Split('=');
                    if (kv.Length > 1)
                    {
                        // Indexer assignment, so a repeated key keeps its last value.
                        queryKeyValues[kv[0]] = kv[1];
                    }
                }
            }
            // StartsWith is case-sensitive and also matches "https"; this check runs before the
            // "privarel" check.
            if(hybirdUri.StartsWith("http"))
            {
                string text;
                // A missing "_withshare" key or an unparsable value both mean sharing is on;
                // bool.TryParse ignores case, so "_withshare=False" turns it off.
                if(!queryKeyValues.TryGetValue("_withshare", out text))
                {
                    text = "true";
                }
                bool withShare;
                if(!bool.TryParse(text, out withShare))
                {
                    withShare = true;
                }
                // The whole original URI, query included, goes to the web view.
                ShowViewModel<WebViewModel>(new { url = hybirdUri, withShare = withShare });
                return;
            }
           
            // Only privarel links look up a view model. Any other scheme is ignored.
            if (hybirdUri.StartsWith("privarel"))
            {
                var type = typeof(ViewModelAdapter).GetTypeInfo().Assembly.CreatableTypes().FirstOrDefault(t => t.FullName.ToLower().Contains(viewModelName.ToLower()));
                if (type == null)
                {
                    return;
                }
                ShowViewModel(type, queryKeyValues);
            }    
        }

        /// <summary>
        /// Always returns false, so every URL continues to the later dispatch steps.
        /// </summary>
        public bool AdapterUrlToNativeView(string url)
        {
            return false;
        }
    }
}
