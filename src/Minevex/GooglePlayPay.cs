/*
 * Wraps a Java billing class through Unity's Android bridge, so game code can start
 * initialisation, purchases, purchase removal, inventory queries and a device-id lookup with plain
 * C# calls. Each public method passes a Java static method name and its arguments to one of two
 * private helpers. The helpers log and swallow any exception, so callers never see a failure, and
 * a call that returns a value falls back to the type's default.
 */
using System;
using UnityEngine;

namespace Minevex
{
    public class GooglePlayPay : MonoBehaviour
    {
        /// <summary>
        /// Created once per component and shared by both helpers, so every forwarded call targets
        /// the same Java class.
        /// </summary>
        private AndroidJavaClass javaClass;

        public GooglePlayPay()
        {
            //在构造方法中初始化java类
            javaClass =
                new AndroidJavaClass("com.minevex.game.billing.googleinappbilling.GooglePlayPay");
        }

        #region 封装方法

        /// <summary>
        /// 调用SDK包含返回值的静态方法
        /// </summary>
        /// <param name="method">方法名</param>
        /// <param name="param">参数</param>
        /// <typeparam name="T">返回类型</typeparam>
        private T SDKStaticCall<T>(string method, params object[] param)
        {
            try
            {
                return javaClass.CallStatic<T>(method, param);
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }

            // Reached only when the Java call threw, so for GetDeviceId the result is a null
            // string.
            return default(T);
        }

        /// <summary>
        /// 调用SDK不包含返回值的静态方法
        /// </summary>
        /// <param name="method">方法名</param>
        /// <param name="param">参数</param>
        private void SDKStaticCall(string method, params object[] param)
        {
            try
            {
                javaClass.CallStatic(method, param);
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }

        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            Debug.LogError("unitygooglepalypay init  start");
            SDKStaticCall("Init");
        }


        /// <summary>
        /// 支付
        /// </summary>
        public void Pay(string skuId)
        {
            // The SKU id string goes to Java unchanged, and the purchase outcome is not returned
            // by this call.
            SDKStaticCall("Pay", skuId);
        }

        /// <summary>
        /// 消除订单
        /// </summary>
        public void RemovePurchase(int check_type)
        {
            SDKStaticCall("Remove", check_type);
        }

        /// <summary>
        /// 查询库存可供消费的订单
        /// </summary>
        public void QueryPurchasesInApp()
        {
            SDKStaticCall("QueryPurchasesInApp");
        }

        public void Order()
        {
            SDKStaticCall("Order");
        }

        public string GetDeviceId()
        {
            Debug.LogError("GetDeviceId");
            return SDKStaticCall<string>("GetDeviceId");
        }
    }
}
