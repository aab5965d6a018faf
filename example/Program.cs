using ByteDance.Union;
using UnityEngine;

/// <summary>
/// The start, doing the host's part: Unity's runs LunchStart's Start; the SDK's hands in each argument
/// OpenID:NickName as a successful login and --fail ERRNO MESSAGE as a failed one.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        GameObject gameObject = new GameObject("LunchStart");
        gameObject.AddComponent<LunchStart>();
        gameObject.SendMessage("Start");
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--fail")
            {
                LGSDKBaseResult result = new LGSDKBaseResult { Errno = int.Parse(args[++i]), ErrMsg = args[++i] };
                LGAbsAccountService.Login_Fail_Callback(result, LGApiLoginType.Default);
                continue;
            }
            string[] login = args[i].Split(':', 2);
            LGUser user = new LGUser { OpenID = login[0], NickName = login[1], IsLogin = true };
            LGAbsAccountService.Login_Success_Callback(user, LGApiLoginType.Default);
        }
    }
}
