/*
 * Draws an options menu with Unity's immediate-mode GUI each frame, over an optional full-screen
 * background and placed from the object's transform plus offset. Three buttons each load a
 * different scene and request a 300x250 banner ad at the bottom of the screen, and that banner is
 * destroyed when its AdClosing event fires. The fourth button switches to mainMenuGO and turns
 * this object off.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using UnityEngine;

// Unity specific includes
using GoogleMobileAds.Api;
//=======================

public class OptionState : MonoBehaviour 
{
    
	public Texture backTexture;
	public GameObject graphicsGO;
	public GameObject audioGO;
	public GameObject inputGO;
	public GameObject mainMenuGO;

	/// <summary>
	/// Added to the transform position to give the menu's top-left corner, which is passed to
	/// GUIHelper.screenRect.
	/// </summary>
	public Vector2 offset = MenuConstants.OFFSET;
    private BannerView reklamObjesi;
    private AdSize adSize = new AdSize(300, 250);

    public string optionMenuSTR = "Option Menu";
	public string graphicsButtonSTR = "Graphics";
	public string audioButtonSTR = "Audio";
	public string inputButtonSTR = "Input";
	public string mainMenuSTR = "Main Menu";
	
	public GUISkin guiSkin0;
	
	/// <summary>
	/// Object asked to draw itself through a drawGUI message in OnGUI. swapGameObject sets and
	/// activates it, and it is reset to null whenever this menu is enabled or disabled.
	/// </summary>
	private GameObject m_selectedObject = null;
	
 	void OnEnable()
	{
       
        m_selectedObject = null;
   		Misc.setChildrenActive(gameObject, true); // make sure children are turned on when respawned 
   
    }
	
	void OnDisable()
	{
		m_selectedObject = null;
	}

    private void swapGameObject(GameObject go)
	{
		m_selectedObject = go;
		if(go) go.active = true;
   	}

    /// <summary>
    /// Destroys whichever banner reklamObjesi holds when the event fires, which is the one created
    /// by the latest button press.
    /// </summary>
    public void ReklamaTiklandi(object sender, System.EventArgs args)
    {
        reklamObjesi.Destroy();
    }

    public void OnGUI()
	{

        // Example: a transform at (0,0) with offset (0.1,0.2) puts the box corner at 0.1,0.2 and
        // the first button at 0.15,0.3.
        float x = this.transform.position.x + offset.x;
		float y = this.transform.position.y + offset.y;
           
        GUI.skin = guiSkin0;
		
		//draw background
		if(backTexture) GUI.DrawTexture(GUIHelper.screenRect(0, 0, 1.0f, 1.0f), backTexture);

		// Runs before the boxes, so the menu is painted over whatever that object draws.
		if(m_selectedObject) m_selectedObject.SendMessage("drawGUI");
		
    	// draw bounding box
       	GUI.Box(GUIHelper.screenRect(x, y,	0.35f, 0.625f), string.Empty);
	
		//options menu
       	GUI.Box(GUIHelper.screenRect(x, y,	0.35f, 0.625f), optionMenuSTR);

		//graphicsGO button
	    if(GUI.Button(GUIHelper.screenRect(x + 0.05f, y + 0.1f,	0.25f, 0.1f), graphicsButtonSTR))
		{
            
            Application.LoadLevel("WorldCraft2");
            reklamObjesi = new BannerView("YOUR_AD_UNIT_ID", adSize, AdPosition.Bottom);
            AdRequest request = new AdRequest.Builder().Build();
            reklamObjesi.LoadAd(request);
            // Each press creates a new BannerView and overwrites the reference in reklamObjesi.
            reklamObjesi.AdClosing += ReklamaTiklandi;

        }
	
		//audioGO button
	    if(GUI.Button(GUIHelper.screenRect(x + 0.05f, y + 0.225f,	0.25f, 0.1f), audioButtonSTR))
		{
            Application.LoadLevel("WorldCraft3");
            reklamObjesi = new BannerView("YOUR_AD_UNIT_ID", adSize, AdPosition.Bottom);
            AdRequest request = new AdRequest.Builder().Build();
            reklamObjesi.LoadAd(request);
            reklamObjesi.AdClosing += ReklamaTiklandi;
        }
		
		//inputGO button
	    if(GUI.Button(GUIHelper.screenRect(x + 0.05f, y + 0.35f,	0.25f, 0.1f), inputButtonSTR))
		{
            Application.LoadLevel("WorldCraft4");
            reklamObjesi = new BannerView("YOUR_AD_UNIT_ID", adSize, AdPosition.Bottom);
            AdRequest request = new AdRequest.Builder().Build();
            reklamObjesi.LoadAd(request);
            reklamObjesi.AdClosing += ReklamaTiklandi;
        }
		
		//mainMenuGO button
	    if(GUI.Button(GUIHelper.screenRect(x + 0.05f, y + 0.5f,	0.25f, 0.1f), mainMenuSTR))
		{
			if(mainMenuGO) mainMenuGO.active = true;
			// Deactivating this object triggers OnDisable, which clears m_selectedObject.
			if(gameObject) gameObject.active = false;
		}
	
      	
    }
}
