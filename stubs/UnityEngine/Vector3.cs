// Stand-in for the game engine's UnityEngine.Vector3: a plain struct with the three public
// float fields that SaveDataSerializer writes and reads, and nothing more. A real engine assembly
// can take this project's place.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;
    }
}
