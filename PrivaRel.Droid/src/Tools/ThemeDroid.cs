/*
 * Holds image file names as string constants grouped into two nested classes. Each is a
 * compile-time constant that callers reference instead of writing the file name.
 */
namespace PrivaRel.Droid.Tools
{
    class ThemeDroid
    {
        public class ImageUserLevel
        {
            public const string UNAUTHORIZED = "unauth.png";
            public const string DAREN = "tab_daren.png";
            public const string LARGEV = "tab_hongren.png";
            public const string SUPERSTAR = "tab_daka.png";
        }
        public class ImageTongGao
        {
            public const string MAIJIAXIU = "maijiaxiu.png";
            public const string DUANSHIPIN = "duanshipin.png";
            public const string PAISHE = "paishe.png";
            public const string ZHIBO = "zhibo.png";
        }
    }
}
