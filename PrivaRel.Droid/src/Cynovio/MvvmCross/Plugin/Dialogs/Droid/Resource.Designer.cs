#pragma warning disable 1591

namespace Cynovio.MvvmCross.Plugin.Dialogs.Droid
{
    // The library's resource ids; the app copies its own ids into them at start (PrivaRel.Droid.Resource.UpdateIdValues).
    public partial class Resource
    {
        public partial class Animation
        {
            public static int pophidden_anim, popshow_anim;
        }
        public partial class Attribute
        {
            public static int ahBarColor, ahBarLength, ahBarWidth, ahCircleColor, ahDelayMillis, ahRadius, ahRimColor,
                ahRimWidth, ahSpinSpeed, ahText, ahTextColor, ahTextSize;
        }
        public partial class Color
        {
            public static int confirm_dialog_cancelbutton_color, confirm_dialog_okbutton_color,
                confirm_input_dialog_title_color, def_gray_color, def_hint_color, def_light_color, def_text_color;
        }
        public partial class Dimension
        {
            public static int comfirm_dialog_msg_textsize, comfirm_dialog_title_textsize;
        }
        public partial class Drawable
        {
            public static int bottom_leftright_corneradius_selector, close, confirm_dialogs_button_selector,
                confirm_dialogs_red_button_selector, confirm_input_dialog_top_leftright_corneradius,
                default_layout_background, edittext_background, ic_errorstatus, ic_successstatus, red_button_selector,
                roundedbg, roundedbgdark, cynovio_mvvmcross_plugin_dialogs_actionsheet_corneradius_selector,
                cynovio_mvvmcross_plugin_dialogs_actionsheet_group,
                cynovio_mvvmcross_plugin_dialogs_actionsheet_selector, top_leftright_corneradius_selector;
        }
        public partial class Id
        {
            public static int cancelBtn, closeImage, contentEditView, loadingImage, loadingProgressBar,
                loadingProgressWheel, message, passwordInputlayout, sureBtn, textViewStatus, title, titleTextView;
        }
        public partial class Layout
        {
            public static int confirm_input_dialog, loading, loadingimage, loadingprogress, prompt_dialog,
                pwd_input_dialog;
        }
        public partial class String
        {
            public static int ApplicationName, library_name;
        }
        public partial class Style
        {
            public static int cynovio_dialog_animation, cynovio_dialog_no_anim_theme, cynovio_dialog_theme;
        }
        public partial class Styleable
        {
            public static int[] ProgressWheel;
            public static int ProgressWheel_ahBarColor, ProgressWheel_ahBarLength, ProgressWheel_ahBarWidth,
                ProgressWheel_ahCircleColor, ProgressWheel_ahDelayMillis, ProgressWheel_ahRadius,
                ProgressWheel_ahRimColor, ProgressWheel_ahRimWidth, ProgressWheel_ahSpinSpeed, ProgressWheel_ahText,
                ProgressWheel_ahTextColor, ProgressWheel_ahTextSize;
        }
    }
}
#pragma warning restore 1591
