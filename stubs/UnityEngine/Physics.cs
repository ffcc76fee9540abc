// Stand-in for the Unity 4 engine: physics, sound and particle components. Physics is not
// simulated: these keep what the scripts set, and the host reports wheel rpm and contacts.
using System;

namespace UnityEngine
{
	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionZ = 8,
		FreezeRotationX = 16,
		FreezeRotationY = 32,
		FreezeAll = 126
	}

	public class Rigidbody : Component
	{
		public float drag;
		public RigidbodyConstraints constraints;
		public Vector3 centerOfMass;
		public bool useGravity = true;
	}

	public struct WheelFrictionCurve
	{
		public float extremumValue;
		public float stiffness;
	}

	public struct JointSpring
	{
		public float targetPosition;
	}

	public class WheelCollider : Component
	{
		public float motorTorque;
		public float brakeTorque;
		public float radius = 0.5f;
		/// <summary>Reported by the host (the physics' part).</summary>
		public float rpm;
		public WheelFrictionCurve forwardFriction = new WheelFrictionCurve { extremumValue = 1, stiffness = 1 };
		public WheelFrictionCurve sidewaysFriction = new WheelFrictionCurve { extremumValue = 1, stiffness = 1 };
		public JointSpring suspensionSpring;
	}

	public class Collision
	{
		/// <summary>The other object of the contact.</summary>
		public GameObject gameObject;
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Physics
	{
		/// <summary>No colliders are simulated, so no ray hits anything.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			return false;
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class ParticleSystem : Component
	{
		public int maxParticles = 1000;
		public int particleCount;

		public void Emit(int count)
		{
			particleCount = Math.Min(maxParticles, particleCount + count);
		}

		/// <summary>Lifetimes are not simulated, so stopping clears the particles at once.</summary>
		public void Stop()
		{
			particleCount = 0;
		}
	}
}
