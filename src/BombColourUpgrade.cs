/*
 * Tags an object with a bomb type for other code to read.
 */
using UnityEngine;

public class BombColourUpgrade : MonoBehaviour {

    public BombTypes type;
    
}
