// The player's currency and experience, and the chest-opening screen's totals.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the player's currency and experience, and keeps the chest-opening state in statics shared
/// by every instance; it copies the chest totals into texts and shows the done button when asked.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public static bool chestOpeningInProgress;
    public static int bubblesLeftToPop;
    public static int chestCollectedCoinsAmount;
    public static int chestCollectedXpAmount;

    public int currency;
    public int experience;
    public Text chestCoinsText;
    public Text chestXpText;
    public GameObject chestDoneButton;

    void Awake()
    {
        // Each Awake overwrites instance, so the manager created last wins.
        instance = this;
    }

    public void ModifyCurrency(int amount)
    {
        currency += amount;
    }

    public void ModifyExperience(int amount)
    {
        experience += amount;
    }

    public void FixImageSize(Image image, float width, float height)
    {
        image.rectTransform.sizeDelta = new Vector2(width, height);
    }

    public void UpdateChestOpeningAmounts()
    {
        // Concatenating with string.Empty turns the count into its decimal text, so 35 becomes
        // "35".
        chestCoinsText.text = chestCollectedCoinsAmount + string.Empty;
        chestXpText.text = chestCollectedXpAmount + string.Empty;
    }

    public void PickedLastBubble()
    {
        chestDoneButton.SetActive(true);
    }
}
