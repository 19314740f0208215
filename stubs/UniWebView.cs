// Stand-in for the UniWebView plug-in: renders nothing. Load finds the page among the app's bundled
// assets (file:///android_asset/NAME is StreamingAssets/NAME beside the program).
using System;
using System.IO;
using UnityEngine;

public class UniWebViewEdgeInsets
{
	public int top, left, bottom, right;
	public UniWebViewEdgeInsets(int top, int left, int bottom, int right) { this.top = top; this.left = left; this.bottom = bottom; this.right = right; }
}

public class UniWebView : MonoBehaviour
{
	public event Action<UniWebView, bool, string> OnLoadComplete;
	public UniWebViewEdgeInsets insets;
	public string url;

	public void Load()
	{
		string file = Path.Combine(AppContext.BaseDirectory, "StreamingAssets", url.Replace("file:///android_asset/", ""));
		bool found = File.Exists(file);
		OnLoadComplete?.Invoke(this, found, found ? null : "no bundled page " + file);
	}
	public void Show() { Console.WriteLine("UniWebView shown " + url); }
	public void Hide() { Console.WriteLine("UniWebView hidden " + url); }
}
