/*
 * Shows any sequence of objects as the rows of a single-column OptionsPickerView and reports the
 * chosen object through OnExpressesSelected. SetData copies the sequence into a list for the
 * picker, keeps the sequence itself and attaches a listener. When a row is chosen, the listener
 * looks up the same position in the kept sequence. A null sequence is ignored, leaving any earlier
 * data and listener in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using PrivaRel.Core.Models;
using Java.Lang;

namespace PrivaRel.Droid.Controls
{
    public class ExpressesPicker
    {
        Com.Bigkoo.Pickerview.OptionsPickerView pvOptions = null;
        IEnumerable<object> data = null;

        public class ExpressesEventArgs : EventArgs
        {
            public ExpressesEventArgs(object exp)
            {
                Expresses = exp;
            }
            public object Expresses { get; set; }
        }

        public event EventHandler<ExpressesEventArgs> OnExpressesSelected;

        public ExpressesPicker(Context context)
        {
            pvOptions = new Com.Bigkoo.Pickerview.OptionsPickerView(context);
        }

        public ExpressesPicker(Com.Bigkoo.Pickerview.OptionsPickerView optionsPV)
        {
            pvOptions = optionsPV;
        }

        public void SetData(IEnumerable<object> exlist)
        {
            if (exlist == null)
            {
                return;
            }
            data = exlist;
            pvOptions.SetPicker(data.ToList());
            pvOptions.SetTitle("选择快递公司");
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
            ExpressesPicker parent;
            public MOnOptionsSelectListener(ExpressesPicker p)
            {
                parent = p;
            }
            public void OnOptionsSelect(int p0, int p1, int p2)
            {

                // ElementAt enumerates the kept sequence again, so it has to yield items in the
                // same order as when the picker list was built. p1 and p2 are unused because there
                // is only one column.
                var args = new ExpressesEventArgs(parent.data.ElementAt(p0));
                if (parent.OnExpressesSelected != null)
                {
                    parent.OnExpressesSelected(parent.pvOptions, args);
                }
            }
        }

    }
}
