using System;
using UnityEngine;

[Serializable]
public class Rennetrabutton : MonoBehaviour
{
    public Texture btnTexture;

    public Rennetrabutton()
    {
    }

    public void OnGUI()
    {
        // The string selects a GUI style by name; it is not shown.
        if ( GUI.Button(new Rect((float)350, (float)110, (float)300, (float)200), btnTexture, "Visit WEBPAGE") )
        {
            // This scene must be included in the build settings.
            Application.LoadLevel("WorldCraftStart");
        }
    }
}
