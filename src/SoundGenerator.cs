/*
 * Plays random clips from Clips, each on a new child object with its own AudioSource. Update
 * deletes children whose clip has stopped and, while fewer than MaxClips remain, counts down a
 * random delay before starting another. timeToNextClip starts at zero, so a clip plays on the
 * first frame that is under the limit.
 */
using UnityEngine;

public class SoundGenerator : MonoBehaviour
{
	public AudioClip[] Clips;
	public int MaxClips = 5;
	public float AverageClipDelay = 7f;
	public float Volume = 1f;
	private float timeToNextClip;

	void Start()
	{
	}

	void Update()
	{
		// If any clips are done, destroy their AudioSource
		for (int i = 0; i < transform.childCount; i++) {
			var source = transform.GetChild(i).GetComponent<AudioSource>();
			if (!source.isPlaying) {
				Destroy(source.gameObject);
			}
		}

		// Play a clip as needed
		if (transform.childCount < MaxClips) {
			timeToNextClip -= Time.deltaTime;
			if (timeToNextClip <= 0f) {
				StartClip(Clips[UnityEngine.Random.Range(0, Clips.Length)]);
				// The next delay is uniform between half and one and a half times the average,
				// e.g. 3.5 to 10.5 seconds for 7.
				timeToNextClip = UnityEngine.Random.Range(AverageClipDelay * 0.5f, AverageClipDelay * 1.5f);
			}
		}
	}

	void StartClip(AudioClip clip)
	{
		var go = new GameObject();
		go.transform.SetParent(transform);
		go.name = clip.name;

		var source = go.AddComponent<AudioSource>();
		source.clip = clip;
		source.loop = false;
		source.volume = Volume;
		source.Play();
	}
}
