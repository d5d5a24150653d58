/*
 * Presents a list of int/string dropdown items as the rows of a single-column OptionsPickerView
 * and raises OnJobSelected with the chosen item. SetData has to precede Show: it keeps the list,
 * loads the Value strings as rows, selects the first row and attaches a fresh listener. A null
 * list is ignored, and whatever was set before stays.
 */
using Android.Content;
using PrivaRel.Core.Models;
using System;
using System.Linq;
using Java.Lang;

namespace PrivaRel.Droid.Controls
{
    public class JobPicker
    {
        Com.Bigkoo.Pickerview.OptionsPickerView pvOptions = null;
        DropdownList<int, string> data = null;

        public class JobPickerEventArgs : EventArgs
        {
            public JobPickerEventArgs(DropdownItem<int, string> job)
            {
                Job = job;
            }
            public DropdownItem<int, string> Job { get; set; }
        }

        public event EventHandler<JobPickerEventArgs> OnJobSelected;

        public JobPicker(Context context)
        {
            pvOptions = new Com.Bigkoo.Pickerview.OptionsPickerView(context);
        }

        public JobPicker(Com.Bigkoo.Pickerview.OptionsPickerView optionsPV)
        {
            pvOptions = optionsPV;
        }

        public void SetData(DropdownList<int, string> joblist)
        {
            if (joblist == null)
            {
                return;
            }
            data = joblist;
            pvOptions.SetPicker(data.Select(x => x.Value).ToList());
            pvOptions.SetTitle("选择职业");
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
            JobPicker parent;
            public MOnOptionsSelectListener(JobPicker p)
            {
                parent = p;
            }
            public void OnOptionsSelect(int p0, int p1, int p2)
            {
                // p0 is the row index. It matches the list index because the rows were built from
                // the list in order. The event's sender is the picker view, not this wrapper.
                var args = new JobPickerEventArgs(parent.data[p0]);
                if (parent.OnJobSelected != null)
                {
                    parent.OnJobSelected(parent.pvOptions, args);
                }
            }
        }

    }
}
