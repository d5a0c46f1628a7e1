using UnityEngine;

/// <summary>
/// Reads tilt steering and the on-screen brake and boost buttons, sharing the results through
/// static flags and AxisCarController.
/// </summary>
public class touchscreen : MonoBehaviour {
	public Texture2D BrakebtnActive;
	public Texture2D BoostbtnActive;
	public Texture2D Brakebtn;
	public Texture2D Boostbtn;
		
	public Rect   BrakebtnRect;
	public Rect   BoostbtnRect;
	
	
	public static bool isBoost;
	public static bool isBrake;
	public static bool isRace;
	
	public GameObject car;
	
	// Use this for initialization
	void Start () {
	isRace=false;
		PlayerPrefs.SetString("isRace","false");
		PlayerPrefs.Save();
	    // Boost Button
		BoostbtnRect = new Rect(Screen.width*0.7f, Screen.height*0.05f, Screen.width*0.25f, Screen.height*0.25f);
		
		// Brake Button
		BrakebtnRect = new Rect(Screen.width*0.08f, Screen.height*0.05f, Screen.width*0.25f, Screen.height*0.25f);
		isBrake=false;
		isBoost=false;
		car = GameObject.FindGameObjectWithTag("Car");
	}
	

	void Update()
	
	
	{
	if (Input.GetKey(KeyCode.Z))
	{
	car.rigidbody.AddForce(transform.forward*25,ForceMode.Acceleration);
		
	}
	// Realtime Input Axis for steer
		if (isRace == true) {
			if (isBrake != true) {
				AxisCarController.Race=0.7f;
			} else {
				AxisCarController.Race=0f;
			}
		}
   		// Sideways tilt is clamped to [-1, 1] and used directly as steering.
   		AxisCarController.SteerInput  = Mathf.Clamp(Input.acceleration.x, -1, 1);
		
		if(Input.touchCount > 0)
		{
		// The first touch sets both flags and later touches can only press a button, so one finger
		// can hold brake while another holds boost.
		for (int i = 0; i < Input.touchCount; i++)
		{
		Touch touch = Input.GetTouch (i);
		
            
		//Brake Touch
			if (BrakebtnRect.Contains (touch.position)) {
				isBrake = true;
				
						} else if (i == 0) {
				isBrake = false;
			}
		//Boost Touch
			if (BoostbtnRect.Contains (touch.position)) {
				isBoost = true;
				
						}
						
						else if (i == 0)
						{
				isBoost = false;
			}
		
 
		}
		
		}
		else
		{
		// With no touches both buttons read as released.
		isBoost=false;
		isBrake=false;
		}
		
		if (isBoost)
		{
		car.rigidbody.AddForce(transform.forward*5,ForceMode.Acceleration);
		}
	}
	
	
	
	
	
	
	
	
	/// <summary>
	/// Brake input is set here rather than in Update. Boost force is added once a frame in Update,
	/// since Unity calls OnGUI more than once per frame.
	/// </summary>
	public void OnGUI()
	
	{
	 if (isBrake)
	{
	    GUI.DrawTexture(new Rect(GetWidth(20),GetHeight(280),GetWidth(120),GetHeight(135)),BrakebtnActive);			
		AxisCarController.Brake=1;
		
		}
	else { 
		AxisCarController.Brake=0;
	    GUI.DrawTexture(new Rect(GetWidth(20),GetHeight(280),GetWidth(120),GetHeight(135)),Brakebtn);		
	}
	
	 if (isBoost)
	{   
		GUI.DrawTexture(new Rect(GetWidth(620),GetHeight(280),GetWidth(120),GetHeight(135)),BoostbtnActive);
			
	}
	else
	{
	GUI.DrawTexture(new Rect(GetWidth(620),GetHeight(280),GetWidth(120),GetHeight(135)),Boostbtn);
	}
	
}
/// <summary>
/// Maps a y value on a 480-high layout to pixels: 280 on a 960-high screen gives 560, truncated.
/// </summary>
private int  GetHeight(float value)
{

float percent = (value*100f)/480f;
		 return (int) ((Screen.height*percent)/100);
		
	}

/// <summary>
/// Maps an x value on an 800-wide layout to pixels: 620 on a 1280-wide screen gives 992.
/// </summary>
private  int GetWidth(float value)
{

float percent = (value*100f)/800f;
		 return (int) ((Screen.width*percent)/100);

}

}
