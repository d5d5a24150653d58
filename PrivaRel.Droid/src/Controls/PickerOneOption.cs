/*
 * Wraps a single-column options picker. SetData loads a DropdownList's values into the wheel and
 * attaches a listener. When the user confirms, the chosen row index is mapped back to the stored
 * DropdownItem and raised through OnSelected. SetData has to run before Show, because it is the
 * only place the listener is attached.
 */
using System;
using Android.Content;
using Com.Bigkoo.Pickerview;
using PrivaRel.Core.Models;
using System.Linq;

namespace PrivaRel.Droid.Controls
{
    class PickerOneOption
    {
        OptionsPickerView pvOptions;

        public event EventHandler<PickerOneOptionEventArgs> OnSelected;

        DropdownList<int, string> data;

        public PickerOneOption(Context context)
        {
            pvOptions = new OptionsPickerView(context);
        }

        public PickerOneOption(OptionsPickerView optionsPV)
        {
            pvOptions = optionsPV;
        }

        public class PickerOneOptionEventArgs : EventArgs
        {
            public DropdownItem<int, string> SelectItem { get; set; }

            public PickerOneOptionEventArgs(DropdownItem<int, string> item)
            {
                SelectItem = item;
            }
        }

        private class MOnOptionsSelectListener : Java.Lang.Object, OptionsPickerView.IOnOptionsSelectListener
        {
            private PickerOneOption parent;

            public MOnOptionsSelectListener(PickerOneOption p)
            {
                parent = p;
            }


            /// <summary>
            /// Only p0, the first column's index, is used; it indexes the list stored by SetData.
            /// The event's sender is the wrapped picker view, not this wrapper.
            /// </summary>
            public void OnOptionsSelect(int p0, int p1, int p2)
            {
                var item = parent.data[p0];
                var e = new PickerOneOptionEventArgs(item);
                parent.OnSelected?.Invoke(parent.pvOptions, e);
            }
        }

        public void SetData(DropdownList<int, string> listDate, string pickerTitle = "选择")
        {
            // A null list leaves the earlier data, title and listener in place.
            if (listDate == null) return;
            data = listDate;
            pvOptions.SetPicker(data.Select(x => x.Value).ToList());
            pvOptions.SetTitle(pickerTitle);
            pvOptions.SetCyclic(false);
            pvOptions.SetSelectOptions(0);

            pvOptions.SetOnoptionsSelectListener(new MOnOptionsSelectListener(this));

        }

        public void Show()
        {
            pvOptions.Show();
        }
    }
}
