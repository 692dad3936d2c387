[System.Serializable]
public partial class AdScheduler : UnityEngine.MonoBehaviour
{
	public UnityEngine.GUITexture button;
	public UnityEngine.AudioSource audio1;
	public UnityEngine.GameObject spiral, adHandler;

	public virtual void Start()
	{
		// Starts the ad timing sequence once, when the component becomes active.
		StartCoroutine(callInterstitial());
	}

	public virtual void Update()
	{
		if (UnityEngine.Input.touchCount > 0)
		{
			UnityEngine.Touch touch = UnityEngine.Input.touches[0];
			// Only the first touch counts, and only when it begins on the button, so holding or
			// dragging does not retrigger.
			if (touch.phase == UnityEngine.TouchPhase.Began && button.HitTest(touch.position))
			{
				// Stopping first makes a repeated tap restart the clip from the beginning.
				stopAudio();
				audio1.Play();
				StartCoroutine(buttonFade());
			}
		}

		// The speed is scaled by frame time, so it turns 100 degrees per second about z.
		spiral.transform.Rotate(0, 0, -100 * UnityEngine.Time.deltaTime);
	}

	public virtual void stopAudio()
	{
		audio1.Stop();
	}

	public virtual System.Collections.IEnumerator buttonFade()
	{
		UnityEngine.Color col = button.color;
		// Dims to 20% alpha for half a second as tap feedback.
		col.a = 0.2f;
		button.color = col;
		yield return new UnityEngine.WaitForSeconds(0.5f);

		UnityEngine.Color col2 = button.color;
		col2.a = 1;
		button.color = col2;
	}

	public virtual System.Collections.IEnumerator callInterstitial()
	{
		adHandler.SendMessage("adCache");
		yield return new UnityEngine.WaitForSeconds(10);

		// There are 19 calls here plus the final one, which makes 20 calls, with the last at 10 +
		// 19×30 = 580 seconds.
		for (int i = 0; i < 19; i++)
		{
			adHandler.SendMessage("adCall");
			adHandler.SendMessage("adCache");
			yield return new UnityEngine.WaitForSeconds(30);
		}

		adHandler.SendMessage("adCall");
		adHandler.SendMessage("adCache");
	}
}
