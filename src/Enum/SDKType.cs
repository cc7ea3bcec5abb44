/*
 * String keys naming each kind of SDK agent, including debug.
 */
namespace SolmeVia.SDKAgent.Enum
{
	public class SDKType
	{
		public const string DEBUG = "debug";
		public const string GANYSDK = "ganysdk";
		public const string U8SDK = "u8sdk";
	}
}
