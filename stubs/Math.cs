// Stand-in for the Unity engine (not Unity's code): the vector and colour values that the game uses.
namespace UnityEngine {

    public struct Vector2 {
        public float x, y;

        public Vector2(float x, float y) {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v) {
            return new Vector3(v.x, v.y, 0f);
        }

        public static implicit operator Vector2(Vector3 v) {
            return new Vector2(v.x, v.y);
        }
    }

    public struct Vector3 {
        public float x, y, z;

        public Vector3(float x, float y, float z = 0f) {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float magnitude {
            get { return (float)System.Math.Sqrt(x * x + y * y + z * z); }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b) {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d) {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        /// <summary>
        /// Equal when less than 0.00001 apart, as the engine compares.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b) {
            return (a - b).magnitude < 1e-5f;
        }

        public static bool operator !=(Vector3 a, Vector3 b) {
            return !(a == b);
        }

        public override bool Equals(object other) {
            return other is Vector3 v && this == v;
        }

        public override int GetHashCode() {
            return System.HashCode.Combine(x, y, z);
        }

        public override string ToString() {
            return System.FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
        }
    }

    public struct Color {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f) {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }
}
