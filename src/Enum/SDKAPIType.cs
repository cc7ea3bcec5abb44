/*
 * Integer codes for SDK API categories, kept as constants rather than an enum.
 */
namespace SolmeVia.SDKAgent.Enum
{
	public class SDKAPIType
	{
		public const int USER = 1;
		public const int PAY = 2;
		public const int PUSH = 3;
		public const int Plugin = 4;
	}
}
