/*
 * Runs one tappable reward bubble during chest opening. ResetReward places the bubble at a random
 * spot near the bottom and shows a coin or XP icon with the amount. ClickRewardBubble credits the
 * reward once and adds it to GameManager's shared chest totals. It also lowers the shared bubble
 * counter and ends chest opening when that counter reaches zero. Then it plays the pop animation
 * and hides the bubble after 0.2 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class RewardBubbleScript : MonoBehaviour
{


    public string rewardType;
    public int rewardAmount;
    public Text rewardAmountText;
    public Image rewardSymbolImage;
    public Sprite rewardXpSprite;
    public Sprite rewardCoinSprite;
  
    
    
    /// <summary>
    /// Stops a second click from crediting the reward before the bubble is hidden; ResetReward
    /// clears it so the bubble can be reused.
    /// </summary>
    private bool collected;
   
    public Animator ballScaleAnimator;
    



    public void ResetReward(string type,int amount)
    {
        collected = false;
        // x is random between -100 and 100, while y stays at -350.
        this.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(Random.Range (-100f,100f),-350f);
        rewardType = type;
        rewardAmount = amount;

     
        rewardAmountText.text = amount+ string.Empty;

        // A type other than "Coin" or "Xp" leaves the sprite from the previous use in place.
        if (type == "Coin")
        {
            rewardSymbolImage.sprite = rewardCoinSprite;
            GameManager.instance.FixImageSize(rewardSymbolImage, 100, 100);
        }

        if (type == "Xp")
        {
            rewardSymbolImage.sprite = rewardXpSprite;
            GameManager.instance.FixImageSize(rewardSymbolImage, 100, 100);
        }

    }




    public void ClickRewardBubble()
    {
        if (collected == true)
            return;

        collected = true;

        if (rewardType == "Coin")
        {
            
            GameManager.instance.ModifyCurrency(rewardAmount);
            GameManager.chestCollectedCoinsAmount += rewardAmount;
        }

        if (rewardType == "Xp")
        {
            
            GameManager.instance.ModifyExperience(rewardAmount);
            GameManager.chestCollectedXpAmount += rewardAmount;

            AudioManager.instance.XpCollectSound();
        }
        
        GameManager.instance.UpdateChestOpeningAmounts();

        GameManager.bubblesLeftToPop--;
        

        // Uses == 0, so only the click that takes the count from 1 to 0 ends the opening.
        if (GameManager.bubblesLeftToPop == 0)
        {

            GameManager.chestOpeningInProgress = false;
            GameManager.instance.PickedLastBubble();

        }

        AudioManager.instance.RewardBubblePopSound();

        ballScaleAnimator.SetInteger("State", 1);
        StartCoroutine(DisableWithDelay());
    }

    IEnumerator DisableWithDelay()
    {

      
      
        // Gives the pop animation time to start before the object is deactivated.
        yield return new WaitForSeconds(0.2f);

        gameObject.SetActive(false);

    }
}
