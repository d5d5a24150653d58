/*
 * One selectable calendar cell with text fields for the date parts and a bindable Checked flag.
 * Its tap command passes the cell to OnTap and does nothing if OnTap is unset.
 */
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MVVMCross.Plugins.Validation.ForFieldBinding;


namespace PrivaRel.Core.Models
{
    public class CalendarModel
    {
        public CalendarModel()
        {
            TapCommand = new MvxCommand(() => OnTap?.Invoke(this));
        }
        public string Date { get; set; }
        public string Day { get; set; }
        public string Week { get; set; }
        public string Span { get; set; }

        public INC<bool> Checked = new NC<bool>();

        public IMvxCommand TapCommand { get; private set; }
        internal Action<CalendarModel> OnTap { get; set; }
    }


}
