/*
 * Handles the sign-out confirm button by logging out of Facebook, showing the login panel and
 * hiding this panel. If the game panel is active, it also marks the match over, reconnects login,
 * closes any open match-making and gameplay sockets, clears the rank list and resets game state.
 */
using UnityEngine;

using PathologicalGames;
/*
 * 点击“退出登陆”
 */
public class UISignout : MonoBehaviour {

    GameObject confirm;

	void Awake () {
        // Needs a child named confirm; Find returns null otherwise, and reading gameObject then
        // throws.
        confirm = this.transform.Find("confirm").gameObject;
        UIEventListener.Get(confirm).onClick = SignOut;
    }

    public void SignOut(GameObject go) {

        FacebookManager.instance.UnLoginFacebook();
        UIMgr.GetInstance().LoginPanel.SetActive(true);
        // 如果正在游戏中点登出按钮，需要主动关闭网络等作处理。
        if (UIMgr.GetInstance().GamePanel.activeSelf)
        {
            MessageProcesser_GamePlay.Instance.isGameOver = true;
            MessageProcesser_Login.Instance.Connect();

            // Each socket is closed only if it exists and reports connected; otherwise it is
            // skipped.
            if (MMOGameNetwork.MMOGameSocketManager.Instance.MatchMaking != null && MMOGameNetwork.MMOGameSocketManager.Instance.MatchMaking.IsConnected())
                 MMOGameNetwork.MMOGameSocketManager.Instance.MatchMaking.CloseNetwork(true);
            if (MMOGameNetwork.MMOGameSocketManager.Instance.GamePlay != null && MMOGameNetwork.MMOGameSocketManager.Instance.GamePlay.IsConnected())
                MMOGameNetwork.MMOGameSocketManager.Instance.GamePlay.CloseNetwork(true);


            UIMgr.GetInstance().uiGame.ClearRanklist();

            if (GameCtrlManager.Instance != null)
            {
                GameCtrlManager.Instance.ETCControl.SetMaskUGUI(true);
                GameCtrlManager.Instance.ResetAllGameState();
            }
            // Set even when GameCtrlManager.Instance is null, so the static state ends as GameOver
            // either way.
            GameCtrlManager.gameState = GameCtrlManager.GameState.GameOver;

        }

        this.gameObject.SetActive(false);
    }
}
