using System;
using UnityEngine;

/// <summary>
/// Payment stands for the store's billing, which is not part of this program: every purchase it is
/// asked for answers unpaid. Only a test's own call to SetPaymentAnswer may make it answer paid.
/// </summary>
public static partial class UIHelper
{
    static Func<string, bool> paymentAnswer;

    /// <summary>For tests: the answer the billing stand-in gives for a product id (null: unpaid).</summary>
    public static void SetPaymentAnswer(Func<string, bool> answer)
    {
        paymentAnswer = answer;
    }

    /// <summary>
    /// Buys productId (store offer storeId) through the store's billing; onEnd hears whether it was
    /// paid. The stand-in answers at once.
    /// </summary>
    public static void Payment(uint storeId, string productId, StoreLowData.DataInfo data, Action<bool> onEnd)
    {
        bool paid = paymentAnswer != null && paymentAnswer(productId);
        Debug.Log("billing: store offer " + storeId + " product " + productId + (paid ? " paid" : " unpaid"));
        onEnd(paid);
    }
}
