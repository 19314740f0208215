using UnityEngine;
using System.Collections;

/// <summary>
/// Demo for UniWebView
/// Load a local page bundled with the app and display it in a webview
/// </summary>
public class deneme : MonoBehaviour {
    private UniWebView _webView;
    private string _errorMessage;
	#region - My Methods -
    /// <summary>
    /// Called when the Unity object starts.
    /// Starts the hide timer and sets up the UniWebView properties
    /// </summary>
    void Start () {
	
	
	   // StartCoroutine runs only until the first yield, so _webView is assigned below before Hide
	   // is reached sixteen seconds later.
	   StartCoroutine(WaitAndPrint(16.0f));
		
  
        _webView = GetComponent<UniWebView>();
        if (_webView == null ) {
            _webView = gameObject.AddComponent<UniWebView>();
            // Only a component added here gets this handler; an existing UniWebView on the object
            // gets no load callback.
            _webView.OnLoadComplete += OnLoadComplete;
        }
        _webView.insets = new UniWebViewEdgeInsets(200, 50, 700, 50);
        // This path points to the Android app's bundled assets folder.
        _webView.url = "file:///android_asset/index2.html";
        _webView.Load();
	
        _errorMessage = null;
    }
	private IEnumerator WaitAndPrint(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        _webView.Hide();
        print("Butonu Ac " + Time.time);
    }
	
	/// <summary>
	/// Called every frame.
	/// Keeps the screen on forever.
	/// </summary>
	void Update () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

    /// <summary>
    /// Raises the UniWebView's load complete event.
    /// Make sure the webview is visible if it is loaded successfully.
    /// </summary>
    /// <param name="webView">The webview who loads web content.</param>
    /// <param name="success">Whether the loading is successful.</param>
    /// <param name="errorMessage">The error description if the loading is failed.</param>
    void OnLoadComplete(UniWebView webView, bool success, string errorMessage) {
        if (success) {
            // Shown only after a successful load.
            webView.Show();
			
        } else {
            Debug.Log("Something wrong " + errorMessage);
            _errorMessage = errorMessage;
        }
    }
		#endregion
}
