using UnityEngine;

/// <summary>
/// Login samples: asks the SDK for the customer-service red-dot number.
/// </summary>
public class LoginFunctionScript : MonoBehaviour
{
    public static void pollingCustomerSystemRedNumberSample()
    {
        ByteDance.Union.LightGameSdkHelper.LightGameSDK.PollingCustomerSystemRedNumber(redNumber =>
            Debug.Log("CustomerSystemRedNumber:" + redNumber));
    }
}
