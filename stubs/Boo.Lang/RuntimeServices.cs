// Stand-in for the Boo.Lang runtime that UnityScript code compiled to C# calls: only the
// addition operator the scripts use. Its namespace also gives the scripts' `using Boo.Lang;`.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>
		/// UnityScript's + where one operand is not a number: both are joined as text.
		/// </summary>
		public static string op_Addition(object lhs, object rhs)
		{
			return string.Concat(lhs, rhs);
		}
	}
}
