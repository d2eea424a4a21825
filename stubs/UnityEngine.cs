// Stand-in for the Unity engine: just the UnityEngine.Debug members the plug-in calls, written to the console.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object msg) { Console.WriteLine("Info: " + msg); }

		public static void LogWarning(object msg) { Console.WriteLine("Warning: " + msg); }

		public static void LogError(object msg) { Console.WriteLine("Error: " + msg); }

		public static void LogException(Exception ex) { Console.WriteLine("Exception: " + ex); }
	}
}
