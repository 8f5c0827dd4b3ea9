using UnityEngine;
using UnityStandardAssets.Vehicles.Car;
using UnityEngine.UI;

public class CarUsesControl : MonoBehaviour
{
	public GUISkin myskin;

	public GameObject l11;
	public GameObject l22; 
	public GameObject l21;
	public GameObject ll2;
	Light stopLight1;
	Light stopLight2;
	Light brakeLight1;
	Light brakeLight2;

	public float maximumAngle = 500f;
	/// <summary>
	/// The wheel is a square whose side is 24% of the screen width.
	/// </summary>
	private float wheelSize = Screen.width*.24f;

	public Vector2 deltaPivot = Vector2.zero;

	private float wheelFreeSpeed = 1000f;

	private int touchId = -1;
	private int acceleratorTouchId = -1, brakeTouchId = -1;

	public Texture2D wheelTexture;

	private float wheelAngle;
	public float SteeringAngle;
	private bool wheelBeingHeld;

	public Rect wheelPosition;

	private Vector2 wheelCenter;

	private float wheelTempAngle;
	public static float turn;

	private GameObject player;


    
  	public Texture2D BrakeTextureReleased;
    public Texture2D BrakeTexturePressed;
    private Texture2D ActiveBrakeTexture;
    public bool BrakePressed = false;
	private Rect BrakeRect;
   
    
  	public Texture2D AcceleratorTextureReleased;
    public Texture2D AcceleratorTexturePressed;
    private Texture2D ActiveAcceleratorTexture;
    public bool AcceleratorPressed = false;
	private Rect AcceleratorRect;
   
   	public Texture2D TransmissionDriveTexture;
    public Texture2D TransmissionReverseTexture;
    private Texture2D ActiveTransmissionTexture;
    public bool TransmissionDrive = true;
	private Rect TransmissionRect;
   
    
	float BrakeX =  Screen.width*0.75f, 
		BrakeY = Screen.height*0.84f,
		BrakeWidth = Screen.width*0.1f, 
		BrakeHeight = Screen.height*0.15f;
		
    float AcceleratorX = Screen.width*0.9f,
    	AcceleratorY = Screen.height*0.74f;
	float	AcceleratorWidth = Screen.width*0.085f,
		AcceleratorHeight = Screen.height*0.25f;
        
	float TransmissionX = Screen.width*0.79f, 
		TransmissionY = Screen.height*0.52f,
	    TransmissionWidth = Screen.width*0.06f, 
		TransmissionHeight = Screen.height*0.22f;
		public static float v;
		
 	public static float h;
 	
 	
 	public static bool breake;

 	public AudioClip transmission_switich_sound;
 	
 	
 	
 	public Texture2D ActivestopTexture;
	private Rect stopRect;
     float stopX = Screen.width*0.58f,
	       stopY = Screen.height*0.87f,
	       stopWidth = Screen.width*0.15f, 
		   stopHeight = Screen.height*0.1f;
		   
	bool stopPressed;
	 
 	void Start()
	{
		

		h = 0;
		v = 0;
		ActiveTransmissionTexture = TransmissionDriveTexture;
   		ActiveAcceleratorTexture = AcceleratorTextureReleased;
   		ActiveBrakeTexture = BrakeTextureReleased;
		
		wheelBeingHeld = false;

		// This is in GUI space, with y measured down from the top, at the bottom-left with a
		// margin of 2.5% of the width. At 1920x1080 the side is 460.8 and y is 1080-460.8-48 =
		// 571.2.
		wheelPosition = new Rect( Screen.width*0.025f, Screen.height - wheelSize - Screen.width*0.025f, wheelSize, wheelSize);
		// This is in touch space, with y measured up from the bottom, so y is flipped:
		// 1080-571.2-230.4 = 278.4.
		wheelCenter = new Vector2(wheelPosition.x + wheelPosition.width * 0.5f, Screen.height - wheelPosition.y - wheelPosition.height * 0.5f);
		
		
		wheelAngle = 0f;
		
		AcceleratorRect = new Rect(AcceleratorX, AcceleratorY, AcceleratorWidth, AcceleratorHeight);
		BrakeRect = new Rect(BrakeX, BrakeY, BrakeWidth, BrakeHeight);
		
		stopRect = new Rect(stopX, stopY, stopWidth, stopHeight);

		// Each of the four objects must carry a Light, or this throws.
		stopLight1 =l11.GetComponent<Light>();
		stopLight2 =l22.GetComponent<Light>();
		brakeLight1 =l21.GetComponent<Light>();
		brakeLight2 =ll2.GetComponent<Light>();
	}

