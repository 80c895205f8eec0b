/*
 * Floats upward at 0.75 units per second and labels itself with the bird bonus that
 * GameManager.Calculations derives from a stored string. It destroys itself after one second.
 */
using UnityEngine;

public class destroythisobjectBird : MonoBehaviour {

    public UILabel perclick;

	void Start () {
        InvokeRepeating("myobject1", 1f, 1f);
        perclick.text= "+ $ " + GameManager.instance.Calculations(PlayerPrefs.GetString("birdbonus"));
    }
    void myobject1()
    {
        Destroy(this.gameObject);
    }
    // Update is called once per frame
    void Update () {
        transform.Translate(Vector3.up * Time.deltaTime * 0.75f);
    }
}
