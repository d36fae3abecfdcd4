/*
 * Plays this object's AudioSource, re-fetched on each makeSound call.
 */
using UnityEngine;

public class PlaySound : MonoBehaviour
{
    public AudioSource sound; // empty reference

	void makeSound()
	{
		sound = GetComponent<AudioSource> ();
		sound.Play ();
	}
}
