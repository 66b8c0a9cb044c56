// One class: the scripts share Unity's static state.
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void ButtonFades()
    {
        Time.time = 0.5f;
        var button = new buttonmove();
        button.Update();
        button.OnGUI();
        Assert.Equal(new Color(0.5f, 0, 0.5f, 1), GUI.backgroundColor);
        Assert.Equal(GUI.backgroundColor, GUI.contentColor);
        Time.time = 1;
        button = new buttonmove();
        button.StartCoroutine_Auto(button.abc());
        Time.time = 3.9f;
        button.ResumeCoroutines();
        Assert.Equal(Color.blue, button.lerpedColor);
        Time.time = 4;
        button.ResumeCoroutines();
        Assert.Equal(Color.red, button.lerpedColor);
    }

    [Fact]
    public void HintShowsWhileAColliderStays()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        var player = new GameObject("Player");
        var trigger = new SpeedBreakerWarnin();
        trigger.SendMessage("Awake");
        Assert.Same(player, trigger.player);
        trigger.SendMessage("OnTriggerStay", new Collider());
        trigger.SendMessage("OnGUI");
        trigger.SendMessage("OnTriggerExit", new Collider());
        trigger.SendMessage("OnGUI");
        Assert.Equal($"Label {new Rect(384, 540, 100, 100)} hint : Go to left\n", output.ToString());
    }
}
