/*
 * Draws a texture button every GUI pass; clicking it loads the WorldCraftStart scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Rennetrabutton : MonoBehaviour
{
    public Texture btnTexture;

    public void OnGUI()
    {
        // The string argument converts implicitly to a GUIStyle looked up by name; it is not label
        // text.
        if ( GUI.Button(new Rect(350f, 110f, 300f, 200f), btnTexture, "Visit WEBPAGE") )
        {
            Application.LoadLevel("WorldCraftStart");
        }
    }
}
