/*
 * Builds the login-phase requests and sends each through NetworkManager.ClientHandle.Send: account
 * login, gender, career and camp choice, loading or deleting a player, and two notices with no
 * fields. Each method makes a fresh message, copies its arguments in and sends it at once. No
 * state is kept here, so the order of the steps is left to the callers.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

public class CServicesLogin
{
    public static void SendUserLoginNew(string userName_, uint time, string sign, string site)
    {
        obretix_wwC_USER_LOGIN_NEW body = new obretix_wwC_USER_LOGIN_NEW();
        // Key is always sent as an empty string rather than left unset.
        body.Key = string.Empty;
        body.UserName = userName_;
        // The uint time is cast to int. In an unchecked context, a value above int.MaxValue wraps
        // negative, so 4294967295 would be sent as -1.
        body.Time = (int)time;
        body.Sign = sign;
        body.Site = site;

        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendSelectGender(int sex_, string name_, int career)
    {
        obretix_wwC_SELECT_GENDER body = new obretix_wwC_SELECT_GENDER();
        body.Gender = sex_;
        body.Name = name_;
        body.Career = career;

        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendSelectCareer(int career_)
    {
        obretix_wwC_SELECT_CAREER body = new obretix_wwC_SELECT_CAREER();
        body.Career = career_;

        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendSelectCamp(int camp_, uint random)
    {
        obretix_wwC_SELECT_CAMP body = new obretix_wwC_SELECT_CAMP();
        body.Camp = camp_;
        // This is the same uint-to-int cast as the login time: the value is reinterpreted, not
        // range-checked.
        body.RandomCamp = (int)random;

        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendUserRequestDataNew(int playerID_)
    {
        obretix_wwC_USER_REQUEST_DATA_NEW body = new obretix_wwC_USER_REQUEST_DATA_NEW();
        body.PlayerID = playerID_;

        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendUserDeletePlayer(int playerID_)
    {
        obretix_wwC_USER_DELETE_PLAYER body = new obretix_wwC_USER_DELETE_PLAYER();
        body.PlayerID = playerID_;

        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendRegisterPreventIndulge()
    {
        obretix_wwC_REGISTER_PREVENT_INDULGE body = new obretix_wwC_REGISTER_PREVENT_INDULGE();
        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendLogComeInGame()
    {
        obretix_wwC_LOG_COMEIN_GAME body = new obretix_wwC_LOG_COMEIN_GAME();
        NetworkManager.ClientHandle.Send(body);
    }
}
