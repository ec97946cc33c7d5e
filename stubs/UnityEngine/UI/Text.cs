// Stand-in for Unity's UnityEngine.UI.Text (not Unity itself): at the end of a frame, as Unity
// renders it, it prints its text where that has changed.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        string shown = "";

        public string text { get; set; } = "";

        internal void Render()
        {
            if (text != shown)
            {
                shown = text;
                System.Console.WriteLine(gameObject.name + ": " + text);
            }
        }
    }
}
