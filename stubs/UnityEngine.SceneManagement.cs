// Stand-in for the Unity engine's scene manager, not the engine itself: the start program registers the
// scenes in build order, each with the code that builds its objects.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static (string name, Action build)[] buildSettings = new (string, Action)[0];
        static Scene active;
        static int pending = -1;

        // The load happens at the start of the next frame.
        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= buildSettings.Length)
                throw new ArgumentException("Scene " + sceneBuildIndex + " is not in the build settings");
            pending = sceneBuildIndex;
        }

        public static void LoadScene(string sceneName)
        {
            LoadScene(Array.FindIndex(buildSettings, s => s.name == sceneName));
        }

        public static Scene GetActiveScene()
        {
            return active;
        }

        // Every object not kept by DontDestroyOnLoad goes, then the new scene's objects are built.
        internal static void LoadPending()
        {
            if (pending < 0)
                return;
            active = new Scene { name = buildSettings[pending].name, buildIndex = pending };
            pending = -1;
            Engine.objects.RemoveAll(o => !o.kept);
            buildSettings[active.buildIndex].build();
        }
    }
}
