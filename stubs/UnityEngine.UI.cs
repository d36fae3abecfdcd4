// Stand-in for the Unity engine's UI components, not the engine itself: they hold what the scripts show.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class RawImage : Component
    {
        public Texture texture;
    }
}
