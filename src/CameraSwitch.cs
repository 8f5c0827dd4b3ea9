using UnityEngine;
using UnityEngine.UI;

public class CameraSwitch : MonoBehaviour {

    public GameObject[] objects;		// The list of objects to switch between as directed by the buttons
	public Text text;					// the text component of the UI element showing the current obejct
	
	private int m_CurrentActiveObject;	// the index of the currently active object to be switched


	/// <summary>
	/// Needs at least one object, since index 0 is read before any switch.
	/// </summary>
	void OnEnable(){
		text.text = objects[m_CurrentActiveObject].name;		// set the object name text component of the UI
	}
	
	public void NextCamera()
	{
        // With three objects the index goes 0, 1, 2, then back to 0.
        int nextactiveobject = m_CurrentActiveObject + 1 >= objects.Length ? 0 : m_CurrentActiveObject + 1;  // steps the active oject up one and wraps it around at the end of the list

		for (int i=0; i<objects.Length; i++)// loops through the objects
		{
			// Exactly one object stays active after each switch.
			objects[i].SetActive(i == nextactiveobject); // sets the active state of the objects based upon the index
		}
        m_CurrentActiveObject = nextactiveobject; //store the current active object index
		text.text = objects [m_CurrentActiveObject].name; // set the object name text component of the UI
	}
}
