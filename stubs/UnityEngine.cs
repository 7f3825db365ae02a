// Stands in for the Unity engine: only the members that pixelWars calls.
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
    public record struct Color(float r, float g, float b);

    public class SpriteRenderer
    {
        public Color color;
    }

    public class TextMesh
    {
        public Color color;
        public string text;
    }

    public static class Random
    {
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }

    public class MonoBehaviour
    {
        public void Invoke(string methodName, float time)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Runs the method on a pool thread, unlike Unity, which calls it on the main thread.
            Task.Delay((int)(time * 1000)).ContinueWith(delay => method.Invoke(this, null));
        }
    }
}
