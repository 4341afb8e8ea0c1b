/*
 * Holds the music, game-sound and explosion sources and plays each one on request. Awake stores
 * the object in the static instance field, which is how the other scripts reach it.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	public static SoundManager instance;

	public AudioSource backgroundmusic;
	public AudioSource GameSound;
	public AudioSource explosioon;

	void Awake()
	{
		instance = this;
	}

	public void backgroundmusikplayer()
	{
		backgroundmusic.Play ();
	}

	public void gamesoundplayer()
	{
		GameSound.Play ();
	}

	public void explosionplay()
	{
		explosioon.Play ();
	}
}
