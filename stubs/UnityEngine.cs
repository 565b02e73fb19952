// Stand-in for the Unity engine: only what GameManager uses.
using System.Collections;
using System.Threading;

namespace UnityEngine
{
    public class SerializeField : System.Attribute { }

    public class GameObject
    {
        public bool activeSelf = true;
        public void SetActive(bool value) { activeSelf = value; }
    }

    public class Component { public GameObject gameObject = new GameObject(); }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the routine to its end before returning, sleeping the thread on each
        /// WaitForSeconds, unlike Unity, which resumes it across later frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                if (routine.Current is WaitForSeconds wait) Thread.Sleep((int)(wait.seconds * 1000));
            }
        }
    }

    public class WaitForSeconds(float seconds) { public float seconds = seconds; }

    public static class Random
    {
        public static int Range(int min, int max) { return System.Random.Shared.Next(min, max); }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component { }
    public class Slider : Component { public float value, maxValue; }
    public class Text : Component { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int index) { System.Console.WriteLine($"Scene {index} loaded"); }
    }
}
