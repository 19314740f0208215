// Plays the engine's part: dotnet run -- SCRIPT[,SCRIPT...] [click X Y | key NAME | wait SECONDS | close]...
using System;
using GoogleMobileAds.Api;
using UnityEngine;

var go = new GameObject();
foreach (string script in args[0].Split(','))
	go.AddComponent(Type.GetType(script));
Engine.Frame();
for (int i = 1; i < args.Length; i++)
{
	switch (args[i])
	{
		case "click": Engine.Frame(click: new Vector2(float.Parse(args[++i]), float.Parse(args[++i]))); break;
		case "key": Engine.Frame(key: Enum.Parse<KeyCode>(args[++i])); break;
		case "wait": Engine.Frame(float.Parse(args[++i])); break;
		case "close": Ad.UserCloses(); Engine.Frame(); break;
	}
}
