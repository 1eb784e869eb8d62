using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

// The host's part: start the engine stand-in on the game's assembly (its
// [RuntimeInitializeOnLoadMethod] methods build the scene), play the given seconds while the log
// prints, then print the screen.
float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 30f;
EngineHost.Load(Assembly.Load("Assembly-CSharp"));
EngineHost.Run(seconds);
Console.WriteLine("---- screen after " + seconds + " s ----");
Console.Write(EngineHost.Screen());
