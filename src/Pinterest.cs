/*
 * Draws one textured button on every GUI pass and opens a prefilled Pinterest pin page in the
 * browser when that button is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class Pinterest : MonoBehaviour
{
    public Texture btnTexture;
    public virtual void OnGUI()
    {
        // GUI.Button returns true only on the pass that completes a click, so the page opens once
        // per click.
        if (GUI.Button(new Rect(60f, 20f, 300f, 80f), btnTexture, "Visit WEBPAGE")) Application.OpenURL("https://pinterest.com/pin/create/button/?url=WorldCraft%202%20Survivor&media=https://lh6.ggpht.com/EPuG5DdYY3N2Bdggk_Bfzfi1_vynGXhtFEN8njeTKFhuCynh_AYUrXRo_nTNVYzl1G4=w300-rw&description=WORLDCRAFT%202%20Survivor%0Ahttps://play.google.com/store/apps/details?id=com.worldsur");
    }
    public virtual void Main()
    {
    }
}
