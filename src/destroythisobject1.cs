using UnityEngine;

/// <summary>
/// Rising label that shows the int bonusvalue and removes itself after 1 second. The text is
/// rebuilt every frame.
/// </summary>
public class destroythisobject1 : MonoBehaviour {

	public UILabel perclick;
	// Use this for initialization
	void Start () {
		InvokeRepeating("myobject1", 1f, 1f);
		 
	}
	void myobject1(){
		Destroy (gameObject);
	}

	// Update is called once per frame
	void Update () {
		transform.Translate(Vector3.up*Time.deltaTime*0.25f);
		perclick.text = "$ "+PlayerPrefs.GetInt ("bonusvalue");
	}
}