	private CarController car;

    void Awake ()
    {
         car = GetComponent<CarController>();
    }

    int i;
	void Update()
	{
		if (stopPressed) {
			// The counter sets the stop lights once per hold. The else branch resets it when the
			// hold ends.
			if(i < 1)
			{
				stopLight1.intensity = 8;
				stopLight2.intensity = 8;
				i++;
			}
			// While the stop button is held, the car's position is frozen.
			GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;


		} else {
			
			i=0;
			stopLight1.intensity = 0;
			stopLight2.intensity = 0;
			GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
				i = 0;
		}

		if (wheelBeingHeld) {
			//Get the finger and not its related position
			Vector2 fingerPosition = Vector2.zero;
			foreach (Touch touch in Input.touches) {
				if (touch.fingerId == touchId) {
					fingerPosition = touch.position;
					if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) {
						//Finger's out of here !
						wheelBeingHeld = false;
					}
				}
			}
			// Vector2.Angle is unsigned, from 0 to 180, so the side of the centre gives the
			// direction.
			float newAngle = Vector2.Angle(Vector2.up, fingerPosition - wheelCenter);
			// Within 20 px of the centre the angle jumps about, so it is ignored.
			if (Vector2.Distance(fingerPosition, wheelCenter) > 20) {
				//Wheel has rotated.
				//Angle is OK, but direction should be now checked
				//If finger's X position > wheel center X position, then add angle. Else substract angle.
				if (fingerPosition.x > wheelCenter.x) {
					wheelAngle -= (newAngle - wheelTempAngle);
				} else {
					wheelAngle += (newAngle - wheelTempAngle);
				}
			}

			//Apply limit on the rotation amplitude
			if (wheelAngle > maximumAngle) {
				wheelAngle = maximumAngle;
			} else if (wheelAngle < -maximumAngle) {
				wheelAngle = -maximumAngle;
			}

			//Backup current angle
			wheelTempAngle = newAngle;

			
		} else {
			foreach (Touch touch in Input.touches) {
					//Wheel not being controlled, so check if we should focus some other element
					if (touch.phase == TouchPhase.Began) {
						// The touch y is flipped into GUI space before testing the GUI rect.
						if (wheelPosition.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y))) {
							//W00T. Wheel has the focus.
							wheelBeingHeld = true;
							wheelTempAngle = Vector2.Angle(Vector2.up, touch.position - wheelCenter);
							//Get the touch ID to avoid conflict with a second finger
							touchId = touch.fingerId;
						}
					}
				
			}

			//No direct interaction with this button, so its time to free the wheel if needed
			if (!Mathf.Approximately(0f, wheelAngle)) {
				//Angle is different from zero.
				//Get absolute speed to know if we should rotate left or right
				float rotateSpeed = wheelFreeSpeed * Time.deltaTime;

				// Snap to zero when one frame's return step would overshoot.
				if (Mathf.Abs(rotateSpeed) > Mathf.Abs(wheelAngle)) {
					//We're reaching target angle, so make the wheel angle zero, fix the position and disable
					wheelAngle = 0f;
				} else {

					//Amplitude has to be reduced, so check the rotation way.
					if (wheelAngle > 0) {
						//Rotate to the left
						wheelAngle -= rotateSpeed;
					} else {
						//Rotate to the right
						wheelAngle += rotateSpeed;
					}
				}
			}
		}

		SteeringAngle = wheelAngle;  

		for (int i = 0; i < Input.touches.Length; i++) 
		{



			
			if (AcceleratorRect.Contains(Input.GetTouch (i).position + new Vector2(0, Screen.height - AcceleratorHeight  )) || (AcceleratorPressed && Input.GetTouch(i).fingerId == acceleratorTouchId))
			{
				print ("Clicked On Accelerator");
				if(Input.GetTouch(i).phase == TouchPhase.Began)
				{
					AcceleratorPressed = true;
					acceleratorTouchId = Input.GetTouch(i).fingerId;
					
					// In reverse, the accelerator gives negative throttle and clears the brake
					// flag.
					if(TransmissionDrive)
					 v = 1.0f;
					
					else
					{
						v = -1.0f;
						breake = false;
					}
				
				
				}
				
				else if (Input.GetTouch(i).phase == TouchPhase.Ended)
				{
					
					AcceleratorPressed = false;
					
					 v = 0.0f;
					
				}
							

			}
			if (BrakeRect.Contains(Input.GetTouch (i).position+ new Vector2 (0, Screen.height - BrakeHeight)) || (BrakePressed && Input.GetTouch(i).fingerId == brakeTouchId)){
				
				print ("Clicked On Brake");
				
				// Brake lights stay on while a touch is over the brake.
				brakeLight1.intensity = 8;
				brakeLight2.intensity = 8;
				
				if(Input.GetTouch(i).phase == TouchPhase.Began)
				{
					
  					BrakePressed = true;
  					brakeTouchId = Input.GetTouch(i).fingerId;
  					breake = true;
  					v = -1.0f;
  				
				}
				
				else if (Input.GetTouch(i).phase == TouchPhase.Ended)
				{
					brakeLight1.intensity = 0;
					brakeLight2.intensity = 0;
					BrakePressed = false;
					v = 0.0f;
					
				}
				
						

			}
			else if (!BrakePressed)
				{
					brakeLight1.intensity = 0f;
					brakeLight2.intensity = 0f;
				
				
				}


		}


	}

	void OnGUI()
	{   
		 // turn is written here and read in FixedUpdate.
		 turn = GetAngle();	
		//Draw wheel. Get the wheel background, rotate it around the center of the wheel and transform its position to the right (point which is "pointed" by the wheel)
		Matrix4x4 oldMat = GUI.matrix;
		// The angle is negated because GUI rotation is clockwise-positive. The matrix is restored
		// so the pedals draw unrotated.
		GUIUtility.RotateAroundPivot(-wheelAngle, wheelPosition.center + deltaPivot);
		GUI.DrawTexture(wheelPosition, wheelTexture);
		GUI.matrix = oldMat;
   		GUI.DrawTexture(new Rect(AcceleratorX,AcceleratorY,AcceleratorWidth,AcceleratorHeight),ActiveAcceleratorTexture);
   		GUI.DrawTexture(new Rect(BrakeX,BrakeY,BrakeWidth,BrakeHeight),ActiveBrakeTexture);
		
		// RepeatButton returns true on every OnGUI call while held, so stopPressed follows the
		// hold.
		if(GUI.RepeatButton(stopRect, string.Empty, myskin.customStyles[0])){
			
			stopPressed = true;
		}else{
			stopPressed = false;
		}
		
	}

	// Wrapper function, making it easier to use the car's angle
	public float GetAngle()
	{
		return wheelAngle;
	}
	private void FixedUpdate()
	{
		// pass the input to the car!
		
		h=-turn/400f;
		
		// The same value goes as both accel and footbrake.
		car.Move(h, v, v, 0f);
	}
}
