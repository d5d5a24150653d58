/*
 * Collects a bank card number in a field that shows the digits in groups of four separated by
 * spaces, while the view model's BankCard holds the digits with the spaces removed. Typing flows
 * through the text watcher, which writes the stripped digits to the model and then regroups the
 * field and places the cursor. Model changes flow back through BankCard_Changed, which writes to
 * the field only when the digits differ, so the two directions do not keep triggering each other.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Droid.Controls;
using Java.Lang;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Activity(Label = "RealNameAuthStepOneView")]
    public class RealNameAuthStepOneView : BaseActivity<RealNameAuthStepOneViewModel>
    {
        /// <summary>
        /// The card field; MTextWatch reads it in its constructor, so it must be assigned before
        /// the watcher is created.
        /// </summary>
        EditTextClear bankN0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentWithHeader(Resource.Layout.identification_step_one_view, Resource.Layout.header_view_mine_setting);

            bankN0 = FindViewById<EditTextClear>(Resource.Id.bankno);
            bankN0.AddTextChangedListener(new MTextWatch(this));

            ViewModel.Model.BankCard.Changed += BankCard_Changed;
        }

        /// <summary>
        /// The comparison ignores spaces, so a field showing "1234 5678" matches a model value of
        /// "12345678" and is left alone; only a real difference, such as a value set by the view
        /// model, replaces the text.
        /// </summary>
        private void BankCard_Changed(object sender, System.EventArgs e)
        {
            if(bankN0.Text.Trim().Replace(" ", "") != ViewModel.Model.BankCard.Value.Trim()) {
                bankN0.Text = ViewModel.Model.BankCard.Value;
            }
        }

        /// <summary>
        /// Text watcher that records the length before and after each edit and rebuilds the spacing
        /// in AfterTextChanged when an edit changes the length and leaves more than 3 characters.
        /// </summary>
        public class MTextWatch : Java.Lang.Object, ITextWatcher
        {
            private int oldLength;
            private int curentLength;
            bool isChange;
            EditText mEditText;
            RealNameAuthStepOneView myView;

            public MTextWatch(RealNameAuthStepOneView stepOneView)
            {
                myView = stepOneView;
                mEditText = stepOneView.bankN0;
            }

            public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
            {
                oldLength = s.Length();
            }

            public void OnTextChanged(ICharSequence s, int start, int before,
                    int count)
            {
                curentLength = s.Length();
                var d = s.ToString().Trim().Replace(" ", "");
                // Every edit pushes the digits without spaces to the model, including edits that
                // skip regrouping.
                myView.ViewModel.Model.BankCard.Value = d;

                // Edits that keep the same length, or that leave 3 characters or fewer, need no
                // regrouping, because the first gap comes only after the fourth digit.
                if(curentLength == oldLength || curentLength <= 3) {
                    isChange = false;
                    return;
                } else {
                    isChange = true;
                }
            }

            public void AfterTextChanged(IEditable s)
            {
                if(isChange) {
                    int index = mEditText.SelectionEnd;
                    string digits = s.ToString().Replace(" ", "");
                    StringBuffer convertText = new StringBuffer(digits);
                    // size is the digit count plus the spaces to add. A space goes in at every
                    // index divisible by 5, including 0, so "12345678" (size 10) becomes " 1234
                    // 5678", and Trim then drops the leading space to leave "1234 5678".
                    int size = digits.Length / 4 + digits.Length;
                    for(int i = 0; i < size; i++) {
                        if(i % 5 == 0) {
                            convertText.Insert(i, " ");
                        }
                    }

                    // These flags are taken from the lengths before Text is assigned below,
                    // because assigning Text runs this watcher again and overwrites the stored
                    // lengths.
                    bool isdel = false;
                    bool issame = false;
                    bool ispaste = false;
                    var txt = convertText.ToString().Trim();
                    if(oldLength == txt.Length) {
                        issame = true;
                    }

                    if(oldLength > curentLength) {
                        isdel = true;
                    }

                    // A growth of more than 2 characters is treated as a paste, and the cursor
                    // goes to the end.
                    if((curentLength - oldLength) > 2) {
                        ispaste = true;
                    }

                    mEditText.Text = txt;

                    // For typed edits the cursor stays near where it was: it is clamped to the
                    // text length and, when characters were added, moved past a space the
                    // regrouping placed beside it.
                    if(!ispaste) {
                        if(index >= txt.Length) {
                            index = txt.Length;
                        } else if(index < txt.Length) {
                            if(index + 1 == txt.Length) {
                                if(!isdel && index > 1) {
                                    if(txt.ToCharArray()[index - 1] == ' ') {
                                        index = txt.Length;
                                    }
                                }
                            } else if(index > 1 && txt.ToCharArray()[index - 1] == ' ') {
                                if(!isdel) {
                                    index++;
                                }
                            } else if(index > 1 && txt.ToCharArray()[index] == ' ' && !issame) {
                                index++;
                            }
                        }
                    } else {
                        index = txt.Length;
                    }

                    mEditText.SetSelection(index);
                    // Cleared so the next callback regroups only if its own edit calls for it.
                    isChange = false;
                }
            }
        }
    }
}
