// Stand-in for the Unity engine: only what src/ uses.
namespace UnityEngine
{
	public class MonoBehaviour { public Collider collider; }
	public class Collider { public string tag; }
	public class GUITexture { public bool enabled; public Texture2D texture; }
	public class Texture2D { }
	public class Rigidbody { }
	public class ConfigurableJoint { public Rigidbody connectedBody; }
	public static class Application
	{
		public static string loadedLevelName;
		/// <summary>
		/// This stub only records the name, so any string works; Unity instead replaces the current
		/// scene with the named one, which must be in the build settings.
		/// </summary>
		public static void LoadLevel(string name) { loadedLevelName = name; }
	}
}
