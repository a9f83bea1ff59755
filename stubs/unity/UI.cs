// Stand-in for Unity's UI components (UnityEngine.UI), as plain data: what an image, a text and a
// button hold, not how they are drawn.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class Text : Behaviour
    {
        public string text = string.Empty;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;

        /// <summary>The image that the button shows, on the same object.</summary>
        public Image image;
    }
}
