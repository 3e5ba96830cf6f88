/*
 * Keeps the game state in a static field that needs no instance; Awake makes the component the
 * shared Instance and adds an ETCControl, which needs a mask child.
 */
using UnityEngine;

public class GameCtrlManager : MonoBehaviour
{
    public enum GameState { Ready, GameOver }

    // Null until a GameCtrlManager is in the scene.
    public static GameCtrlManager Instance;
    public static GameState gameState = GameState.Ready;
    public ETCControl ETCControl;

    void Awake()
    {
        Instance = this;
        ETCControl = gameObject.AddComponent<ETCControl>();
    }

    public void ResetAllGameState()
    {
        gameState = GameState.Ready;
    }
}
