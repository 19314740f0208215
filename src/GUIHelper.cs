using UnityEngine;

public class GUIHelper
{
	// Fractions of the screen to a pixel rect; screenRect(0, 0, 1, 1) is the whole screen.
	public static Rect screenRect(float x, float y, float w, float h)
	{
		return new Rect(x * Screen.width, y * Screen.height, w * Screen.width, h * Screen.height);
	}
}
