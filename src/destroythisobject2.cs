using UnityEngine;

/// <summary>
/// Rising label whose amount is formatted once at Start from likeDislikComment, then removed after
/// 1 second.
/// </summary>
public class destroythisobject2 : MonoBehaviour {

	public UILabel perclick;
	// Use this for initialization
	void Start () {
		InvokeRepeating("myobject1", 1f, 1f);
		perclick.text = "$ "+GameManager.instance.Calculations(PlayerPrefs.GetString ("likeDislikComment")); 
	}
	void myobject1(){
		Destroy (gameObject);
	}

	// Update is called once per frame
	void Update () {
		transform.Translate(Vector3.up*Time.deltaTime*0.75f);
	}
}
