/*
 * Gives the Xamarin linker static references to members that MvvmCross reaches only by reflection
 * during data binding, so a linked build keeps them. Each method subscribes to an event or reads
 * and writes a property: Click, TextChanged, Hint, Checked, Progress, Title, CollectionChanged,
 * CanExecuteChanged and PropertyChanged. The handler bodies exist only to reference those members.
 * Several of them, such as flipping Checked or adding 1 to Progress, would change state again each
 * time they ran.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using MvvmCross.Core.Platform;
using PrivaRel.Core.ViewModels;
using MvvmCross.Platform.IoC;
using Android.App;
using Android.Widget;

namespace PrivaRel.Droid
{
    public class LinkerPleaseInclude
    {
		public void Include(Android.Widget.Button button)
		{
			button.Click += (s, e) => button.Text = button.Text ?? "";
		}

		public void Include(Android.Widget.CheckBox checkBox)
		{
			checkBox.CheckedChange += (sender, args) => checkBox.Checked = !checkBox.Checked;
		}

		public void Include(Android.Widget.Switch @switch)
		{
			@switch.CheckedChange += (sender, args) => @switch.Checked = !@switch.Checked;
		}

		public void Include(Android.Views.View view)
		{
			view.Click += (s, e) => view.ContentDescription = view.ContentDescription ?? "";
		}

		public void Include(Android.Widget.TextView text)
		{
			text.TextChanged += (sender, args) => text.Text = text.Text ?? "";
			text.Hint = text.Hint ?? "";
		}

		public void Include(Android.Widget.CheckedTextView text)
		{
			text.TextChanged += (sender, args) => text.Text = text.Text ?? "";
			text.Hint = text.Hint ?? "";
		}

		public void Include(Android.Widget.CompoundButton cb)
		{
			cb.CheckedChange += (sender, args) => cb.Checked = !cb.Checked;
		}

		public void Include(Android.Widget.SeekBar sb)
		{
			sb.ProgressChanged += (sender, args) => sb.Progress = sb.Progress + 1;
		}

		public void Include(Activity act)
		{
			act.Title = act.Title ?? "";
		}

		public void Include(INotifyCollectionChanged changed)
		{
			changed.CollectionChanged += (s, e) =>
				{
					var test = string.Format("{0}{1}{2}{3}{4}", e.Action, e.NewItems, e.NewStartingIndex, e.OldItems, e.OldStartingIndex);
				};
		}

		public void Include(ICommand command)
		{
			// The handler references CanExecute and Execute as well as the event, so all three are
			// kept.
			command.CanExecuteChanged += (s, e) => { if (command.CanExecute(null)) command.Execute(null); };
		}

        public void Include(MvxPropertyInjector injector)
        {
            // Calling the constructor keeps MvxPropertyInjector's parameterless constructor for
            // the IoC container.
            injector = new MvxPropertyInjector();
        }

        public void Include(INotifyPropertyChanged changed)
		{
			changed.PropertyChanged += (sender, e) =>
				{
					var name = e.PropertyName;
				};
		}

    }
}
