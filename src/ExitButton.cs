using UnityEngine;

/// <summary>
/// Simple exit button
/// </summary>
public class ExitButton : MonoBehaviour
{
    private void Update()
    {
        // Fires once per press, since GetKeyDown is true only that frame.
        if (CFInput.GetKeyDown(KeyCode.P)) {
            Application.LoadLevel("menu1");
        }
    }

	
}
