// Stand-in for the engine (UnityEngine), which is not rebuilt: only the types the scripts name, with no logic.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class Sprite : Object
    {
    }

    public class MonoBehaviour : Object
    {
    }

    public enum KeyCode
    {
        Space,
        Escape
    }
}
