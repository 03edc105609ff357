// Plain stand-in for the Unity engine, which is not rebuilt here: only what src/ calls.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Imitates the Unity types used by src/; constructing a MonoBehaviour calls its Awake, unlike
    /// Unity, where the engine calls it.
    /// </summary>
    public class MonoBehaviour
    {
        public GameObject gameObject = new GameObject();

        public MonoBehaviour()
        {
            GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }

        public void StartCoroutine(IEnumerator routine)
        {
            // Runs the routine to its end at once and ignores its waits, unlike Unity.
            while (routine.MoveNext())
            {
            }
        }
    }

    public class GameObject
    {
        public bool activeSelf = true;
        private RectTransform rectTransform = new RectTransform();

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : class
        {
            return rectTransform as T;
        }
    }

    public class RectTransform
    {
        public Vector2 anchoredPosition;
        public Vector2 sizeDelta;
    }

    public record struct Vector2(float x, float y);

    public record WaitForSeconds(float seconds);

    public static class Random
    {
        public static float Range(float min, float max)
        {
            return min + (float)System.Random.Shared.NextDouble() * (max - min);
        }
    }

    public class Sprite
    {
        public string name;
    }

    public class Animator
    {
        public void SetInteger(string name, int value)
        {
        }
    }

    public class AudioSource
    {
        public void Play()
        {
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Image
    {
        public Sprite sprite;
        public RectTransform rectTransform = new RectTransform();
    }
}
