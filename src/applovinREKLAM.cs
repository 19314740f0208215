using UnityEngine;
/// <summary>
/// Demonstration of the API usage.
/// </summary>
public class applovinREKLAM : MonoBehaviour
{
	#region - My Methods -
	void Start()
		{
			AppLovin.InitializeSdk();
			AppLovin.ShowInterstitial();
			
	
			
			// Shows an interstitial here only when one has already been preloaded.
			if(AppLovin.HasPreloadedInterstitial())
			{
				AppLovin.ShowInterstitial();
			}
			else
			{
			
			}	
		}
			
		#endregion
		
}
