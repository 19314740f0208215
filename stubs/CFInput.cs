// Stand-in for the CFInput plug-in: hands on to the engine stand-in's key of the frame.
using UnityEngine;

public static class CFInput
{
	public static bool GetKeyDown(KeyCode key) { return Engine.key == key; }
}
