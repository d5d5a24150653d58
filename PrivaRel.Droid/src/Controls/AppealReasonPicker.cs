/*
 * Wraps a single-column OptionsPickerView so that a list of int/string dropdown items can be shown
 * and the chosen item raised as an event. SetData has to run before Show. It stores the list,
 * loads the item values into the picker as rows, selects the first row and attaches a listener.
 * When a row is chosen, the nested listener reaches back through its parent reference, indexes the
 * stored list with the row number and fires OnReasonSelected.
 */
using System;
using System.Linq;
using Android.Content;
using PrivaRel.Core.Models;
using Java.Lang;

namespace PrivaRel.Droid.Controls
{
    public class AppealReasonPicker
    {
        Com.Bigkoo.Pickerview.OptionsPickerView pvOptions = null;
        DropdownList<int, string> data = null;

        public class AppealReasonPickerEventArgs : EventArgs
        {
            public AppealReasonPickerEventArgs(DropdownItem<int, string> reason)
            {
                Reason = reason;
            }
            public DropdownItem<int, string> Reason { get; set; }
        }

        public event EventHandler<AppealReasonPickerEventArgs> OnReasonSelected;

        public AppealReasonPicker(Context context)
        {
            pvOptions = new Com.Bigkoo.Pickerview.OptionsPickerView(context);
        }

        public AppealReasonPicker(Com.Bigkoo.Pickerview.OptionsPickerView optionsPV)
        {
            pvOptions = optionsPV;
        }

        public void SetData(DropdownList<int, string> joblist)
        {
            data = joblist;
            // Only the Value strings are shown, in list order, so the row index the listener later
            // receives lines up with the same index in data.
            pvOptions.SetPicker(data.Select(x => x.Value).ToList());
            pvOptions.SetTitle("选择申诉原因");
            pvOptions.SetCyclic(false);
            pvOptions.SetSelectOptions(0);
            pvOptions.SetOnoptionsSelectListener(new MOnOptionsSelectListener(this));
        }

        public void Show()
        {
            pvOptions.Show();
        }

        class MOnOptionsSelectListener : Java.Lang.Object, Com.Bigkoo.Pickerview.OptionsPickerView.IOnOptionsSelectListener
        {
            AppealReasonPicker parent;
            public MOnOptionsSelectListener(AppealReasonPicker p)
            {
                parent = p;
            }
            public void OnOptionsSelect(int p0, int p1, int p2)
            {
                var args = new AppealReasonPickerEventArgs(parent.data[p0]);
                if (parent.OnReasonSelected != null)
                {
                    // The sender passed to handlers is the wrapped picker view, not this wrapper.
                    parent.OnReasonSelected(parent.pvOptions, args);
                }
            }
        }

    }
}
