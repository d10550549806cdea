/*
 * Checks single behaviours of game components on a fresh scene: a sound request routed to the
 * GameManager's audio source, saved time stamps with a delay, the animator exit event, leaf
 * swaying, a falling object's hidden sprite, wall damage states and the frame rate display. Each
 * test builds only the objects it needs, then drives frames through Run, which advances in steps
 * of 1/60 s, and reads the results from transforms, renderers or static fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class GameTests : SceneTest {

    [Fact]
    public void AddSoundPlaysTheClipThatAllSoundsNamesWithoutLooping() {
        GameObject game = new GameObject("GameManager");
        game.AddComponent<GameManager>();
        // AllSounds is given every SoundNames name as its list, so the value the test requests has
        // an entry.
        game.AddComponent<AllSounds>().testSound = new List<string>(Enum.GetNames(typeof(SoundNames)));
        // The request comes from an unrelated object, yet the assertions read the AudioSource on
        // the GameManager object, so the sound is expected to play there.
        new GameObject("Animated").AddComponent<OnObjectEventAnimation>().AddSound(SoundNames.ButtonClick);
        AudioSource source = game.GetComponent<AudioSource>();
        Assert.Equal("ButtonClick", source.clip.name);
        Assert.False(source.loop);
        Assert.True(source.isPlaying);
    }

    [Fact]
    public void TimeManagerGivesANewKeyLastYearAndCountsTheSavedDelay() {
        // A fresh Guid in the key keeps values saved by earlier runs from being loaded.
        string key = "energy" + Guid.NewGuid();
        Assert.Equal(new DateTime(DateTime.Now.Year - 1, 1, 1), PersistentTimeManager.LoadTime(key));
        Assert.InRange(PersistentTimeManager.CheckTime(PersistentTimeManager.LoadTime(key)).TotalSeconds, 0, 1);
        PersistentTimeManager.SaveTimeWithDelay(TimeSpan.FromMinutes(5), key);
        // After a save with a 5 minute delay, CheckTime is expected to give 300 s, with one second
        // of slack for the time between the save and the check.
        Assert.InRange(PersistentTimeManager.CheckTime(PersistentTimeManager.LoadTime(key)).TotalSeconds, 300, 301);
    }

    [Fact]
    public void AnimatorManagerRaisesDoneAnimationWithTheStateInfo() {
        AnimatorStateInfo received = default;
        AnimatorManager.DoneAnimation onDone = info => received = info;
        AnimatorManager.onDoneAnimation += onDone;
        try {
            // The state is made up with shortNameHash 42; the handler is removed in finally so the
            // static event keeps no subscriber for later tests, even if the call throws.
            new AnimatorManager().OnStateExit(new GameObject("Animated").AddComponent<Animator>(), new AnimatorStateInfo { shortNameHash = 42 }, 0);
        } finally {
            AnimatorManager.onDoneAnimation -= onDone;
        }
        Assert.Equal(42, received.shortNameHash);
    }

    [Fact]
    public void LeafSwaysWithinItsAnglesAndPausesAtAnEdge() {
        LeafAnimation leaf = new GameObject("Leaf").AddComponent<LeafAnimation>();
        leaf.speed = 60f;
        float angle = 0f;
        // The loop stops once the angle passes maxAngle or after 30 frames (half a second); every
        // frame's angle must stay within a degree of the allowed range.
        for (int frame = 0; frame < 30 && angle <= leaf.maxAngle; frame++) {
            Run(1f / 60f);
            angle = leaf.transform.localEulerAngles.z;
            Assert.InRange(angle, leaf.minAngle - 1f, leaf.maxAngle + 1f);
        }
        Assert.True(angle > leaf.maxAngle);
        // Run(0.95f) is 57 frames during which the angle must not change, then 6 more frames must
        // move it back down, so the pause at the edge is expected to last between 0.95 and 1.05 s.
        Run(0.95f);
        Assert.Equal(angle, leaf.transform.localEulerAngles.z);
        Run(0.1f);
        Assert.True(leaf.transform.localEulerAngles.z < angle);
    }

    [Fact]
    public void InvisibleChildShowsOnceTheObjectFallsBelowOne() {
        GameObject falling = new GameObject("Falling");
        falling.transform.position = new Vector3(0f, 3f, 0f);
        GameObject child = new GameObject("Sprite");
        child.transform.SetParent(falling.transform);
        SpriteRenderer sprite = child.AddComponent<SpriteRenderer>();
        falling.AddComponent<InvisiblityComponent>();
        // At height 3 the child sprite is expected to be off after two frames.
        Run(2f / 60f);
        Assert.False(sprite.enabled);
        // Dropping to 0.5 must turn the sprite back on within one frame and remove the
        // InvisiblityComponent itself.
        falling.transform.position = new Vector3(0f, 0.5f, 0f);
        Run(1f / 60f);
        Assert.True(sprite.enabled);
        Assert.Null(falling.GetComponent<InvisiblityComponent>());
    }

    [Fact]
    public void WallShowsItsStateWithAPoofAndBreaksAtZero() {
        GameObject wall = new GameObject("Wall");
        wall.transform.position = new Vector3(2f, 3f, 0f);
        WallScript script = wall.AddComponent<WallScript>();
        GameObject look = new GameObject("Look");
        script.spriteRenderer = look.AddComponent<SpriteRenderer>();
        script.states = new[] { new Sprite(), new Sprite() };
        script.wallParts = new[] { new GameObject("Part0"), new GameObject("Part1") };
        // Both parts start inactive so the last assertions show that breaking turns them on.
        script.wallParts[0].SetActive(false);
        script.wallParts[1].SetActive(false);

        // A value of 2 on a wall with two states is expected to show the second state and to spawn
        // a Poof_Bomb_Box clone at the wall's position.
        script.StartAnimation(2);
        Assert.Same(script.states[1], script.spriteRenderer.sprite);
        GameObject poof = Find("Poof_Bomb_Box(Clone)");
        Assert.Equal(wall.transform.position, poof.transform.position);
        // 174 frames in, the poof still exists; 12 frames later (3.1 s in all) it is gone, so its
        // lifetime lies between 2.9 and 3.1 s. Unity's bool conversion of a GameObject is false
        // once it is destroyed.
        Run(2.9f);
        Assert.True(poof);
        Run(0.2f);
        Assert.False(poof);

        // At zero both parts are turned on and the object holding the sprite renderer is turned
        // off.
        script.StartAnimation(0);
        Assert.True(script.wallParts[0].activeSelf && script.wallParts[1].activeSelf);
        Assert.False(look.activeSelf);
    }

    [Fact]
    public void HudFpsShowsSixtyForFramesOfASixtieth() {
        // displayFPS is static, so it is cleared first so that a value left by another test cannot
        // pass the check.
        HUDFPS.displayFPS = null;
        new GameObject("FPS").AddComponent<HUDFPS>();
        // 0.55 s is 33 frames of exactly 1/60 s, so the shown rate is expected to be 60 with two
        // decimals.
        Run(0.55f);
        Assert.Equal("60.00 FPS", HUDFPS.displayFPS);
    }
}
