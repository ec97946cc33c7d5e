// Stand-in for the story engine (not the engine itself): callJoker records the scenario and the
// target it is handed and prints the scenario.
namespace Novel
{
    public static class NovelSingleton
    {
        public static StatusManager StatusManager = new StatusManager();
    }

    public class StatusManager
    {
        public string scenario;
        public string target;

        public void callJoker(string file, string target)
        {
            scenario = file;
            this.target = target;
            System.Console.WriteLine("callJoker: " + file);
        }
    }
}
