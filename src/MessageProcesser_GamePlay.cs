/// <summary>
/// Shared singleton holding whether the current match has ended.
/// </summary>
public class MessageProcesser_GamePlay
{
    public static MessageProcesser_GamePlay Instance = new MessageProcesser_GamePlay();
    public bool isGameOver;
}
