using UnityEngine; // Import the Unity engine namespace for working with Unity objects and components
using UnityEngine.UI; // Import the Unity UI namespace for working with UI components
using System.Collections; // Import the C# collections namespace for working with collections

public class ButtonTouch : MonoBehaviour // Define a public class called "ButtonTouch" that inherits from MonoBehaviour
{
    public Image touch; // Declare a public variable to store a reference to an Image component
    public GameObject button; // Declare a public variable to store a reference to a GameObject

    public void openBath() // Define a public method called "openBath"
    {
        // Each call flips visibility, so two calls leave the image as it started.
        touch.enabled = !touch.enabled; // Toggle the enabled state of the "touch" Image component
        StartCoroutine(waitTime(1)); // Start the coroutine that steps the button's size once a second
    }

    void Update() // Define a method called "Update" that will be called every frame
    {
        
    }
    /// <summary>
    /// Steps the button size up and back down, one change per wait. With time 1 it is 13x20 at 1s,
    /// 18x25 at 2s, 23x30 at 3s and 18x25 at 4s, ending at 18x25 rather than 13x20.
    /// </summary>
    IEnumerator waitTime(int time) // Define a coroutine method called "waitTime" that takes an integer parameter
    {
        yield return new WaitForSeconds(time); // Pause the coroutine for the specified time in seconds
        // The button must carry a RectTransform, which every UI element has.
        button.GetComponent<RectTransform>().sizeDelta = new Vector2(13, 20); // Change the RectTransform's size of the "button" GameObject

        yield return new WaitForSeconds(time); // Pause the coroutine for the specified time in seconds
        button.GetComponent<RectTransform>().sizeDelta = new Vector2(18, 25); // Change the RectTransform's size of the "button" GameObject again

        yield return new WaitForSeconds(time); // Pause the coroutine for the specified time in seconds
        button.GetComponent<RectTransform>().sizeDelta = new Vector2(23, 30); // Change the RectTransform's size of the "button" GameObject again

        yield return new WaitForSeconds(time); // Pause the coroutine for the specified time in seconds
        button.GetComponent<RectTransform>().sizeDelta = new Vector2(18, 25); // Change the RectTransform's size of the "button" GameObject back to 18x25
    }
}
