// Stand-in for the Unity engine: only the members the plug-in calls.
namespace UnityEngine
{
    public class MonoBehaviour { }

    public static class Debug
    {
        public static void Log(string message) => System.Console.WriteLine(message);
    }
}
