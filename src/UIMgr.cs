/*
 * The latest awakened instance becomes the shared one and caches the LoginPanel and GamePanel
 * children and the panel's UIGame, so both children must exist before it is added.
 */
using UnityEngine;

public class UIMgr : MonoBehaviour
{
    static UIMgr instance;
    public GameObject LoginPanel;
    public GameObject GamePanel;
    public UIGame uiGame;

    public static UIMgr GetInstance()
    {
        return instance;
    }

    void Awake()
    {
        instance = this;
        LoginPanel = transform.Find("LoginPanel").gameObject;
        GamePanel = transform.Find("GamePanel").gameObject;
        uiGame = GamePanel.GetComponent<UIGame>();
    }
}
