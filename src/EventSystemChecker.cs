using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections;
/// <summary>
/// Adds an EventSystem from the prefab only when the scene has none, so UI input works.
/// </summary>
public class EventSystemChecker : MonoBehaviour
{
    // The Prefab to instantiate if no EventSystem is found
    public GameObject eventSystem;

    IEnumerator Start()
    {
        // Wait for the end of the frame to ensure that if the EventSystem is instantiated by anything else in the Awake methods, that it will exist.
        yield return new WaitForEndOfFrame();

        // If there is no EventSystem instantiated
        if (FindObjectOfType<EventSystem>() == null)
        {
            // Instantiate the EventSystem Prefab.
            GameObject.Instantiate(eventSystem);
        }
    }
}
