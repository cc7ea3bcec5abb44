/*
 * Supplies a default implementation of ISDKAgent for platform agents to derive from. Nearly every
 * member is an empty virtual method or returns a fixed value. The device queries (device id,
 * sub-channel, battery, CPU, available memory) and installApk delegate to SDKAgentTools. init
 * stores the callback handler through setSDKHandler, and subclasses then read _handler to report
 * results back. Subclasses override only what their platform supports; everything else keeps these
 * defaults.
 */
using SolmeVia.SDKAgent.Interface;
using UnityEngine;

namespace SolmeVia.SDKAgent.Agent
{
	public class BaseSDKAgent : ISDKAgent
	{
		/// <summary>
		/// Callback target for subclasses. It stays null until init or setSDKHandler is called,
		/// which is why DebugSDKAgent.share checks it before calling onCallSucceed.
		/// </summary>
		protected ISDKAgentHandler _handler;
		
		/// <summary>
		/// init goes through the virtual setSDKHandler rather than assigning _handler directly, so
		/// a subclass that overrides setSDKHandler also has its override run during init.
		/// </summary>
		public virtual void init(ISDKAgentHandler handler)
		{
			setSDKHandler(handler);
		}

		public virtual void setSDKHandler(ISDKAgentHandler handler)
		{
			_handler = handler;
		}

		/// <summary>
		/// The base agent handles no exit itself and reports false.
		/// </summary>
		public virtual bool SDKExit()
		{
			return false;
		}

		/// <summary>
		/// Returns a fixed channel id string. DebugSDKAgent replaces it with the handler's default
		/// channel.
		/// </summary>
		public virtual string getChannelId()
		{
			return "999999";
		}

		/// <summary>
		/// Delegates to SDKAgentTools. DebugSDKAgent calls this as its fallback when the handler's
		/// default device id is null or empty.
		/// </summary>
		public virtual string getDeviceID()
		{
			return SDKAgentTools.GetDeviceID();
		}

		public virtual string getSubChannelId()
		{
			return SDKAgentTools.GetSubChannelId();
		}

		/// <summary>
		/// No custom parameter by default, so callers receive an empty string rather than null.
		/// </summary>
		public virtual string getCustomParam()
        {
            return "";
        }
		
		public virtual void onAppPuase()
		{
		}

		public virtual void onAppResume()
		{
		}

		public virtual void login(string info)
		{

		}

		public virtual void logout()
		{
		}

		/// <summary>
		/// Returns true even though login and logout do nothing here, so an agent that does not
		/// override this always reports a logged-in state.
		/// </summary>
		public virtual bool isLogined()
		{
			return true;
		}

		/// <summary>
		/// Empty user id, consistent with login being a no-op.
		/// </summary>
		public virtual string getUserID()
		{
			return "";
		}

        public virtual void enterPlatform()
        {
		}

        public virtual void showToolBar(int align)
        {
		}

        public virtual void hideToolBar()
        {
		}

        public virtual void accountSwitch()
        {
		}

        public virtual void antiAddictionQuery()
        {
		}

        public virtual void realNameRegister()
        {
		}

        public virtual void submitLoginGameRole(string info)
        {
		}

		/// <summary>
		/// Empty order id, since payForProduct does nothing in the base agent.
		/// </summary>
		public virtual string getOrderId()
		{
			return "";
		}

		public virtual void payForProduct(string info)
		{
		}

		public virtual void startSession()
		{
		}

		public virtual void stopSession()
		{
		}

		public virtual void logError(string eventId, string logInfo)
		{
		}

		public virtual void logEvent(string eventId, string info)
		{
		}

		public virtual void setSessionContinueMillis(long millis)
		{
		}

		public virtual void setCaptureUncaughtException(bool isCollect)
		{
		}

		public virtual void logTimedEventBegin(string eventId)
		{
		}

		public virtual void logTimedEventEnd(string eventId)
		{
		}

		public virtual void setAccount(string info)
		{
		}

        public virtual void onChargeRequest(string info)
        {
        }

        public virtual void onChargeOnlySuccess(string info)
        {
		}

		public virtual void onChargeSuccess(string orderId)
		{
		}

		public virtual void onChargeFail(string info)
		{
		}

		public virtual void onPurchase(string info)
		{
		}

		public virtual void onUse(string info)
		{
		}

		public virtual void onReward(string info)
		{
		}

		public virtual void startLevel(string info)
		{
		}

		public virtual void finishLevel(string levelId)
		{
		}

		public virtual void failLevel(string info)
		{
		}

		public virtual void startTask(string info)
		{
		}

		public virtual void finishTask(string taskId)
		{
		}

		public virtual void failTask(string info)
		{

		}

        public virtual void adRegister(string userId)
        {
        }

        public virtual void adLogin(string userId)
        {
        }

        public virtual void adCreateRole(string info)
        {
        }

        public virtual void startPush()
        {
        }

        public virtual void closePush()
        {
        }

        public virtual void setAlias(string alias)
        {
        }

        public virtual void delAlias(string alias)
        {
        }

        public virtual void setTags(string info)
        {
        }

        public virtual void delTags(string info)
        {
        }

        public virtual void share(string info)
        {
		}

		/// <summary>
		/// Result callbacks are empty here; subclasses that drive an external SDK override them to
		/// react to success or failure codes.
		/// </summary>
		public virtual void onCallSucced(int action, int code, string result)
        {
        }

        public virtual void onCallFail(int action, int code, string result)
        {

        }

		/// <summary>
		/// This and the battery, CPU and memory queries below forward to SDKAgentTools, so they
		/// behave the same for every agent that does not override them.
		/// </summary>
		public virtual void installApk(string path)
		{
			SDKAgentTools.InstallApk(path);
		}

		public virtual float getCurBatteryPercent()
		{
			return SDKAgentTools.GetCurBatteryPercent();
		}

		public virtual string getCpuInfo()
		{
			return SDKAgentTools.GetCpuInfo();
		}

        public virtual void release()
        {
        }

        public virtual void uploadIcon()
        {
        }

        public virtual void uploadIconWithRoleId(string roleId, string url)
        {
        }

        public virtual void refreshPhotos(string path)
        {
        }

        public virtual void openOrCloseDownload(string flag)
        {
        }

        public virtual void getDownloadProportionInfo()
        {
        }

        public virtual void getIsSmallPackage()
        {
        }

        /// <summary>
        /// Returns the fixed string "0" rather than querying the network.
        /// </summary>
        public virtual string getNetWorkInfo()
        {
            return "0";
        }

        public virtual void addCustomerService(string url)
        {
        }

        public virtual string getAvailMemory()
        {
            return SDKAgentTools.GetAvailMemory();
        }
    }
}
