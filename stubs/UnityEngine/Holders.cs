// Stand-in for the Unity engine: physics, audio and rendering types as plain holders of the values
// the game's scripts set and read. Nothing is simulated; art is a blank placeholder object.
using System;

namespace UnityEngine
{
	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Shader shader;

		public Material() { name = "Material"; }

		public Material(Shader shader) { name = "Material"; this.shader = shader; }
	}

	public class Shader : Object
	{
		/// <summary>
		/// True unless set, whereas Unity asks the graphics device.
		/// </summary>
		public bool isSupported = true;

	}

	public class Texture : Object
	{
		public int width, height;
	}

	public enum TextureFormat { RGB24, RGBA32 }

	public class Texture2D : Texture
	{
		/// <summary>
		/// Format and mipChain are ignored here; only the size is kept.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipChain) { this.width = width; this.height = height; }

		/// <summary>Nothing is rendered here, so the pixels read stay blank.</summary>
		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }

		public void Apply() { }
	}

	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class Mesh : Object { }

	public class Renderer : Component
	{
		public bool enabled = true;
		Material[] shared = { new Material() };

		/// <summary>
		/// Returns the stored material as it is; Unity's getter first gives this renderer its own
		/// copy, so edits made through it touch no other renderer.
		/// </summary>
		public Material material { get { return shared[0]; } set { shared[0] = value; } }

		/// <summary>
		/// Only the array is copied; the Material objects inside are the same ones, unlike Unity,
		/// which hands back this renderer's own copies.
		/// </summary>
		public Material[] materials { get { return (Material[])shared.Clone(); } set { shared = (Material[])value.Clone(); } }
	}

	public class MeshRenderer : Renderer { }

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public float pitch = 1;
		bool playing;

		public bool isPlaying { get { return playing; } }

		public void Play() { playing = clip != null; }

		public void Stop() { playing = false; }

		/// <summary>Stand-in only: the clips played once, in order.</summary>
		public readonly System.Collections.Generic.List<AudioClip> played = new System.Collections.Generic.List<AudioClip>();

		public void PlayOneShot(AudioClip clip) { played.Add(clip); }

		/// <summary>
		/// The volume scale is dropped here; Unity plays the clip at the source's volume times this
		/// scale.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale) { played.Add(clip); }
	}

	public enum LightShadows { None, Hard, Soft }

	public class Light : Behaviour
	{
		public Color color = Color.white;
		public LightShadows shadows;
		public Rendering.LightShadowResolution shadowResolution;
	}

	public enum RenderingPath { UsePlayerSettings, VertexLit, Forward, DeferredLighting, DeferredShading }

	public class Camera : Behaviour
	{
		public RenderingPath renderingPath;
		public float farClipPlane = 1000;
		public float fieldOfView = 60;
		public bool useOcclusionCulling = true;

		public static Camera main
		{
			get { GameObject g = GameObject.FindWithTag("MainCamera"); return g != null ? g.GetComponent<Camera>() : null; }
		}
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public class ParticleSystem : Component
	{
		bool playing;
		public Color startColor = Color.white;
		public bool enableEmission = true;

		public bool isPlaying { get { return playing; } }

		public void Play() { playing = true; }

		public void Stop() { playing = false; }
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	public class Animation : Behaviour
	{
		readonly System.Collections.Generic.Dictionary<string, AnimationState> states = new System.Collections.Generic.Dictionary<string, AnimationState>();

		public AnimationState this[string clip]
		{
			// Any name gets a state, made on first use; Unity gives null for a clip the component
			// does not hold.
			get { if (!states.TryGetValue(clip, out AnimationState s)) states[clip] = s = new AnimationState(); return s; }
		}

		public bool isPlaying;

		public bool Play() { return isPlaying = true; }
	}

	public class Animator : Behaviour { }

	public enum CollisionDetectionMode { Discrete, Continuous, ContinuousDynamic }

	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8,
		FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64
	}

	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1;
		public float drag;
		public float angularDrag = 0.05f;
		public bool useGravity = true;
		public bool isKinematic;
		public Vector3 centerOfMass;
		public RigidbodyConstraints constraints;
		public CollisionDetectionMode collisionDetectionMode;

		public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }

		public void MoveRotation(Quaternion rot) { transform.rotation = rot; }

		public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }

		public void AddTorque(float x, float y, float z) { AddTorque(new Vector3(x, y, z)); }

		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }

		/// <summary>Nothing is simulated here: a push changes neither velocity nor position.</summary>
		public void AddForce(Vector3 force, ForceMode mode) { }

		public void AddRelativeForce(float x, float y, float z) { AddRelativeForce(new Vector3(x, y, z)); }

		public void AddRelativeTorque(float x, float y, float z) { AddRelativeTorque(new Vector3(x, y, z)); }

		public void AddRelativeForce(Vector3 force) { AddForce(transform.rotation * force, ForceMode.Force); }

		public void AddRelativeForce(Vector3 force, ForceMode mode) { AddForce(transform.rotation * force, mode); }

		/// <summary>
		/// Empty here, where Unity would change the angular velocity.
		/// </summary>
		public void AddTorque(Vector3 torque) { }

		public void AddTorque(Vector3 torque, ForceMode mode) { }

		public void AddRelativeTorque(Vector3 torque) { AddTorque(transform.rotation * torque); }

		public void AddRelativeTorque(Vector3 torque, ForceMode mode) { AddTorque(transform.rotation * torque, mode); }
	}

	public class Rigidbody2D : Component
	{
		public float mass = 1;
		public float gravityScale = 1;
	}

	public class Joint2D : Behaviour
	{
		public Rigidbody2D connectedBody;
	}

	public class SpringJoint2D : Joint2D { }

	public class HingeJoint2D : Joint2D { }

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Collision2D
	{
		public GameObject gameObject;
	}

	public struct WheelHit
	{
		public Vector3 point;
		public float sidewaysSlip;
		public Collider collider;
	}

	/// <summary>
	/// Holds the three parts it was built from rather than sixteen numbers; only TRS fills it.
	/// </summary>
	public struct Matrix4x4
	{
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 scale;

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) { return new Matrix4x4 { position = pos, rotation = q, scale = s }; }
	}

	/// <summary>Editor drawing; nothing is drawn here.</summary>
	public static class Gizmos
	{
		public static Matrix4x4 matrix;
		public static Color color;
		public static void DrawCube(Vector3 center, Vector3 size) { }
		public static void DrawSphere(Vector3 center, float radius) { }
	}

	public struct JointSpring
	{
		public float spring, damper;
	}

	public struct WheelFrictionCurve
	{
		public float extremumSlip, asymptoteSlip, asymptoteValue, stiffness;
	}

	/// <summary>A wheel whose grounding, speed and ground hit are set from outside (by a test or the host).</summary>
	public class WheelCollider : Collider
	{
		public bool isGrounded;
		public float rpm;
		public float motorTorque;
		public float brakeTorque;
		public float steerAngle;
		public float radius = 0.5f;
		public float suspensionDistance = 0.3f;
		public float mass = 20;
		public JointSpring suspensionSpring;
		public WheelFrictionCurve forwardFriction;
		public WheelFrictionCurve sidewaysFriction;
		public WheelHit groundHit;

		public bool GetGroundHit(out WheelHit hit)
		{
			hit = groundHit;
			return isGrounded;
		}
	}
}

namespace UnityEngine.Rendering
{
	public enum LightShadowResolution { FromQualitySettings = -1, Low, Medium, High, VeryHigh }
}
