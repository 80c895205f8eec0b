/*
 * This label rises at 2.25 units per second and is destroyed 0.4 seconds after Start. Its text is
 * set only if the moon territory comment popup is open at Start, in which case it shows the
 * formatted moonlikeDislikComment value after an M.
 */
using UnityEngine;
using System.Numerics;

public class destroythisobject3 : MonoBehaviour {
	public UILabel perclick;
	// Use this for initialization
	void Start () {
		InvokeRepeating("myobject1", 0.4f, 0.4f);
		if (GameManager.instance.moonterritoryCommentPopUP.activeSelf) {
			perclick.text = "M "+GameManager.instance.Calculations(PlayerPrefs.GetString ("moonlikeDislikComment")); 
		}

	}
	void myobject1(){
		Destroy (gameObject);
	}

	// Update is called once per frame
	void Update () {
		transform.Translate(Vector3.up*Time.deltaTime*2.25f);
	}
}
