using UnityEngine; // Import the UnityEngine namespace for using Unity components and functionalities
using System.Collections; // Import the System.Collections namespace for working with collections and related operations
using System.Collections.Generic; // Import the System.Collections.Generic namespace for working with generic collections

public class CacaSound : MonoBehaviour // Declare a public class named CacaSound that inherits from MonoBehaviour
{
    public AudioClip audioClip; // Declare a public AudioClip variable to hold the audio clip to be played
    public GameObject b; // Declare a public GameObject variable to hold the game object with the audio source component

    public void playClip() // Declare a public method named playClip
    {
        // PlayOneShot lets repeated calls overlap without cutting off the clip the source is
        // already playing. b must hold an AudioSource.
        b.GetComponent<AudioSource>().PlayOneShot(audioClip, 1.0f); // Play the audio clip using the audio source component with the specified volume
    }
}
