// Stand-in for Unity's Mathf, not the engine.
using System;

namespace UnityEngine
{
	public static class Mathf
	{
		public static float PingPong(float t, float length)
		{
			float repeated = t - (float)Math.Floor(t / (length * 2f)) * length * 2f;
			return length - Math.Abs(repeated - length);
		}

		public static float Sin(float f)
		{
			return (float)Math.Sin(f);
		}
	}
}
