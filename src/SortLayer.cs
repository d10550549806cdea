using UnityEngine;

public class SortLayer : MonoBehaviour {

    public int orderInLayer = 0;
    public string sortingLayerName = string.Empty;    // Use this for initialization
	void Start () {

        // An empty name leaves the renderer's own layer and order unchanged.
        if (sortingLayerName != string.Empty)
        {
            // Needs a Renderer on the same object.
            GetComponent<Renderer>().sortingLayerName = sortingLayerName;
            GetComponent<Renderer>().sortingOrder = orderInLayer;
        }
	}
	
	// Update is called once per frame
    void Update () {

    
	}
}
