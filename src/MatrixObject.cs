/*
 * Plain non-component class pairing a prefab reference with an integer value.
 */
using UnityEngine;

public class MatrixObject{

    public GameObject prefab;
    public int value;
}
