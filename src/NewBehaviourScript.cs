/*
 * Spins the object 0.7 degrees about Y each frame.
 */
using UnityEngine;

[System.Serializable]
public class NewBehaviourScript : MonoBehaviour
{
    public virtual void  Start ()
    {
    }

    public virtual void  Update ()
    {
        transform.Rotate(0, -0.7f, 0);
    }
}
