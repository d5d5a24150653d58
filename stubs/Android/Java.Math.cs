// Stand-in for Mono.Android's Java.Math namespace (BigDecimal).
// Types and members only; every member returns its default.

namespace Java.Math
{
	public enum RoundOptions { HalfUp = 4 }

	public class BigDecimal : Java.Lang.Object
	{
		public BigDecimal (string val) {}
		public BigDecimal (double val) {}
		public BigDecimal SetScale (int newScale, RoundOptions roundingMode) => null;
		public string ToPlainString () => null;
	}
}
