using UnityEngine;

public class Misc
{
	// Turns each child under go on or off, and their children.
	public static void setChildrenActive(GameObject go, bool on)
	{
		foreach (Transform child in go.transform.children)
		{
			child.gameObject.active = on;
			setChildrenActive(child.gameObject, on);
		}
	}
}
