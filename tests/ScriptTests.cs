// One class: the scripts share Unity's static state.
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void ButtonFades()
    {
        var button = new buttonmove();
        // Each pair is a time and the expected red part; the expected colour (red, 0, 1 - red, 1)
        // runs from blue at 1 s to red at 2 s.
        foreach (var (time, red) in new[] { (0.5f, 0.5f), (1, 0), (1.5f, 0.5f), (2, 1), (5, 0) })
        {
            Time.time = time;
            button.Update();
            // Coroutines resume after Update, in the same order the Scene loop uses each frame.
            button.ResumeCoroutines();
            button.OnGUI();
            Assert.Equal(new Color(red, 0, 1 - red, 1), GUI.backgroundColor);
            Assert.Equal(GUI.backgroundColor, GUI.contentColor);
        }
    }

    [Fact]
    public void HintShowsWhileAColliderStays()
    {
        var output = new StringWriter();
        // The GUI stub prints each Label to the console, so capturing it lets the test count what
        // was drawn.
        Console.SetOut(output);
        var player = new GameObject("Player");
        var trigger = new SpeedBreakerWarnin();
        // Awake runs after the tagged object exists, because the stub's lookup only searches
        // objects built so far.
        trigger.SendMessage("Awake");
        Assert.Same(player, trigger.player);
        trigger.SendMessage("OnTriggerStay", new Collider());
        trigger.SendMessage("OnGUI");
        trigger.SendMessage("OnTriggerExit", new Collider());
        trigger.SendMessage("OnGUI");
        // Exactly one Label is expected: the one drawn while the collider stays, and none after it
        // exits.
        Assert.Equal($"Label {new Rect(384, 540, 100, 100)} hint : Go to left\n", output.ToString());
    }
}
