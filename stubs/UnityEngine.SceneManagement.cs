// Stand-in for Unity's UnityEngine.SceneManagement: the scene asked for is loaded by the host (the example) at the next frame.
namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		// Stand-in record for the host: the scene asked for, null once it is handled.
		public static int? sceneAsked;

		public static void LoadScene (int sceneBuildIndex) {
			sceneAsked = sceneBuildIndex;
		}
	}
}
