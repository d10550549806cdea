/*
 * Checks screen layout components with the default 1920x1080 screen: Alignament pins an object to
 * a corner of a camera at x = 1, ScaleObject scales by the screen's aspect, and SortLayer and
 * SetObjectOrder set a renderer's sorting layer and order. The expected positions assume the
 * camera shows 10 units of height, so half its width is 5 * 16/9 ≈ 8.89 units.
 */
using UnityEngine;
using Xunit;

public class LayoutTests : SceneTest {

    [Theory]
    [InlineData(AlignPosition.BottomLeft, -1f, -1f)]
    [InlineData(AlignPosition.BottomRight, 1f, -1f)]
    [InlineData(AlignPosition.TopLeft, -1f, 1f)]
    [InlineData(AlignPosition.TopRight, 1f, 1f)]
    public void AlignamentPinsXToTheCornerAndArrangeOfflineSetsAllThree(AlignPosition corner, float side, float top) {
        GameObject sceneCamera = new GameObject("Main Camera");
        sceneCamera.transform.position = new Vector3(1f, 0f, -10f);
        sceneCamera.AddComponent<Camera>();
        sceneCamera.AddComponent<CameraManager>();
        GameObject pinned = new GameObject("Pinned");
        pinned.transform.position = new Vector3(0f, 2f, 3f);
        Alignament alignament = pinned.AddComponent<Alignament>();
        alignament.positon = corner;
        float halfWidth = 5f * 16f / 9f;

        // After one frame only x is expected to move, to the camera's x plus or minus the half
        // width (1 - 8.89 = -7.89 for a left corner, 9.89 for a right one), while y and z keep 2
        // and 3.
        Run(1f / 60f);
        Assert.Equal(new Vector3(1f + side * halfWidth, 2f, 3f), pinned.transform.position);

        // A quarter of the screen: its right and top edges are the camera's middle.
        alignament.ArrangeOffline(new Vector2(960f, 540f));
        // Left corners land at 1 - 8.89 and right ones at 1; bottom corners at y = -5 and top ones
        // at 0; z becomes 0 in every case.
        Assert.Equal(new Vector3(side < 0 ? 1f - halfWidth : 1f, top < 0 ? -5f : 0f, 0f), pinned.transform.position);
    }

    [Fact]
    public void ScaleObjectStretchesA43ScreenAndChangeScaleRescalesHorizontalOnly() {
        // At 1024x768 the expected scale is (4/3) / (16/9) = 0.75: the default Horizontal type
        // scales x, Both scales x and y, and Vertical scales y.
        Screen.width = 1024;
        Screen.height = 768;
        ScaleObject horizontal = new GameObject("Horizontal").AddComponent<ScaleObject>();
        ScaleObject both = new GameObject("Both").AddComponent<ScaleObject>();
        both.scaleType = ScaleType.Both;
        ScaleObject vertical = new GameObject("Vertical").AddComponent<ScaleObject>();
        vertical.scaleType = ScaleType.Vertical;
        Run(1f / 60f);
        Assert.Equal(new Vector3(0.75f, 1f, 1f), horizontal.transform.localScale);
        Assert.Equal(new Vector3(0.75f, 0.75f, 1f), both.transform.localScale);
        Assert.Equal(new Vector3(1f, 0.75f, 1f), vertical.transform.localScale);

        // Back at 16:9 the ratio is 1, so ChangeScale is expected to restore x on the horizontal
        // object while the vertical one keeps 0.75 in y.
        Screen.width = 1920;
        Screen.height = 1080;
        horizontal.ChangeScale();
        vertical.ChangeScale();
        Assert.Equal(new Vector3(1f, 1f, 1f), horizontal.transform.localScale);
        Assert.Equal(new Vector3(1f, 0.75f, 1f), vertical.transform.localScale);
    }

    [Fact]
    public void SortLayerAndSetObjectOrderSetTheRendererAndAnEmptyNameLeavesIt() {
        GameObject sorted = new GameObject("Sorted");
        SpriteRenderer sortedRenderer = sorted.AddComponent<SpriteRenderer>();
        SortLayer layer = sorted.AddComponent<SortLayer>();
        layer.sortingLayerName = "Foreground";
        layer.orderInLayer = 3;
        GameObject ordered = new GameObject("Ordered");
        SpriteRenderer orderedRenderer = ordered.AddComponent<SpriteRenderer>();
        SetObjectOrder order = ordered.AddComponent<SetObjectOrder>();
        order.sortingLayerName = "UI";
        order.orderInLayer = 5;
        GameObject unnamed = new GameObject("Unnamed");
        SpriteRenderer unnamedRenderer = unnamed.AddComponent<SpriteRenderer>();
        // A SortLayer with no layer name is expected to leave the renderer's Default layer and its
        // order 2 untouched, ignoring its own orderInLayer of 7.
        unnamedRenderer.sortingOrder = 2;
        unnamed.AddComponent<SortLayer>().orderInLayer = 7;
        Run(1f / 60f);
        Assert.Equal(("Foreground", 3), (sortedRenderer.sortingLayerName, sortedRenderer.sortingOrder));
        Assert.Equal(("UI", 5), (orderedRenderer.sortingLayerName, orderedRenderer.sortingOrder));
        Assert.Equal(("Default", 2), (unnamedRenderer.sortingLayerName, unnamedRenderer.sortingOrder));
    }
}
