/*
 * Removes its own GameObject one second after it starts.
 */
using UnityEngine;

public class magicwaveClose : MonoBehaviour {

    // Use this for initialization
    void Start () {
        InvokeRepeating("myobject", 1f, 1f);
    }
    void myobject()
    {
        Destroy(this.gameObject);
    }
}
