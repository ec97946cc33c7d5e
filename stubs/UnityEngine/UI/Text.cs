// Stand-in for Unity's UnityEngine.UI.Text (not Unity itself): prints its new text when it changes.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        string shown = "";

        public string text
        {
            get => shown;
            set
            {
                if (value != shown)
                {
                    shown = value;
                    System.Console.WriteLine(gameObject.name + ": " + value);
                }
            }
        }
    }
}
