// Stands in for MvvmCross.Platform.UI.MvxColor and MvxVisibility (MvvmCross 4.2).
namespace MvvmCross.Platform.UI
{
    public class MvxColor
    {
        public MvxColor(int red, int green, int blue, int alpha = 255)
        {
            R = red;
            G = green;
            B = blue;
            A = alpha;
        }

        public int R { get; private set; }
        public int G { get; private set; }
        public int B { get; private set; }
        public int A { get; private set; }
    }

    public enum MvxVisibility
    {
        Visible,
        Collapsed
    }
}
