// Stand-in for Boo's runtime (Boo.Lang), which the package registry does not serve: only the
// member that the scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Boo's string + value: the string followed by the value's text.</summary>
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}
