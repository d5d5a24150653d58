/*
 * Holds navigation target names as compile-time string constants, each value equal to its own
 * identifier.
 */
namespace PrivaRel.Core.Models
{
    public static class NavigationViewConstant
    {
        public const string LoginView = "LoginView";
        public const string MainView = "MainView";
        public const string OrderView = "OrderView";
        public const string HuodongDetailsView = "HuodongDetailsView";
        public const string StructureView = "StructureView";
        public const string FaXianView = "FaXianView";
        public const string WalletView = "WalletView";
        /// <summary>
        /// Dismiss is the only entry without a View suffix.
        /// </summary>
        public const string  Dismiss = "Dismiss";
        
    }
}
