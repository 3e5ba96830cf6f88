// Stand-ins for NGUI's UIEventListener, the Facebook sign-in (it keeps whether one is signed in) and PoolManager's namespace.
using System;
using UnityEngine;

namespace PathologicalGames
{
}

public class UIEventListener : MonoBehaviour
{
    public Action<GameObject> onClick;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        return listener != null ? listener : go.AddComponent<UIEventListener>();
    }

    void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }
}

public class FacebookManager
{
    public static FacebookManager instance = new FacebookManager();
    public bool isLogin;

    public void UnLoginFacebook()
    {
        isLogin = false;
    }
}
