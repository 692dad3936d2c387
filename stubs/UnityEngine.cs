// Stand-in for Unity and the ad plug-in
using System.Collections;
using System.Drawing;
namespace UnityEngine;
public record struct Color(float a);
public enum TouchPhase { Began }
public record struct Touch(TouchPhase phase, PointF position);
/// <summary>
/// Fixed here, whereas Unity's deltaTime varies from frame to frame.
/// </summary>
public class Time { public const float deltaTime = 0.02f; }
public class Input { public static Touch[] touches = []; public static int touchCount => touches.Length; }
public class WaitForSeconds(float seconds) { public bool keepWaiting => (seconds -= Time.deltaTime) > 0; }
public class AudioSource { public bool isPlaying; public void Play() => isPlaying = true; public void Stop() => isPlaying = false; }
public class GUITexture { public Color color; public RectangleF pixelInset; public bool HitTest(PointF position) => pixelInset.Contains(position); }
public class Transform { public float z; public void Rotate(float x, float y, float z) => this.z += z; }
public class GameObject { public Transform transform = new(); public int messages; public void SendMessage(string name) => messages++; }
public class MonoBehaviour
{
	List<IEnumerator> routines = [];
	/// <summary>
	/// Only queues the routine, whereas Unity runs it to its first yield at once.
	/// </summary>
	public void StartCoroutine(IEnumerator routine) => routines.Add(routine);
	public void RunCoroutines() => routines.RemoveAll(routine => routine.Current is not WaitForSeconds { keepWaiting: true } && !routine.MoveNext());
}
