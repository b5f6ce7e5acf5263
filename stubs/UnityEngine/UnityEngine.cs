// A stand-in for the Unity engine, which is not rebuilt here: only the types and members that
// ResolutionFixer uses. They hold values and do nothing else; the host's side sets Screen.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Transform
    {
        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; }
    }

    public class MonoBehaviour
    {
        public Transform transform { get; } = new Transform();
    }

    public static class Screen
    {
        public static int width { get; set; }
        public static int height { get; set; }
    }
}
