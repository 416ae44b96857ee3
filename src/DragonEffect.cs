using System;
using UnityEngine;

/// <summary>
/// The dice of the dragon board: rolls once, stops on the face thrown, then hands over.
/// </summary>
public class DragonEffect : MonoBehaviour
{
    /// <summary>
    /// The rolling dice, run once.
    /// </summary>
    public UISpriteAnimation rollAnim;

    /// <summary>
    /// The face shown when the roll stops: sprite facePrefix + the number thrown.
    /// </summary>
    public UISprite faceSprite;

    public string facePrefix = "dice_";

    public void ShowDragonEffect(int num, Action onFinish)
    {
        gameObject.SetActive(true);
        if (faceSprite != null)
        {
            faceSprite.gameObject.SetActive(false);
        }
        rollAnim.gameObject.SetActive(true);
        rollAnim.loop = false;
        rollAnim.OnceDoneAction = () =>
        {
            rollAnim.gameObject.SetActive(false);
            if (faceSprite != null)
            {
                faceSprite.spriteName = facePrefix + num;
                faceSprite.gameObject.SetActive(true);
            }
            if (onFinish != null)
            {
                onFinish();
            }
        };
        rollAnim.ResetToBeginning();
    }
}
