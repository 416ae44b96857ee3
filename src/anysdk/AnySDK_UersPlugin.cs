/*
 * Unity component that connects the game to the AnySDK user plugin. Start gets the user singleton
 * and registers UserExternalCall, which maps callback codes to actions. Code 0 marks the SDK as
 * ready, code 2 passes login data to PlatformSdkManager, and codes 7 and 15 send the game back
 * through a fresh join or an account change. The static methods wrap plugin functions; all of them
 * except login first check isFunctionSupported, so an unsupported call does nothing. The plugin
 * handle and the ready flag are statics set here, so login can proceed only after an instance has
 * started and init has reported success.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using SimpleJSON;

namespace anysdk
{
    public class AnySDK_UersPlugin : MonoBehaviour
    {
        /// <summary>
        /// This flag is set only by the init-success callback (code 0) and is never cleared in this
        /// class, so it marks that the SDK has initialized rather than that a user is logged in.
        /// </summary>
        private static bool islogin = false;
        private static AnySDKUser _SDKUser;

        void Start()
        {
            _SDKUser = AnySDKUser.getInstance();
            _SDKUser.setListener(this, "UserExternalCall");
        }
        void UserExternalCall(string msg)
        {
            Debug.Log("UserExternalCall(" + msg + ")");
            Dictionary<string, string> dict = AnySDKUtil.stringToDictionary(msg);
            // Missing "code" or "msg" keys make the dictionary indexer throw KeyNotFoundException.
            int code = Convert.ToInt32(dict["code"]);
            string content = dict["msg"];
            switch (code)
            {
                case 0:
                    islogin = true;
                    Debug.Log("初始化SDK成功回调");
                    break;
                case 1:
                    Debug.Log("初始化SDK失败回调");
                    break;
                case 2:
                    Debug.Log("登陆成功回调");
                    // The callback's msg text is passed unchanged to PlatformSdkManager as the
                    // login result.
                    PlatformSdkManager.Instance.OnLoginSuccess(content);

                    break;
                case 3:
                // Codes 3, 5 and 6 share this branch and are only logged.
                case 5:
                case 6:
                    Debug.Log("登陆失败回调");
                    break;
                case 7:
                    // If the login panel exists, the logout callback runs and then the game
                    // rejoins; otherwise SdkChangeAccount runs. The CharacterBuilder branch and
                    // the else branch do the same thing, so only the LoginPanel check changes the
                    // outcome.
                    if (LoginPanel.Instance != null)
                    {
                        PlatformSdkManager.Instance.LogOutCallBack();
                        SystemManager.instance.DoJoinGameEx();
                    }else if(CharacterBuilder.instance != null)
                        SystemManager.instance.SdkChangeAccount();
                    else
                    {
                        SystemManager.instance.SdkChangeAccount();

                    }
                    Debug.Log("登出成功回调");
                    break;
                case 8:
                    Debug.Log("登出失败回调");
                    break;
                case 9:
                    Debug.Log("平台中心进入回调");
                    break;
                case 10:
                    Debug.Log("平台中心退出回调");
                    break;
                case 11:
                    Debug.Log("暂停界面回调");
                    break;
                case 12:
                    Debug.Log("退出游戏回调");
                    break;
                case 13:
                   Debug.Log("防沉迷查询回调");
                    break;
                case 14:
                    Debug.Log("实名注册回调");
                    break;
                case 15:
                    // Account-switch success takes exactly the same path as logout success in code
                    // 7.
                    if (LoginPanel.Instance != null)
                    {
                        PlatformSdkManager.Instance.LogOutCallBack();
                        SystemManager.instance.DoJoinGameEx();
                    }
                    else if (CharacterBuilder.instance != null)
                        SystemManager.instance.SdkChangeAccount();
                    else
                    {
                        SystemManager.instance.SdkChangeAccount();

                    }
                    Debug.Log("切换账号成功回调");
                    break;
                case 16:
                    Debug.Log("切换账号失败回调");
                    break;
                case 17:
                    Debug.Log("应用汇  悬浮窗点击粮饷按钮回调");
                    break;
                default:
                    break;
            }
        }

        public static void login()
        {
            if (islogin)
            {
                Dictionary<string, string> userInfoDics = new Dictionary<string, string>();
                // The timestamp is filled only when it is still 0, so every later login sends the
                // same first-login time instead of the current time.
                if(SystemManager._time==0)
                    SystemManager._time = (uint)TimerManager.ConvertDateTimeInt(DateTime.Now);
                userInfoDics["time"] = SystemManager._time.ToString();
                // The login call is made only once init has succeeded; before that it is skipped
                // and only logged.
                _SDKUser.login(userInfoDics);
            }
            else
            {
                Debug.Log("islogin is false");
            }
        }

        public static void logout()
        {
            if (_SDKUser.isFunctionSupported("logout"))
            {
                _SDKUser.callFuncWithParam("logout");
            }

        }
        /// <summary>
        /// 账号切换
        /// </summary>
        public static void accountSwitch()
        {
            if (_SDKUser.isFunctionSupported("accountSwitch"))
            {
                _SDKUser.callFuncWithParam("accountSwitch");
            }
        }


        public static void submitLoginGameRole(string roleJson)
        {
            JSONNode node = JSONNode.Parse(roleJson);
            // When parsing yields null, nothing is submitted.
            if(node != null)
            {
                
                if (_SDKUser.isFunctionSupported("submitLoginGameRole"))
                {
                    Dictionary<String, String> playerInfoDict = new Dictionary<String, String>();
                    // dataType is 3 minus sendtype, so sendtype 1 gives 2 and sendtype 2 gives 1.
                    // int.Parse throws if sendtype is missing or not numeric.
                    int result = 3 - int.Parse(node["sendtype"]);
                    playerInfoDict["dataType"] =result.ToString();  /** 必传类型，如果不知道是角色创建还是角色登入传1  */
                    playerInfoDict["roleId"] = node["roleid"]; /** 必传类型，游戏当前角色的ID以便在AnySDK的后台检验当前角色是否合法性  */
                    playerInfoDict["roleName"] = node["rolename"]; /** 必传类型，游戏当前角色的名称，如果起名含有半角的分号;请用全角分号；代替防止解析出问题  */
                    playerInfoDict["roleLevel"] = node["rolelevel"]; /** 必传类型，游戏当前角色的等级  */
                    playerInfoDict["zoneId"] = node["serverid"]; /** 必传类型，当前角色所在游戏内的区服ID  */
                    playerInfoDict["zoneName"] = node["servername"]; /** 必传类型，当前角色所在游戏内的区服名称  */
                    playerInfoDict["balance"] = "0";   /** 必传类型，当前角色所拥有的币，如果是区服先填”0"  */
                    playerInfoDict["partyName"] = "none"; /** 必传类型，当前玩家所属帮派，如果没有先填”none"  */
                    // The VIP level comes from the loaded character, not from the JSON, so a
                    // character must already be loaded.
                    playerInfoDict["vipLevel"] = PlayerManager.characterInfo.vip.ToString();/** 必传类型，玩家的vip等级，如果没有先填”0"  */
                    playerInfoDict["roleCTime"] = node["roleCreateTime"]; /** 必传类型，游戏中订单列表创角色创建时间  */
                    playerInfoDict["roleLevelMTime"] = node["roleLevelMTime"]; /** 必传类型，游戏中订单列表角色等级变化时间*/
                    AnySDKParam param = new AnySDKParam(playerInfoDict);
                    _SDKUser.callFuncWithParam("submitLoginGameRole", param);
                }
            }
            
        }
        
        public static void enterPlatform()
        {
            if (_SDKUser.isFunctionSupported("enterPlatform"))
            {
                _SDKUser.callFuncWithParam("enterPlatform");
            }
        }
        /// <summary>
        /// show
        /// </summary>
        /// <param name="align"></param>
        public static void showToolBar(ToolBarPlace align)
        {
            if (_SDKUser.isFunctionSupported("showToolBar"))
            {
                // The toolbar place is passed to the plugin as its integer value.
                AnySDKParam param = new AnySDKParam((int)align);
                _SDKUser.callFuncWithParam("showToolBar", param);
            }
        }

        public static void hideToolBar()
        {
            if (_SDKUser.isFunctionSupported("hideToolBar"))
            {
                _SDKUser.callFuncWithParam("hideToolBar");
            }
        }
        /// <summary>
        /// 防沉迷查询 qihu rsg jinli
        /// </summary>
        public static void antiAddictionQuery()
        {
            if (_SDKUser.isFunctionSupported("antiAddictionQuery"))
            {
                _SDKUser.callFuncWithParam("antiAddictionQuery");
            }
        }
        /// <summary>
        /// 实名注册 qihu rsg jinli 
        /// </summary>
        public static void realNameRegister()
        {
            if (_SDKUser.isFunctionSupported("realNameRegister"))
            {
                _SDKUser.callFuncWithParam("realNameRegister");
            }
        }
    }
}
