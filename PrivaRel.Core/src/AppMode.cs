/*
 * Lists the four modes the app can run in.
 */
namespace PrivaRel.Core
{
	public enum AppMode  { Release, Prerelease, Test, Local}
}
