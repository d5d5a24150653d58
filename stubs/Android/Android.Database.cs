// Stand-in for Mono.Android's Android.Database namespace (the cursor of a download query).
// Types and members only; every member returns its default.

namespace Android.Database
{
	public interface ICursor
	{
		bool MoveToFirst ();
		int GetColumnIndex (string columnName);
		int GetInt (int columnIndex);
	}
}
