/*
 * Groups UI constants by kind. Icon holds private-use Unicode characters next to plain Chinese
 * labels, Color holds hex colour strings, Image holds image file names, and ButtonType lists
 * button styles. Everything is a const or an enum member, so callers read the values without an
 * instance.
 */
namespace PrivaRel.Core
{
	public class Theme
	{

        /// <summary>
        /// The constructor does nothing; only the nested types carry data.
        /// </summary>
        public Theme()
        {

        }

		public class Icon
		{
            /// <summary>
            /// Const values are copied into each referencing assembly at compile time, so changing
            /// one means rebuilding the code that uses it.
            /// </summary>
            public const string HEAD_BACK = "\ue602";
            public const string SHARE = "\ue60e";
            public const string SHARE_NEW = "\ue634";
            public const string CANCEL = "取消";
            public const string CLOSE = "\ue663";
            public const string HELP = "\ue609";
            public const string SKIP = "跳过";
            public const string EDIT = "\ue61b";
            public const string SETTING = "\ue61a";
            public const string SAVE = "保存";
            public const string SUBMIT = "提交";
            public const string PHOTO = "相册";
            public const string MORE = "更多";
            public const string MANAGE = "管理";

            public const string SUCCESS = "\ue638";
            public const string FAIL = "\ue62f";

            //等级会员
            public const string GRADE1 = "\ue644";
            public const string GRADE2 = "\ue645";
            public const string GRADE3 = "\ue646";
            public const string GRADE4 = "\ue647";
            public const string GRADE5 = "\ue648";
            public const string GRADE6 = "\ue649";
            public const string GRADE7 = "\ue64a";
            //达人
            public const string DAREN = "\ue669";
            //大V
            public const string LARGEV = "\ue66b";
            //超级红人
            public const string SUPERSTAR = "\ue66a";

            public const string EXPIRED = "\ue65d";
            public const string UNEXPIRED = "\ue62a";
		}

		public class Color
		{
			/// <summary>
			/// Colours are #rrggbb strings; DISABLE, ICON_STIFF and FAIL all name the same grey,
			/// differing only in letter case.
			/// </summary>
			public const string MAIN = "#fe5151";
			public const string DISABLE = "#D2D2D2";
            public const string ICON_STIFF = "#d2d2d2";
            public const string ICON_LIVELY = "#c6c6c6";
			public const string H1 = "#222222";
			public const string H2 = "#666666";
			public const string WEAK = "#aaaaaa";
			public const string SUCCESS = "#36CD80";
			public const string FAIL = "#D2D2D2";

			public const string WHITE = "#ffffff";
		}

        public class Image
        {
            /// <summary>
            /// File names only, with no directory part.
            /// </summary>
            public const string UNAUTHORIZED = "unauth.png";
            public const string DAREN = "daren.png";
            public const string LARGEV = "largev.png";
            public const string SUPERSTAR = "superstar.png";

            public const string MAIJIAXIU = "maijiaxiu.png";
            public const string DUANSHIPIN = "duanshipin.png";
            public const string PAISHE = "paishe.png";
            public const string ZHIBO = "zhibo.png";
        }

		/// <summary>
		/// Members take the default values 0 to 5 in declaration order, so inserting one shifts the
		/// numbers of those after it.
		/// </summary>
		public enum ButtonType
		{
			LongButton,
			LongButtonDisable,
			CancelButton,
			OkButton,
			GhostButton,
			LittleButton
		}
	}
}
