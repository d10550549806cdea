/*
 * On Awake, fills the sibling UI Text with the string whose StringID matches textId's name.
 */
using UnityEngine;

public class LanguageComponent : MonoBehaviour
{
    public TextIds textId;
    void Awake()
    {
        gameObject.GetComponent<UnityEngine.UI.Text>().text=GameManager.Instance.TextLoader.GetText(textId.ToString());
    }
}
