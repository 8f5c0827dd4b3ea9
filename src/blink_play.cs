/*
 * Makes a UI Image blink by flipping its alpha between 0 and 1 every half second, restarting the
 * loop each time the object is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
 
public class blink_play : MonoBehaviour {
 
    // The UI Image to blink
    private Image image;
 
    void OnEnable() {
        // Get a reference to the image
        image = GetComponent<Image>();
        StartBlinking();
    }
    // Blink the image
    IEnumerator Blink() {
        while (true) {
            // Alpha is compared as text, so only exactly 0 or 1 toggles; any other alpha just
            // waits a frame each pass and never changes.
            switch(image.color.a.ToString()) {
            case "0":
                image.color = new Color(image.color.r, image.color.g, image.color.b, 1);
                yield return new WaitForSeconds(0.5f);
                break;
            case "1":
                image.color = new Color(image.color.r, image.color.g, image.color.b, 0);
                yield return new WaitForSeconds(0.5f);
                break;
            default:
                yield return null;
                break;
            }
        }
    }
    private void StartBlinking() {
        // Stopping first leaves only one Blink loop running on this component.
        StopAllCoroutines();
        StartCoroutine("Blink");
    }
    private void StopBlinking() {
        StopAllCoroutines();
    }
}
