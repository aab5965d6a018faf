// Stand-in for the platform SDK, which can't be had here: only the members that src/ calls. It keeps
// no server: the user agrees to the privacy policy at once, and each send is logged, not sent.
using System;
using System.Collections.Generic;
using UnityEngine;
using static ByteDance.Union.LGLogManager;

namespace ByteDance.Union
{
    public class SDKConfig { }

    public class LightGameConfig : SDKConfig
    {
        public enum LoginMode { NORMAL }

        public class Builder
        {
            public Builder AppID(string appId) => this;
            public Builder AppName(string name) => this;
            public Builder AppCompanyName(string name) => this;
            public Builder AppPrivacyTime(PrivacyTime start, PrivacyTime end) => this;
            public Builder AppCompanyRegisterAddress(string address) => this;
            public Builder Channel(string channel) => this;
            public Builder Debug(bool debug) => this;
            public Builder LoginMode(LightGameConfig.LoginMode mode) => this;
            public Builder OneKeyLogin(LGOneKeyLoginConfig config) => this;
            public Builder EnableFloatBall(bool enable) => this;
            public Builder ShowDefaultLogo(bool show) => this;
            public Builder RequestNickSystem(bool request) => this;
            public SDKConfig Build() => new LightGameConfig();
        }
    }

    public record PrivacyTime(int Year, int Month, int Day);

    public class LGOneKeyLoginConfig
    {
        public LGOneKeyLoginConfig setCMSetting(string appId, string appKey) => this;
        public LGOneKeyLoginConfig setCUSetting(string appId, string appKey) => this;
        public LGOneKeyLoginConfig setCTSetting(string appId, string appKey) => this;
    }

    public interface ILGSdkInitCallback
    {
        void OnInitSuccess();
        void OniOSSdkInitSuccess(string deviceID, string installID, string ssID, string userUniqueID);
    }

    public interface ILGPrivacyPolicyCallback
    {
        string[] onUserAgree();
    }

    public class LightGameSDK
    {
        private static bool initialised;

        public static void Init(SDKConfig config) => initialised = true;

        public void SetPrivacyPolicyCallback(ILGPrivacyPolicyCallback callback) =>
            Debug.Log("requests permissions: " + string.Join(", ", callback.onUserAgree()));

        // The Android path: OnInitSuccess, once Init has run.
        public void AddSdkInitCallback(ILGSdkInitCallback callback)
        {
            if (initialised) callback.OnInitSuccess();
        }

        public LGAbsAccountService GetAccountService() => new LGAbsAccountService();

        // No customer-service server here: nothing is unread.
        public void PollingCustomerSystemRedNumber(Action<int> callback) => callback(0);
    }

    public static class LightGameSdkHelper
    {
        public static readonly LightGameSDK LightGameSDK = new LightGameSDK();
    }

    public static class ApmAgent
    {
        public static void Init() { }
    }

    public enum LGApiLoginType { Default }

    public class LGUser
    {
        public string OpenID, NickName, Avatar, Mobile;
        public int LoginType;
        public bool IsLogin, isRealNameVerified, isAdult;
    }

    public class LGSDKBaseResult
    {
        public int Errno;
        public string ErrMsg;
    }

    public class LGAbsAccountService
    {
        public static Action<LGUser, LGApiLoginType> Login_Success_Callback;
        public static Action<LGSDKBaseResult, LGApiLoginType> Login_Fail_Callback;

        public void InitListener() { }
    }

    public static class Log
    {
        public static void D(string message) => Debug.Log(message);
    }

    public static class LiteDataUtil
    {
        internal static string OpenId;

        public static void SetOpenId(string openId) => OpenId = openId;
    }

    public static class LGLogManager
    {
        private static readonly string[] ids = Array.ConvertAll(new string[6], _ => Guid.NewGuid().ToString("N"));
        private static string userUniqueID;

        public static string GetDid() => ids[0];
        public static string GetIid() => ids[1];
        public static string GetOpenUdid() => ids[2];
        public static string GetSsid() => ids[3];
        public static string GetUdid() => ids[4];
        public static string GetClientUdid() => ids[5];
        public static string GetUserUniqueID() => userUniqueID;
        public static void SetUserUniqueID(string id) => userUniqueID = id;

        public static void OnEventV3(params object[] values) => Send(nameof(OnEventV3), values);
        public static void OnInternalEventV3(params object[] values) => Send(nameof(OnInternalEventV3), values);
        public static void OnMiscEvent(params object[] values) => Send(nameof(OnMiscEvent), values);
        public static void ManualActivate() => Send(nameof(ManualActivate));
        public static void SetHeaderInfo(Dictionary<string, string> headerInfo) => Send(nameof(SetHeaderInfo), string.Join(",", headerInfo));

        internal static void Send(string eventName, params object[] values) =>
            Debug.Log("send " + eventName + " " + string.Join(",", values) + " openId=" + LiteDataUtil.OpenId + " userUniqueID=" + userUniqueID);
    }

    public static class LGGameReportHelper
    {
        public static void OnEventRegister(params object[] values) => Send(nameof(OnEventRegister), values);
        public static void OnEventLogin(params object[] values) => Send(nameof(OnEventLogin), values);
        public static void OnEventPurchase(params object[] values) => Send(nameof(OnEventPurchase), values);
        public static void OnEventAccessAccount(params object[] values) => Send(nameof(OnEventAccessAccount), values);
        public static void OnEventQuest(params object[] values) => Send(nameof(OnEventQuest), values);
        public static void OnEventUpdateLevel(params object[] values) => Send(nameof(OnEventUpdateLevel), values);
        public static void OnEventCreateGameRole(params object[] values) => Send(nameof(OnEventCreateGameRole), values);
        public static void OnEventCheckOut(params object[] values) => Send(nameof(OnEventCheckOut), values);
        public static void OnEventAddToFavorite(params object[] values) => Send(nameof(OnEventAddToFavorite), values);
        public static void OnEventAccessPaymentChannel(params object[] values) => Send(nameof(OnEventAccessPaymentChannel), values);
        public static void OnEventAddCart(params object[] values) => Send(nameof(OnEventAddCart), values);
        public static void OnEventViewContent(params object[] values) => Send(nameof(OnEventViewContent), values);
    }
}
