/*
 * Checks pointer input on buttons: MyButton is expected to raise UserInputManager's static down
 * and up events with its own object, and a sprite button is expected to swap its sprite and scale
 * while the mouse is over its collider and to undo both when it leaves.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class InputTests : SceneTest {

    [Fact]
    public void MyButtonReportsDownAndUpWithItsObject() {
        GameObject buttonObject = new GameObject("PlayButton");
        MyButton button = buttonObject.AddComponent<MyButton>();
        GameObject down = null, up = null;
        ButtonDown onDown = b => down = b;
        ButtonUp onUp = b => up = b;
        // The static events are unsubscribed in finally so these handlers don't outlive the test.
        UserInputManager.onButtonDown += onDown;
        UserInputManager.onButtonUp += onUp;
        try {
            button.OnPointerDown(new PointerEventData());
            Assert.Same(buttonObject, down);
            Assert.Null(up);
            // A click, not a pointer-up, is what the test expects to raise the up event.
            button.OnPointerClick(new PointerEventData());
            Assert.Same(buttonObject, up);
        } finally {
            UserInputManager.onButtonDown -= onDown;
            UserInputManager.onButtonUp -= onUp;
        }
    }

    [Fact]
    public void HoveredSpriteButtonShowsHoverLookUntilThePointerLeaves() {
        GameObject sceneCamera = new GameObject("Main Camera");
        sceneCamera.transform.position = new Vector3(0f, 0f, -10f);
        sceneCamera.AddComponent<Camera>();
        // The camera with CameraManager and the UserInputManager are placed in the scene for the
        // hover to be detected.
        sceneCamera.AddComponent<CameraManager>();
        new GameObject("Input").AddComponent<UserInputManager>();
        GameObject button = new GameObject("SettingsButton");
        button.transform.position = new Vector3(2f, 1f, 0f);
        SpriteRenderer look = button.AddComponent<SpriteRenderer>();
        button.AddComponent<BoxCollider2D>();
        ChangeSpriteButtonStates states = button.AddComponent<ChangeSpriteButtonStates>();
        states.normalTexture = new Sprite();
        states.hoverTexture = new Sprite();
        states.sprite = states.scale = true;
        states.scaleValue = 1.2f;
        states.objToScale = button.transform;

        // World (2, 1) on a 1920x1080 screen whose camera shows 10 units of height.
        Input.mousePosition = new Vector3(960f + 2f / (5f * 16f / 9f) * 960f, 540f + 1f / 5f * 540f, 0f);
        // Half the width is 5 * 16/9 ≈ 8.89 units, so 2 units right is 216 pixels from the 960
        // centre (x = 1176) and 1 unit up is 108 pixels above 540 (y = 648); three frames are
        // given for the hover to take effect.
        Run(3f / 60f);
        Assert.Same(states.hoverTexture, look.sprite);
        Assert.Equal(new Vector3(1.2f, 1.2f, 1.2f), button.transform.localScale);

        // Pixel (100, 100) lies far to the lower left of the button, so leaving must restore the
        // normal sprite and scale 1.
        Input.mousePosition = new Vector3(100f, 100f, 0f);
        Run(3f / 60f);
        Assert.Same(states.normalTexture, look.sprite);
        Assert.Equal(new Vector3(1f, 1f, 1f), button.transform.localScale);
    }
}
