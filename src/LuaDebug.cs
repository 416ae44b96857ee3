/*
 * Writes a message to the Unity console at a severity chosen by an integer code.
 */
using UnityEngine;

public class LuaDebug{

    public LuaDebug()
    {

    }

    /// <summary>
    /// Code 1 logs info, 2 logs an error and 3 a warning; any other value falls back to info.
    /// </summary>
    public static void Log(string contents_, int type_ = 1)
    {
        switch (type_)
        {
            case 1:
                Debug.Log(contents_);
                break;
            case 2:
                Debug.LogError(contents_);
                break;
            case 3:
                Debug.LogWarning(contents_);
                break;
            default:
                Debug.Log(contents_);
                break;
        }
    }
}
