using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour
{

    // Use this for initialization
	void Awake ()
	{
	    // Keeps this object and its children across scene loads, so reloading its scene adds
	    // another instance.
	    Object.DontDestroyOnLoad(gameObject);
	}
}
