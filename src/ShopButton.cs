/*
 * Holds references to one shop entry's images, texts and button object.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopButton : MonoBehaviour {

    public Image largeImage;
    public Image coinImage;
    public Text coinText;
    public Text nameText;
    public Text buttonText;
    public GameObject button;
}
