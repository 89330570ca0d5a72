using UnityEngine;

/// <summary>
/// The leaderboard's confirm button; the play buttons disable it.
/// </summary>
public class HighScoreConfirmButton : MonoBehaviour
{
}
