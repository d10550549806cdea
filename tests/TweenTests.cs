/*
 * Checks TweenManager.MakeTween and ValueTo on a Target object made for each test. Receiver
 * collects whatever a tween sends on completion or on each update, so a test can compare the list
 * with what it expects, while Run drives the tween in frames of 1/60 s.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Records the messages that tweens send.
/// </summary>
public class Receiver : MonoBehaviour {
    /// <summary>
    /// Holds strings and values in the order they arrive.
    /// </summary>
    public List<object> messages = new List<object>();

    void Done() {
        messages.Add("Done");
    }

    /// <summary>
    /// Receives the parameter passed with the complete method, which is 7 in the generic test.
    /// </summary>
    void DoneWith(int value) {
        messages.Add(value);
    }

    /// <summary>
    /// Receives each value ValueTo sends while it runs.
    /// </summary>
    void OnUpdate(float value) {
        messages.Add(value);
    }
}

public class TweenTests : SceneTest {

    readonly TweenManager tweens = new TweenManager();
    readonly GameObject target;

    public TweenTests() {
        target = new GameObject("Target");
    }

    [Fact]
    public void MoveToReachesItsPointOnUnscaledTimeAndSendsTheCompleteMethod() {
        Receiver receiver = new GameObject("Receiver").AddComponent<Receiver>();
        // With timeScale 0 the object still moves, so the tween is expected to run on unscaled
        // time; halfway through the 1 s linear move from (0, 0, 0) to (3, 4, 0) it is at (1.5, 2,
        // 0).
        Time.timeScale = 0f;
        tweens.MakeTween(MoveTween.MoveTo, target, 3f, 4f, 0f, 1f, iTween.EaseType.linear, false, "Done", receiver.gameObject);
        Run(0.5f);
        Assert.Equal(new Vector3(1.5f, 2f, 0f), target.transform.position);
        Assert.Empty(receiver.messages);
        // 33 more frames pass the end, so the point is reached and Done is sent exactly once.
        Run(0.55f);
        Assert.Equal(new Vector3(3f, 4f, 0f), target.transform.position);
        Assert.Equal(new object[] { "Done" }, receiver.messages);
    }

    [Fact]
    public void MoveFromStartsAtThePointAndEndsWhereTheObjectWas() {
        target.transform.position = new Vector3(1f, 1f, 0f);
        // MoveFrom is expected to jump to (5, 5, 0) at once and travel back to where the object
        // was.
        tweens.MakeTween(MoveTween.MoveFrom, target, 5f, 5f, 0f, 1f);
        Assert.Equal(new Vector3(5f, 5f, 0f), target.transform.position);
        Run(1.1f);
        Assert.Equal(new Vector3(1f, 1f, 0f), target.transform.position);
    }

    [Fact]
    public void RotateByTurnsByWholeTurns() {
        // A quarter of a turn is 90 degrees about z.
        tweens.MakeTween(MoveTween.RotateBy, target, 0f, 0f, 0.25f, 1f);
        Run(1.1f);
        Assert.Equal(new Vector3(0f, 0f, 90f), target.transform.eulerAngles);
    }

    [Fact]
    public void GenericMakeTweenReadsSpeedAndPassesTheCompleteParameter() {
        Receiver receiver = target.AddComponent<Receiver>();
        // The value 4 is read as a speed, so 2 units take 0.5 s: nothing arrives after 27 frames,
        // and the parameter 7 arrives within 6 more frames.
        tweens.MakeTween<int>(MoveTween.MoveTo, target, 2f, 0f, 0f, false, 4f, iTween.EaseType.linear, false, "DoneWith", target, 7);
        Run(0.45f);
        Assert.Empty(receiver.messages);
        Run(0.1f);
        Assert.Equal(new Vector3(2f, 0f, 0f), target.transform.position);
        Assert.Equal(new object[] { 7 }, receiver.messages);
    }

    [Fact]
    public void FadeBringsTheSpriteAlphaToTheCustomAlphaAndSendsTheCompleteMethod() {
        SpriteRenderer sprite = target.AddComponent<SpriteRenderer>();
        Receiver receiver = new GameObject("Receiver").AddComponent<Receiver>();
        tweens.MakeTween(FadeTween.FadeTo, target, 0.25f, 1f, iTween.EaseType.linear, "Done", receiver.gameObject);
        // Alpha starts at 1, so halfway through the linear fade to 0.25 it is 1 - 0.75 / 2 =
        // 0.625.
        Run(0.5f);
        Assert.Equal(0.625f, sprite.color.a, 3);
        Run(0.6f);
        Assert.Equal(0.25f, sprite.color.a);
        Assert.Equal(new object[] { "Done" }, receiver.messages);
    }

    [Fact]
    public void ValueToSendsTheValuesBetweenFromAndTo() {
        Receiver receiver = target.AddComponent<Receiver>();
        // Over 66 frames more than 50 values are expected, all between 0 and 10, with exactly 10
        // last.
        tweens.ValueTo(target, 0f, 10f, 1f);
        Run(1.1f);
        Assert.True(receiver.messages.Count > 50);
        Assert.All(receiver.messages, value => Assert.InRange((float)value, 0f, 10f));
        Assert.Equal(10f, receiver.messages[receiver.messages.Count - 1]);
    }

    [Fact]
    public void NoneStillMovesTheObjectAndLogsTheError() {
        StringWriter errors = new StringWriter();
        TextWriter before = System.Console.Error;
        // Console.Error is captured only around the call; the none type is still expected to move
        // the object to (3, 0, 0).
        System.Console.SetError(errors);
        try {
            tweens.MakeTween(MoveTween.none, target, 3f, 0f, 0f, 1f);
        } finally {
            System.Console.SetError(before);
        }
        Assert.Contains("tweenType none does not exist", errors.ToString());
        Run(1.1f);
        Assert.Equal(new Vector3(3f, 0f, 0f), target.transform.position);
    }
}
