/*
 * Copies the inspector's sorting layer name and order onto this object's Renderer at Start, also
 * in edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SetObjectOrder : MonoBehaviour {

    public string sortingLayerName;
    public int orderInLayer;

	public bool showSettings = false;
	// Use this for initialization
	void Start () {

        GetComponent<Renderer>().sortingLayerName = sortingLayerName;
        GetComponent<Renderer>().sortingOrder = orderInLayer;
	}
}
