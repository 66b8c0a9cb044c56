using UnityEngine;
using System.Collections;

[System.Serializable]
public class buttonmove : MonoBehaviour
{
	public float MyX;

	/// <summary>
	/// Starts red, where the fade starts.
	/// </summary>
	public Color lerpedColor = Color.red;

	public virtual void Update()
	{
		// Fades slowly from red to blue
		if (Time.time % 2 < 1)
		    lerpedColor = Color.Lerp (Color.red, Color.blue, Time.time % 1);

		// Fades slowly from blue to red
		if (Time.time % 2 >= 1)
		    lerpedColor = Color.Lerp (Color.blue, Color.red, Time.time % 1);
		// Starts a fresh FadeAndBack coroutine on every frame, so many can be waiting at once.
		StartCoroutine_Auto(FadeAndBack());
	}

	public virtual void OnGUI()
	{
		GUI.backgroundColor = lerpedColor;
		// Text gets the same colour as the background.
		GUI.contentColor = lerpedColor;
		GUI.Button(new Rect(10, 10, 70, 30), "A button");
    }

    public virtual IEnumerator FadeAndBack()
    {
	    if (lerpedColor == Color.red)
		    lerpedColor = Color.Lerp (Color.red, Color.blue, Time.time % 1);
	    yield return new WaitForSeconds (3);
		if (lerpedColor == Color.blue)
		    lerpedColor = Color.Lerp (Color.blue, Color.red, Time.time % 1);
	}
	public virtual void Main()
	{
	}
}
