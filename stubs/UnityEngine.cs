// Plain stand-in for the Unity engine: it draws and loads nothing; the host sets what the engine would.
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		/// Calls the named method, public or private.
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		/// The key pressed this frame.
		public static KeyCode? pressed;
		public static bool GetKeyDown(KeyCode key) { return key == pressed; }
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Application
	{
		public static string loadedLevelName, openedURL;
		public static void LoadLevel(string name) { loadedLevelName = name; }
		public static void OpenURL(string url) { openedURL = url; }
	}
}
