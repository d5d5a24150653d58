/*
 * A paged multi-select list built from JSON. Init deserializes a MenuModel list into PagerItems,
 * stores the selection limit and the message type name, and sets the header texts. With a limit of
 * zero the header shows the given title; otherwise it shows how many items are already marked
 * IsCurrent against the limit.
 */
using PrivaRel.Core.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PrivaRel.Core.ViewModels.Components
{
    public class MutiChooserViewModel : PagerViewModel<MenuModel>
    {
        internal string EditTextMessageTypeFullName { get; private set; }

        internal int SelectableCount { get; private set; }

        public class InitModel
        {
            public string JsonData { get; set; }
            public string Title { get; set; }
            public string RightButtonText { get; set; } = "保存";
            public int SelectableCount { get; set; }

            public string EditTextMessageTypeFullName { get; set; }
        }

        public void Init(InitModel model)
        {
            this.EditTextMessageTypeFullName = model.EditTextMessageTypeFullName;
            this.SelectableCount = model.SelectableCount;
            // JsonData must deserialize to a list; a null result would make the
            // ObservableCollection constructor throw.
            var items = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MenuModel>>(model.JsonData);
            this.PagerItems.Value = new ObservableCollection<MenuModel>(items);
            this.Header.RightButton.Text.Value = model.RightButtonText;
            // Example: three items with IsCurrent true and SelectableCount 5 give the title
            // 已选(3/5), while SelectableCount 0 uses model.Title instead.
            this.Header.Title.Value = this.SelectableCount == 0 ? model.Title : string.Format("已选({0}/{1})", items.Count(x => x.IsCurrent), this.SelectableCount);
        }
    }
}
