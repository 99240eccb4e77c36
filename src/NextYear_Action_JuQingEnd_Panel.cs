using UnityEngine;

/// <summary>
/// 剧情结束面板: the end of the story.
/// </summary>
public class NextYear_Action_JuQingEnd_Panel : MonoBehaviour
{
    public UILabel label_info;

    /// <summary>
    /// Index 0 is the end by bankruptcy, which also queues the game-over track.
    /// </summary>
    public void SetInfo(int index)
    {
        if (index == 0)
        {
            label_info.text = "资金耗尽，医院已倒闭。";
            GameObject.Find("GameMusicManager").GetComponent<GameMusicManager>().PlayGameOverInSeconds();
        }
    }
}
