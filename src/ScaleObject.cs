/*
 * Stretches the object's local scale to match the screen's aspect ratio, measured against a 16:9
 * reference in either orientation. Start applies the factor to x, y or both axes according to
 * scaleType, while ChangeScale recomputes it but only changes x, and only for Horizontal.
 */
using UnityEngine;

public class ScaleObject : MonoBehaviour {
    public ScaleType scaleType;
	private float dim2;

	// Use this for initialization
	void Start () {
        
        float aspectRatio = (float)Screen.width / Screen.height; //used to determine how to transform the object
       
        if (Screen.width > Screen.height)
        {
            dim2 = 9.0f / 16;
            
        }
        else
        {
            dim2 = 16.0f / 9;
           
        }
        // Example: 1920x1080 gives 1.778 * 0.5625 = 1.0, so a 16:9 landscape screen keeps scale 1,
        // while 2560x1080 gives about 1.33.
        float scaleFactor = aspectRatio * dim2;

        if (scaleType == ScaleType.Horizontal)
            transform.localScale = new Vector3(scaleFactor, transform.localScale.y, transform.localScale.z);
        if (scaleType == ScaleType.Vertical)
            transform.localScale = new Vector3(transform.localScale.x, scaleFactor, transform.localScale.z);
        if (scaleType == ScaleType.Both)
            transform.localScale = new Vector3(scaleFactor,scaleFactor, transform.localScale.z);

        
    }

    public void ChangeScale()
    {
        float aspectRatio = (float)Screen.width / Screen.height; //used to determine how to transform the object

        if (Screen.width > Screen.height)
        {
            dim2 = 9.0f / 16;

        }
        else
        {
            dim2 = 16.0f / 9;
        }



        float scaleFactor = aspectRatio * dim2;

        // Vertical and Both are not applied here.
        if (scaleType == ScaleType.Horizontal)
            transform.localScale = new Vector3(scaleFactor, transform.localScale.y, transform.localScale.z);

        
    }
}
