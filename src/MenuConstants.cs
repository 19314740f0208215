using UnityEngine;

public class MenuConstants
{
	// Top-left of the option menu box in fractions of the screen; it centres the 0.35 x 0.625 box.
	public static readonly Vector2 OFFSET = new Vector2((1.0f - 0.35f) / 2, (1.0f - 0.625f) / 2);
}
