// Plays the reward bubble's sounds.
using UnityEngine;

/// <summary>
/// Plays the bubble-pop and XP-collect sounds on two assigned sources, and keeps the most recently
/// awoken manager in a static for callers.
/// </summary>
public class AudioManager : MonoBehaviour
{
    public static AudioManager instance;

    public AudioSource xpCollectSource;
    public AudioSource rewardBubblePopSource;

    void Awake()
    {
        instance = this;
    }

    public void XpCollectSound()
    {
        xpCollectSource.Play();
    }

    public void RewardBubblePopSound()
    {
        rewardBubblePopSource.Play();
    }
}
