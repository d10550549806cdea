/*
 * Sways an object around its starting z rotation. The offset starts at a random value between the
 * limits and moves at speed degrees per second. After crossing a limit it waits one second before
 * reversing; with speed 3, going from 0 to 10 takes about 3.3 s.
 */
using UnityEngine;

public class LeafAnimation : MonoBehaviour
{
    public float maxAngle = 10f;
    public float minAngle = -10f;
    public float speed = 3f;
    float initialAngle;
    float angle;
    int direction;
    bool pause;
    
    void Start()
    {
        initialAngle = transform.localEulerAngles.z;
        angle = Random.Range(minAngle, maxAngle);
        direction = 1;
    }
    
    
    
    void Update()
    {
        
        if (!pause)
        {
            angle = angle + speed * Time.deltaTime * direction;
            
            if (angle > maxAngle)
            {
                pause = true;
                Invoke("Reset1", 1f);
            }
            
            if (angle < minAngle)
            {
                pause = true;
                Invoke("Reset2", 1f);
            }
            transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, initialAngle + angle);
            
        }
    }
    
    void Reset1()
    {
        pause = false;
        direction = -1;
    }
    
    void Reset2()
    {
        pause = false;
        direction = 1;
    }
}
