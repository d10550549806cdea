/*
 * Gives a sprite button a hover look. UserInputManager's hover event raises two flags, and each
 * Update spends them. While the flags are set it shows the hover sprite or scale; otherwise it
 * restores the normal ones. Because the flags reset every frame, the hover look lasts only while
 * the event keeps firing between Updates.
 */
using UnityEngine;

public class ChangeSpriteButtonStates : MonoBehaviour {

    public Sprite normalTexture;
    public Sprite hoverTexture;
    public bool scale;
    public bool sprite;
    public float scaleValue; 
    public Transform objToScale;
    bool buttonPressedScale = false;
    bool buttonPressedSprite = false;
    SpriteRenderer BG;
    Vector3 currentScale;
	
    void OnDestroy() {
    
        UserInputManager.onButtonHover -= ButtonPressed;
    }
	
    void ButtonPressed(GameObject button) {
        // Matches by object name, so any object sharing this name also triggers the hover look.
        if (button.name == gameObject.name) {
            buttonPressedScale = true;
            buttonPressedSprite = true;
        }
    }
	// Use this for initialization
    void Start() {
        BG = gameObject.GetComponent<SpriteRenderer>();
        UserInputManager.onButtonHover += ButtonPressed;
        // Records the resting scale. objToScale must be assigned even when scale is off, because
        // it is read here.
        currentScale = objToScale.localScale;
    }
	
    void ChangeSprite() {
        if (buttonPressedSprite) {
            if (BG.sprite != hoverTexture) {
                BG.sprite = hoverTexture;
            }
        } else {
            if (BG.sprite != normalTexture) {
                BG.sprite = normalTexture;
            }
            
        }
        buttonPressedSprite = false;
    }
    
    void ChangeScale() {
        if (buttonPressedScale) {
            if (objToScale.localScale == currentScale) {
                // Sets an absolute uniform scale, not a multiple of the resting one.
                objToScale.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
            }
        } else {
            if (objToScale.localScale != currentScale) {
                objToScale.localScale = currentScale;
            }
            
        }
        buttonPressedScale = false; 
    }
    
    // Update is called once per frame
    void Update() {
        if (sprite) {
            ChangeSprite();    
        }
        if (scale) {
            ChangeScale();
        }
        
    }
}
