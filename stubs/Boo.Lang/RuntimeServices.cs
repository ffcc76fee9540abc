// Stand-in for Boo's runtime (Boo.Lang), which no package registry serves: only the member the
// scripts call. Its namespace also gives the scripts' `using Boo.Lang;` something to name.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Boo's string + object: the string followed by the object's text.</summary>
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}
