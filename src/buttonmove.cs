using UnityEngine;
using System.Collections;

[System.Serializable]
public class buttonmove : MonoBehaviour
{
	public float MyX;

	/// <summary>
	/// Starts red so the first Update fade applies.
	/// </summary>
	public Color lerpedColor = Color.red;

	public virtual void Update()
	{
		// Fades slowly from red to blue
		if (lerpedColor == Color.red)
		    lerpedColor = Color.Lerp (Color.red, Color.blue, Time.time);

		// Fades slowly from blue to red
		if (lerpedColor == Color.blue)
		    lerpedColor = Color.Lerp (Color.blue, Color.red, Time.time);
		// Starts a fresh abc coroutine on every frame, so many can be waiting at once.
		StartCoroutine_Auto(abc());
	}

	public virtual void OnGUI()
	{
		GUI.backgroundColor = lerpedColor;
		// Text gets the same colour as the background.
		GUI.contentColor = lerpedColor;
		GUI.Button(new Rect(10, 10, 70, 30), "A button");
    }

    public virtual IEnumerator abc()
    {
	    if (lerpedColor == Color.red)
		    lerpedColor = Color.Lerp (Color.red, Color.blue, Time.time);
	    yield return new WaitForSeconds (3);
		if (lerpedColor == Color.blue)
		    lerpedColor = Color.Lerp (Color.blue, Color.red, Time.time);
	}
	public virtual void Main()
	{
	}
}
