/*
 * Declares every call a game can make on an agent: lifecycle, account and payment, analytics,
 * attribution, push, sharing and device queries. Most calls take their details as one string,
 * which the example and tests pass as "{}". Results that are not returned come back through the
 * handler given to init or setSDKHandler.
 */
namespace SolmeVia.SDKAgent.Interface
{
	/// <summary>
	/// The calls a game makes on a kit agent; BaseSDKAgent answers each with a safe default.
	/// </summary>
	public interface ISDKAgent
	{
		void init(ISDKAgentHandler handler);
		/// <summary>
		/// Replaces the handler; in the tests, later channel queries read the new one.
		/// </summary>
		void setSDKHandler(ISDKAgentHandler handler);
		bool SDKExit();
		string getChannelId();
		/// <summary>
		/// The tests expect the handler's id, or the device identifier when the handler gives null
		/// or "" or when no handler is set.
		/// </summary>
		string getDeviceID();
		string getSubChannelId();
		string getCustomParam();
		void onAppPuase();
		void onAppResume();
		void login(string info);
		void logout();
		bool isLogined();
		string getUserID();
		void enterPlatform();
		void showToolBar(int align);
		void hideToolBar();
		void accountSwitch();
		void antiAddictionQuery();
		void realNameRegister();
		void submitLoginGameRole(string info);
		string getOrderId();
		void payForProduct(string info);
		void startSession();
		void stopSession();
		void logError(string eventId, string logInfo);
		void logEvent(string eventId, string info);
		void setSessionContinueMillis(long millis);
		void setCaptureUncaughtException(bool isCollect);
		void logTimedEventBegin(string eventId);
		void logTimedEventEnd(string eventId);
		void setAccount(string info);
		void onChargeRequest(string info);
		void onChargeOnlySuccess(string info);
		void onChargeSuccess(string orderId);
		void onChargeFail(string info);
		void onPurchase(string info);
		void onUse(string info);
		void onReward(string info);
		void startLevel(string info);
		void finishLevel(string levelId);
		void failLevel(string info);
		void startTask(string info);
		void finishTask(string taskId);
		void failTask(string info);
		void adRegister(string userId);
		void adLogin(string userId);
		void adCreateRole(string info);
		void startPush();
		void closePush();
		void setAlias(string alias);
		void delAlias(string alias);
		void setTags(string info);
		void delTags(string info);
		void share(string info);
		void onCallSucced(int action, int code, string result);
		void onCallFail(int action, int code, string result);
		void installApk(string path);
		/// <summary>
		/// On the percent scale: a battery level of 0.5 reads as 50 in the tests.
		/// </summary>
		float getCurBatteryPercent();
		string getCpuInfo();
		void release();
		void uploadIcon();
		void uploadIconWithRoleId(string roleId, string url);
		void refreshPhotos(string path);
		void openOrCloseDownload(string flag);
		void getDownloadProportionInfo();
		void getIsSmallPackage();
		string getNetWorkInfo();
		void addCustomerService(string url);
		/// <summary>
		/// Returned as text; the tests expect the engine's systemMemorySize in MB.
		/// </summary>
		string getAvailMemory();
	}
}
