/*
 * Component recording a grid cell's row, column, gem reference and occupancy flag.
 */
using UnityEngine;

public class LevelCircle : MonoBehaviour {

    public int row, col;
    public GameObject gem;
    public bool hasGemInside = false;
    
    
}
