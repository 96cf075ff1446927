/*
 * Keeps the most recently awakened instance in Static for other scripts to call, and plays one of
 * six clips as a one-shot on this object's AudioSource.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Plays the game's sound effects through this object's AudioSource while the sound is on.
/// </summary>
public class SoundController : MonoBehaviour {

	public static SoundController Static;

	public AudioClip coinCollect;
	public AudioClip star;
	public AudioClip storeItemBuy;
	public AudioClip btnSound;
	public AudioClip promptCome;
	public AudioClip promptExit;

	void Awake () {
		Static = this;
	}

	public void PlayCoinCollect () {
		playClip (coinCollect);
	}

	public void PlayStar () {
		playClip (star);
	}

	public void PlayStoreItemBuy () {
		playClip (storeItemBuy);
	}

	public void Play_btnSound () {
		playClip (btnSound);
	}

	public void PlaypromptCome () {
		playClip (promptCome);
	}

	public void PlaypromptExit () {
		playClip (promptExit);
	}

	void playClip (AudioClip clip) {
		// The sound switch is read on every call, so turning sound off silences later effects at
		// once.
		if (gamelogic_engine.isSound) {
			GetComponent<AudioSource> ().PlayOneShot (clip);
		}
	}
}
