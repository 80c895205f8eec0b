using UnityEngine;

/// <summary>
/// Floating sprite that rises quickly and destroys itself after 0.3 seconds; the repeating invoke
/// never fires a second time.
/// </summary>
public class destroythisobject : MonoBehaviour {

	// Use this for initialization
	void Start () {
		InvokeRepeating("myobject1", 0.3f, 0.3f);
	}
	void myobject1(){
		Destroy (gameObject);
	}

	// Update is called once per frame
	void Update () {
		transform.Translate(Vector3.up*Time.deltaTime*2.25f);
	}
}
