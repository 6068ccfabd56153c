// A stand-in for the Unity engine, which no package registry here serves: only the members that the
// game's scripts and the example call. It draws nothing; an object keeps its name, whether it is shown
// and where it stands, for the example to print.
namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            // Always a RectTransform here; Unity gives a new GameObject a plain Transform.
            transform = new RectTransform(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Transform
    {
        public Vector2 position;
        public GameObject gameObject { get; }

        public Transform(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;

        public RectTransform(GameObject gameObject) : base(gameObject)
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
}
