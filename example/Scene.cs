// The engine's part: a player, the fading button and the speed-breaker trigger, for eight frames.
using UnityEngine;

new GameObject("Player");
var button = new buttonmove();
var trigger = new SpeedBreakerWarnin();
trigger.SendMessage("Awake");
for (var frame = 0; frame < 8; frame++)
{
    Time.time = frame * 0.5f;
    Console.WriteLine($"{Time.time} s");
    button.Update();
    button.ResumeCoroutines();
    trigger.SendMessage(Time.time is >= 1 and <= 2 ? "OnTriggerStay" : "OnTriggerExit", new Collider());
    button.OnGUI();
    trigger.SendMessage("OnGUI");
}
