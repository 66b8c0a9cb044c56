using System;
using UnityEngine;

/// an object that is notified when a collider intersects with the collider
/// this script needs to be attahed to an invisible object with box collider with trigger option
[Serializable]

public class SpeedBreakerWarnin : MonoBehaviour
{
    public bool showGroup2 = false;
    public GameObject player;
    public GUIStyle TextStyle = new GUIStyle();

    void Awake()
    {
       player = GameObject.FindGameObjectWithTag("Player");
    }


    /// <summary>
    /// Sent each frame where another object is within a trigger collider
    /// attached to this object.
    /// should also set "Is Trigger" in box collider, else this wouldnt be run
    /// </summary>
    /// <param name="other">The other Collider involved in this collision.</param>

    void OnTriggerStay (Collider other){
        // Runs for any collider, whatever its tag, so the hint comes back if one object exits
        // while another remains.
        showGroup2 = true;
    }

    void OnTriggerExit (Collider other){
        showGroup2 = false;
    }

    void OnGUI()
    {
        if(showGroup2 ==true){
            // On a 1920x1080 screen the label box starts at (384, 540) and is 100 by 100 pixels.
            GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.5f, 100, 100), "hint : Go to left", TextStyle);
        }
    }
}
