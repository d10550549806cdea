/*
 * Hides the first child's sprite until the object falls below y = 1, then shows it.
 */
using UnityEngine;

public class InvisiblityComponent : MonoBehaviour {

	
	void Start () {
        gameObject.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;

    }

	// Update is called once per frame
	void Update () {
        if (transform.position.y<1f)
        {
            gameObject.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
            // Removes only this component, ending the per-frame check; the game object stays.
            Destroy(this);
        }
	}
}
