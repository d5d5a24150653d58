using PrivaRel.Core.Services;

namespace PrivaRel.Droid.Services {
    public class Clipboard : IClipboard {
      
    }
}
