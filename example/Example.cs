// The start: makes the chest-opening scene's objects, then shows and taps the bubble per TYPE AMOUNT pair.
using System;
using UnityEngine;
using UnityEngine.UI;

// Builds both managers and one reusable bubble, then for each argument pair it reactivates,
// resets, prints and clicks that bubble twice, and finally prints the totals and the chest state.
GameManager gameManager = new GameManager { chestCoinsText = new Text(), chestXpText = new Text(), chestDoneButton = new GameObject { activeSelf = false } };
// No variable keeps this manager; the stub constructor runs Awake, which stores it in
// AudioManager.instance.
new AudioManager { xpCollectSource = new AudioSource(), rewardBubblePopSource = new AudioSource() };
RewardBubbleScript bubble = new RewardBubbleScript
{
    rewardAmountText = new Text(),
    rewardSymbolImage = new Image(),
    rewardCoinSprite = new Sprite { name = "coin" },
    rewardXpSprite = new Sprite { name = "xp" },
    ballScaleAnimator = new Animator()
};

// Integer division counts only whole pairs, so five arguments give 2, which matches the loop
// because the loop skips an unpaired last argument.
GameManager.bubblesLeftToPop = args.Length / 2;
GameManager.chestOpeningInProgress = true;

for (int i = 0; i + 1 < args.Length; i += 2)
{
    bubble.gameObject.SetActive(true);
    // int.Parse throws on an amount that is not numeric.
    bubble.ResetReward(args[i], int.Parse(args[i + 1]));
    Console.WriteLine(args[i] + ": " + bubble.rewardAmountText.text + " " + bubble.rewardSymbolImage.sprite?.name);
    bubble.ClickRewardBubble();
    bubble.ClickRewardBubble();
}

Console.WriteLine("currency " + gameManager.currency + ", experience " + gameManager.experience);
Console.WriteLine("chest " + gameManager.chestCoinsText.text + ", " + gameManager.chestXpText.text);
Console.WriteLine("opening over " + !GameManager.chestOpeningInProgress + ", done button shown " + gameManager.chestDoneButton.activeSelf);
