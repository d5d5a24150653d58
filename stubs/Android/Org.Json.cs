// Stand-in for Mono.Android's Org.Json namespace (JSONObject).
// Types and members only; every member returns its default.
using System;

namespace Org.Json
{
	public class JSONObject : Java.Lang.Object { }
}
