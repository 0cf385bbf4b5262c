using UnityEngine; // Import the necessary namespace for Unity components
using System.Collections; // Import the namespace for using collections

[RequireComponent(typeof(AudioSource))] // Ensure that this script is attached to a GameObject with an AudioSource component
public class MovieTexturePlayer : MonoBehaviour { // Define the MovieTexturePlayer class and inherit from MonoBehaviour

    public AudioSource audioSource; // Reference to the AudioSource component
    public bool playOnStart = true; // Boolean flag indicating whether to call Play on Start

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, so the frame wait at the end does not hold
    /// up other scripts.
    /// </summary>
    private IEnumerator Start() { // Start method to execute on the first frame
        if (audioSource == null) { // If the audioSource is not assigned
            // RequireComponent guarantees an AudioSource on this object, so this lookup fills an
            // unassigned field with a real source.
            audioSource = GetComponent<AudioSource>(); // Get the AudioSource component from the current GameObject
        }

        // Stop comes before the optional Play call, so audio the source began on awake is silenced
        // first.
        audioSource.Stop(); // Stop any currently playing audio

        if (playOnStart) { // If the playOnStart flag is true
            Play(); // Call the Play method
        }

        yield return 0; // Wait one frame
    }

    public void Play() {
        audioSource.Play(); // Play the audio through the AudioSource
    }
}
