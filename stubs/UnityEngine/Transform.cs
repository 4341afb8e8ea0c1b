// Stand-in for the Unity engine: an object's place and heading, and the 3D vector.
using System;

namespace UnityEngine
{
	public class Transform : Component
	{
		/// <summary>
		/// A plain field that ignores parent, unlike Unity, where a child's position moves with its
		/// parent.
		/// </summary>
		public Vector3 position;
		public Transform parent;
		Vector3 angles;

		// Euler angles in degrees, each kept from 0 to 360.
		public Vector3 localEulerAngles
		{
			get { return angles; }
			// Gives back the set angles, only wrapped; Unity stores a rotation and may return a
			// different triple for the same rotation.
			set { angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
		}

		public Vector3 forward
		{
			get { return Rotate(Vector3.forward); }
			set { localEulerAngles = new Vector3(-MathF.Asin(value.y / Vector3.Distance(value, new Vector3(0, 0, 0))) * Deg, MathF.Atan2(value.x, value.z) * Deg, 0); }
		}

		// Moves along the object's own axes.
		public void Translate(Vector3 translation)
		{
			position = position + Rotate(translation);
		}

		public void LookAt(Vector3 worldPosition)
		{
			forward = worldPosition - position;
		}

		const float Deg = 180f / MathF.PI;

		static float Wrap(float angle)
		{
			return (angle % 360 + 360) % 360;
		}

		// Turns a local direction into the world's: by z, then x, then y, as the engine does.
		Vector3 Rotate(Vector3 v)
		{
			float x = angles.x / Deg, y = angles.y / Deg, z = angles.z / Deg;
			v = new Vector3(v.x * MathF.Cos(z) - v.y * MathF.Sin(z), v.x * MathF.Sin(z) + v.y * MathF.Cos(z), v.z);
			v = new Vector3(v.x, v.y * MathF.Cos(x) - v.z * MathF.Sin(x), v.y * MathF.Sin(x) + v.z * MathF.Cos(x));
			return new Vector3(v.x * MathF.Cos(y) + v.z * MathF.Sin(y), v.y, v.z * MathF.Cos(y) - v.x * MathF.Sin(y));
		}
	}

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

		public static Vector3 forward
		{
			get { return new Vector3(0, 0, 1); }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			float distance = Distance(current, target);
			if (distance <= maxDistanceDelta)
				return target;
			return current + (target - current) * (maxDistanceDelta / distance);
		}

		public override string ToString()
		{
			return string.Format("({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}
}
