using System;
using System.IO;
using ByteDance.Union;
using UnityEngine;
using Xunit;

// One class, so the tests that capture the console run one at a time.
public class ScriptTests
{
    public class NoCanvasScript : CommonCanvasScript<NoCanvasScript>
    {
        public Transform Canvas => _commonCanvasTransform;
    }

    public class CanvasScript : CommonCanvasScript<CanvasScript>
    {
        public Transform Canvas => _commonCanvasTransform;
    }

    private static string Run(params string[] args)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString();
    }

    [Fact]
    public void StartInitialisesTheSdk() => Assert.Contains("LightGameSdk init success", Run());

    [Fact]
    public void PrivacyAgreementRequestsTheFivePermissions()
    {
        string output = Run();
        Assert.Contains("onUserAgree", output);
        Assert.Contains("requests permissions: android.permission.READ_PHONE_STATE, android.permission.WRITE_EXTERNAL_STORAGE, "
            + "android.permission.READ_EXTERNAL_STORAGE, android.permission.ACCESS_COARSE_LOCATION, android.permission.ACCESS_FINE_LOCATION\n", output);
    }

    [Fact]
    public void EachLoginLogsItsUserAndSendsWithItsOpenId()
    {
        string[] logins = Run("alice:Alice", "bob:Bob").Split("CustomerSystemRedNumber:");
        string deviceId = LGLogManager.GetDid();
        Assert.StartsWith("0\ndemo_login onSuc:Alice,alice,", logins[1]);
        Assert.Contains("GetDid:" + deviceId + "\n", logins[1]);
        Assert.Contains("GetUserUniqueID:\n", logins[1]);
        Assert.Contains("GetUserUniqueID:" + deviceId + "\n", logins[2]);
        Assert.Equal(17, logins[1].Split("openId=alice ").Length - 1);
        Assert.Equal(17, logins[2].Split("openId=bob ").Length - 1);
    }

    [Fact]
    public void FailedLoginLogsErrnoAndMessage() =>
        Assert.Contains("demo_login OnFail:{1001} | errorMsg:{user cancelled-- apiLoginType = Default}", Run("--fail", "1001", "user cancelled"));

    [Fact]
    public void CanvasScriptTakesTheCommonCanvasTransformOnlyWhereOneIsMade()
    {
        Assert.Null(NoCanvasScript.Instance.Canvas);
        GameObject commonCanvas = new GameObject("CommonCanvas(Clone)");
        Assert.Same(commonCanvas.transform, CanvasScript.Instance.Canvas);
        Assert.Same(CanvasScript.Instance, CanvasScript.Instance);
    }
}
