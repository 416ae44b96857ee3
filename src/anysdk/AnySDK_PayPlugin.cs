/*
 * Unity component that connects the game to the AnySDK payment plugin. Start gets the IAP
 * singleton and registers this object's IAPExternalCall as the receiver of payment results. The
 * static payForProduct maps the game's pay JSON onto the key names the plugin expects and starts a
 * purchase. The plugin handle is a static field set in Start, so the static methods work only
 * after some instance has started.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using SimpleJSON;

namespace anysdk
{
    public class AnySDK_PayPlugin : MonoBehaviour
    {
        private static AnySDKIAP _anysdkiap;

        void Start()
        {
            _anysdkiap = AnySDKIAP.getInstance();
            _anysdkiap.setListener(this, "IAPExternalCall");
        }

        void IAPExternalCall(string msg)
        {
            Debug.Log("IAPExternalCall(" + msg + ")");
            Dictionary<string, string> dict = AnySDKUtil.stringToDictionary(msg);
            // The message is split into a dictionary, and indexing a missing "code" or "msg" key
            // throws KeyNotFoundException.
            int code = Convert.ToInt32(dict["code"]);
            string content = dict["msg"];

            switch (code)
            {
                case 0:
                    // On code 0 the order id is logged for the first plugin id the plugin reports.
                    Debug.Log("IAPExternalCall(" + _anysdkiap.getOrderId(_anysdkiap.getPluginId()[0]) + ")");
                    break;
                case 1:
                    Debug.Log("支付失败回调");
                    break;
                case 2:
                    Debug.Log("支付取消回调");
                    break;
                case 3:
                    Debug.Log("支付超时回调");
                    break;
                case 4:
                    Debug.Log("支付信息不完整");
                    break;
                case 7:
                    break;
                default:
                    break;
            }

        }


        public static void getOrderId()
        {
            // An empty string is passed as the plugin id, and the result is only logged.
            string orderId = _anysdkiap.getOrderId(string.Empty);
            Debug.Log("AnySDK@ getOrder id " + orderId);
        }

        public static void payForProduct(string payjson)
        {
            Dictionary<string, string> _data = new Dictionary<string, string>();
            JSONNode node = JSONNode.Parse(payjson);
            // When parsing yields null, the empty map is still passed to payForProduct below.
            if(node != null)
            {

                _data["Product_Id"]      = node["productId"];  
                _data["Product_Name"]    = node["productName"];
                _data["Product_Price"]   = node["price"];  
                // Count, coin name, coin rate, balance and party name are fixed values; the other
                // keys come from the JSON.
                _data["Product_Count"]   = "1";  
                _data["Product_Desc"]    = node["productDesc"];  
                _data["Coin_Name"]       = "yb";
                _data["Coin_Rate"]       = "10";  
                _data["Role_Id"]         = node["roleID"]; 
                _data["Role_Name"]       = node["roleName"];  
                _data["Role_Grade"]      = node["roleLevel"]; 
                _data["Role_Balance"]    = "0"; 
                _data["Vip_Level"]       = node["vipLevel"];  
                _data["Party_Name"]      = "none";  
                _data["Server_Id"]       = node["zoneID"];  
                // The server name comes from the "lastLogin" server record, not from the pay JSON.
                _data["Server_Name"]     = SystemManager.GetServerByType("lastLogin")["siteName"].Value;
                _data["EXT"]             = node["chargetype"];

            }
            _anysdkiap.payForProduct(_data,string.Empty);
        }
    }
}
