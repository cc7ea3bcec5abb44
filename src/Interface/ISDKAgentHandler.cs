namespace SolmeVia.SDKAgent.Interface
{
	/// <summary>
	/// The game's side of an agent: it receives call results and supplies the defaults that a kit
	/// lacks. The game implements it and hands it in through init or setSDKHandler.
	/// </summary>
	public interface ISDKAgentHandler
	{
		void onCallSucceed(int action, int code, string result);
		string getDefaultChannel();
		string getDefaultDeviceID();
	}
}
