using UnityEngine;

public class HUDFPS : MonoBehaviour {
	
	public float updateInterval = 0.5F;
	
	private float accum   = 0f; // FPS accumulated over the interval
	private int   frames  = 0; // Frames drawn over the interval
	private float timeleft; // Left time for current interval
	public static string displayFPS;
	
	public GUIStyle aaa;
	
	void  Start (){
		timeleft = updateInterval;  
	}
	
	void  Update ()
	{
	    timeleft -= Time.deltaTime;
        // Adds each frame's rate scaled by timeScale, and the mean is taken when the interval
        // ends. For example, 30 frames of 1/60 s over 0.5 s give 1800 / 30 = 60.00 FPS.
        accum += Time.timeScale/Time.deltaTime;
        ++frames;
        if( timeleft <= 0.0 ) {
            float fps = accum/frames;
            displayFPS = System.String.Format("{0:F2} FPS", fps);
            timeleft = updateInterval;
            accum = 0.0F;
            frames = 0;
        }
	}
	
	
}
