/*
 * Start builds the SDK configuration, initializes the SDK, attaches privacy and init callbacks,
 * starts ApmAgent and then registers login handlers. A successful login stores the open ID, starts
 * red-number polling, logs the user's fields and runs TestLogManager. TestLogManager sends sample
 * identifiers, events and report calls. A failed login is only logged.
 */
using System.Collections.Generic;
using ByteDance.Union;
using UnityEngine;


public class LunchStart : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Passed unchanged to the builder's AppID call.
        string appId = "Fk5+UCN8KBYtURttP0FUWiwMWB9Rcnh+TTpGKC4/WBVeCVJYRhM0XQFGRjtXXyVtSVJAIhBgKVhZXCo3YwJSWl0jGUwUOS4SdVQybTQTFXVfE0gwFCpXZABLQGR4OxpPDAoJGHVqOXoWAAFTZRRUATINb0QjdDxEXjcJdTFWAQFhTAZELC0/fE8AU3pkVC0DXRMCD0gUZglBDlxtHhYPGVkLB3RONXsFAl57NGQGQUZLdUI/VyguK10TVz85BQ19RhBUX0cpE0xdHxg6eHYBBXhcCEIH";

        string channel = "jrtt";
        // Each call sets one option on the builder, and Build turns them into the SDKConfig that
        // Init takes on the next step.
        SDKConfig lightGameConfig = new LightGameConfig.Builder()
                .AppID(appId)
                .AppName("我在月球有个矿")
                .AppCompanyName("draroro")
                .AppPrivacyTime(new PrivacyTime(2008,01,01),new PrivacyTime(2008,01,02))
                .AppCompanyRegisterAddress("示例省示例市")
                .Channel(channel)
                .Debug(false)
                .LoginMode(LightGameConfig.LoginMode.NORMAL)
                .OneKeyLogin(new LGOneKeyLoginConfig()
                                .setCMSetting("CM_APP_ID","CM_APP_KEY")
                                .setCUSetting("CU_APP_ID", "CU_APP_KEY")
                                .setCTSetting("CT_APP_ID","CT_APP_KEY")
            )
                .EnableFloatBall(true) //悬浮球开关
                .ShowDefaultLogo(false) //LOGO闪屏 开关
                .RequestNickSystem(true)
                .Build();
        // Init runs with the built config before the privacy and init callbacks are attached to
        // the helper's SDK instance on the next two lines.
        LightGameSDK.Init(lightGameConfig);
        ByteDance.Union.LightGameSdkHelper.LightGameSDK.SetPrivacyPolicyCallback(new LGPrivacyPolicyCallback());
        ByteDance.Union.LightGameSdkHelper.LightGameSDK.AddSdkInitCallback(new SdkInitCallback());
        ApmAgent.Init();
        // Called last in Start, so the login delegates are assigned only after the SDK and
        // ApmAgent have been initialized.
        Login();
    }


    /// <summary>
    /// Both callbacks only write the same log line; the iOS variant receives device, install and
    /// user IDs but does not use them.
    /// </summary>
    class SdkInitCallback : ILGSdkInitCallback
     {
         //Android 回调在初始化成功以后
         public void OnInitSuccess()
         {
             UnityEngine.Debug.Log("LightGameSdk init success");
         }
     
         //iOS 回调在初始化成功以后
         public void OniOSSdkInitSuccess(string deviceID, string installID, string ssID,string userUniqueID)
         {
             UnityEngine.Debug.Log("LightGameSdk init success");
         }
     }


    class LGPrivacyPolicyCallback : ILGPrivacyPolicyCallback
    {
        /// <summary>
        /// Returns five fixed Android permission names to the caller of this callback each time the
        /// user agrees. The names are not filtered by platform.
        /// </summary>
        public string[] onUserAgree()
        {
            UnityEngine.Debug.Log("onUserAgree");
            return new string[] { "android.permission.READ_PHONE_STATE",
                                "android.permission.WRITE_EXTERNAL_STORAGE",
                                "android.permission.READ_EXTERNAL_STORAGE",
                                "android.permission.ACCESS_COARSE_LOCATION",
                                "android.permission.ACCESS_FINE_LOCATION"
            };
        }
    }

    /// <summary>
    /// The two delegates are static members of LGAbsAccountService, so plain assignment replaces
    /// any handler set before rather than adding another one.
    /// </summary>
    void Login()
    {
        //第一步 游戏设置登录监听
        ByteDance.Union.LightGameSdkHelper.LightGameSDK.GetAccountService().InitListener();
        //第二步 游戏设置相关登录监听
        //监听 登录成功
        LGAbsAccountService.Login_Success_Callback = LoginSuccessCallback;
        //监听 登录失败
        LGAbsAccountService.Login_Fail_Callback = LoginFailCallback;
    }

    /// <summary>
    /// The OpenID is stored before polling and logging start. The log line joins every user field
    /// with commas and turns the three booleans into strings with ToString. TestLogManager runs
    /// again on every successful login.
    /// </summary>
    void LoginSuccessCallback(LGUser user, LGApiLoginType apiLoginType)
    {
        LiteDataUtil.SetOpenId(user.OpenID);
        LoginFunctionScript.pollingCustomerSystemRedNumberSample();
        Log.D("demo_login onSuc:" + user.NickName + "," + user.OpenID + "," + user.Avatar + ","
              + user.Mobile + "," + user.LoginType + "," + user.IsLogin.ToString() + ","
              + user.isRealNameVerified.ToString() + "," + user.isAdult.ToString() + ",apiLoginType = " + apiLoginType);
        TestLogManager();
    }

    /// <summary>
    /// Logs the error number, message and login type. Nothing is retried or shown to the user.
    /// </summary>
    void LoginFailCallback(LGSDKBaseResult baseResult, LGApiLoginType apiLoginType)
    {
        Log.D("demo_login OnFail:{" + baseResult.Errno + "} | errorMsg:{" + baseResult.ErrMsg + "-- apiLoginType = " + apiLoginType + "}");
    }

    /// <summary>
    /// Logs each identifier the log manager returns, then sends sample events whose payloads are
    /// JSON strings.
    /// </summary>
    private void TestLogManager()
    {
      
        Debug.Log("GetDid:" + LGLogManager.GetDid());
        Debug.Log("GetIid:" + LGLogManager.GetIid());
        Debug.Log("GetOpenUdid:" + LGLogManager.GetOpenUdid());
        Debug.Log("GetSsid:" + LGLogManager.GetSsid());
        Debug.Log("GetUdid:" + LGLogManager.GetUdid());
        Debug.Log("GetClientUdid:" + LGLogManager.GetClientUdid());
        
        Debug.Log("GetUserUniqueID:" + LGLogManager.GetUserUniqueID());
        // Sets the user unique ID to whatever GetDid returns at this moment, after the old value
        // has been logged on the line above.
        LGLogManager.SetUserUniqueID(LGLogManager.GetDid());
        
        LGLogManager.OnEventV3("event_key", "{\"key\":\"value\"}");
        
        LGLogManager.OnInternalEventV3("OnInternalEventV3_key", "{\"key\":\"value\"}", "second_appid", "second_appname", "product_type");
        
        LGLogManager.OnMiscEvent("OnMiscEvent_type", "{\"key\":\"value\"}");
        
        LGLogManager.ManualActivate();
        
        // A one-entry dictionary. Add would throw if the same key were added twice.
        Dictionary<string, string> headerInfo = new Dictionary<string, string>();
        headerInfo.Add("headerkey_test", "headerValue_test");

        LGLogManager.SetHeaderInfo(headerInfo);
        

        // Report calls with fixed sample arguments, passed as given; each call is independent of
        // the others.
        LGGameReportHelper.OnEventRegister("wechat",true);
        LGGameReportHelper.OnEventLogin("wechat",true);
        LGGameReportHelper.OnEventPurchase("type1","name1","id1",2,"channel1","renminbi",true,100);
        LGGameReportHelper.OnEventAccessAccount("wechat",true);
        LGGameReportHelper.OnEventQuest("quest1","quest_type_1","quest_name_1",3,true,"quest description 1");
        LGGameReportHelper.OnEventUpdateLevel(3);
        LGGameReportHelper.OnEventCreateGameRole("game role 1");
        LGGameReportHelper.OnEventCheckOut("content type 1","content_name 1", "content id 1",100, true, "gold", "renminbi",true,10000);
        LGGameReportHelper.OnEventAddToFavorite("content type 1","content_name 1", "content id 1", 100, true);
        LGGameReportHelper.OnEventAccessPaymentChannel("channel 11",true);
        LGGameReportHelper.OnEventAddCart("content type 1","content_name 1", "content id 1", 100, true);

        LGGameReportHelper.OnEventViewContent("content type 1","content_name 1", "content id 1");
    }

    
}
