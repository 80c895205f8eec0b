/*
 * Shows and hides scene objects for a Unity GameManager according to saved PlayerPrefs progress
 * and button clicks. MoonPropsActivate checks moon level flags from 30 down to 2. The first flag
 * equal to 1 decides how long a prefix of activateobjectsMoon to show, with the matching unlock
 * labels hidden, and how long a prefix of deactiveteObjectsMoon to hide. The CharactersInfo click
 * methods share one pattern: show customizeShowBig, hide every CharactersInfo panel, then show the
 * one whose index is in the method's name, while CharactersInfoClose hides them all. defaultmale
 * resets the character choice to index 0 in the scene and in PlayerPrefs, stores gender 2, and may
 * open the tutorial before sending an analytics event.
 */
using UnityEngine;
using UnityEngine.Analytics;//this is for analytics

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// This function helps in activating props that are unlocked in the moon levels
    /// </summary>
    /// 

    public void MoonPropsActivate() {

		// The branches run from the highest level down, so only the first flag that reads 1 is
		// applied and lower flags are never checked. A missing key reads as 0 from
		// PlayerPrefs.GetInt, so with no flag set at 2 or above the method changes nothing.
		// Example: with flags 5 and 12 both set to 1, the level 12 branch runs and the level 5
		// branch is skipped.
		if (PlayerPrefs.GetInt ("mooncurrentlevel30") == 1) {
			// Levels 27 to 30 use the largest counts, 23 shown and 12 hidden. activateobjectsMoon
			// and mooncustomizePropsUnlockLabel therefore need at least 23 entries and
			// deactiveteObjectsMoon at least 12, or indexing throws IndexOutOfRangeException.
			for (int i = 0; i < 23; i++) {//first level custom iteam
				// Index i in activateobjectsMoon and mooncustomizePropsUnlockLabel is treated as
				// the same prop, so the label is hidden for every prop this loop shows.
				activateobjectsMoon [i].SetActive (true);
				// The label entries are components, so their objects are switched through
				// .gameObject rather than directly.
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			// deactiveteObjectsMoon is also handled as a prefix. This method never switches its
			// entries back on, nor turns shown props off, so objects changed by an earlier call
			// keep their state even if the saved progress later reads lower.
			for (int i = 0; i < 12; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		}
		else if (PlayerPrefs.GetInt ("mooncurrentlevel29") == 1) {
			// Levels 27 to 29 repeat the level 30 counts exactly, so any flag from 27 upward gives
			// the same result.
			for (int i = 0; i < 23; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 12; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} 
		else if (PlayerPrefs.GetInt ("mooncurrentlevel28") == 1) {
			for (int i = 0; i < 23; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 12; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} 
		else if (PlayerPrefs.GetInt ("mooncurrentlevel27") == 1) {
			for (int i = 0; i < 23; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 12; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel26") == 1) {
			// From level 26 down to level 17 each level shows one prop fewer than the level above,
			// e.g. level 26 shows indices 0 to 21 (22 props) while still hiding 12 objects.
			for (int i = 0; i < 22; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 12; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}


		} else if (PlayerPrefs.GetInt ("mooncurrentlevel25") == 1) {
			for (int i = 0; i < 21; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 12; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}


		} else if (PlayerPrefs.GetInt ("mooncurrentlevel24") == 1) {
			for (int i = 0; i < 20; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 12; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}


		} else if (PlayerPrefs.GetInt ("mooncurrentlevel23") == 1) {
			// At level 23 the hidden count drops from 12 to 11, so entry 11 of
			// deactiveteObjectsMoon keeps whatever state it had. Levels 20 to 23 share that count
			// of 11.
			for (int i = 0; i < 19; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 11; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel22") == 1) {
			for (int i = 0; i < 18; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 11; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel21") == 1) {
			for (int i = 0; i < 17; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 11; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel20") == 1) {
			// Level 20 shows props 0 to 15 and hides deactiveteObjectsMoon entries 0 to 10.
			for (int i = 0; i < 16; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 11; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel19") == 1) {
			// Level 19 hides 10 objects, and levels 18 down to 13 hide 9, 8, 8, 7, 6 and 5 objects
			// in turn.
			for (int i = 0; i < 15; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 10; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		}else if (PlayerPrefs.GetInt ("mooncurrentlevel18") == 1) {
			for (int i = 0; i < 14; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 9; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel17") == 1) {
			for (int i = 0; i < 13; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 8; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel16") == 1) {
			// Level 16 uses the same counts as level 17, 13 shown and 8 hidden, so progressing
			// from 16 to 17 changes nothing here.
			for (int i = 0; i < 13; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 8; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel15") == 1) {
			for (int i = 0; i < 12; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 7; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel14") == 1) {
			for (int i = 0; i < 11; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 6; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel13") == 1) {
			for (int i = 0; i < 10; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 5; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel12") == 1) {
			// Levels 11 and 12 share 9 shown and 4 hidden. Level 10 also hides 4 but shows only 8.
			for (int i = 0; i < 9; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 4; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel11") == 1) {
			for (int i = 0; i < 9; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 4; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel10") == 1) {
			for (int i = 0; i < 8; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 4; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel9") == 1) {
			// For levels 5 to 11 the prop count equals the level number minus 2, e.g. level 9
			// shows indices 0 to 6. Levels 9 down to 7 hide 3, 2 and 2 objects.
			for (int i = 0; i < 7; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 3; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel8") == 1) {
			// Level 8 shows props 0 to 5 and hides deactiveteObjectsMoon entries 0 and 1.
			for (int i = 0; i < 6; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 2; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel7") == 1) {
			for (int i = 0; i < 5; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			for (int i = 0; i < 2; i++) {
				deactiveteObjectsMoon [i].SetActive (false);
			}

		} else if (PlayerPrefs.GetInt ("mooncurrentlevel6") == 1) {
			for (int i = 0; i < 4; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			// Levels 5 and 6 hide only entry 0 directly instead of looping, which has the same
			// effect as a loop with bound 1.
			deactiveteObjectsMoon [0].SetActive (false);
		} else if (PlayerPrefs.GetInt ("mooncurrentlevel5") == 1) {
			for (int i = 0; i < 3; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
			deactiveteObjectsMoon [0].SetActive (false);
		}
		else if (PlayerPrefs.GetInt("mooncurrentlevel4") == 1){
			// Levels 3 and 4 show two props and leave deactiveteObjectsMoon untouched, so that
			// array needs no entries for these branches.
			for (int i = 0; i < 2; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		}

		else if (PlayerPrefs.GetInt("mooncurrentlevel3") == 1){
			for (int i = 0; i < 2; i++) {//first level custom iteam
				activateobjectsMoon [i].SetActive (true);
				mooncustomizePropsUnlockLabel [i].gameObject.SetActive (false);
			}
		}

		else if (PlayerPrefs.GetInt("mooncurrentlevel2") == 1){
			// Level 2 shows only the first prop and hides its label. Level 1 or no saved progress
			// has no branch, so the method then returns with nothing switched.
			activateobjectsMoon [0].SetActive (true);
			mooncustomizePropsUnlockLabel [0].gameObject.SetActive (false);
		}


	}

	/// <summary>
	/// Hides the enlarged panel and every info panel. With an empty CharactersInfo array, only
	/// customizeShowBig is hidden.
	/// </summary>
	public void CharactersInfoClose(){
		customizeShowBig.SetActive (false);
		// The bound is the array's own length, so adding panels needs no change to this loop.
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
	}

	/// <summary>
	/// Every CharactersInfoNClick method below repeats this body with a different fixed index N and
	/// takes no arguments, which lets each be bound to its own button event.
	/// </summary>
	public void CharactersInfo0Click(){
		// customizeShowBig is turned on whether or not it was already on, so a click works from
		// both a closed and an open state.
		customizeShowBig.SetActive (true);
		// Clearing all panels first is what keeps only one visible. If the activation ran before
		// this loop, the chosen panel would be hidden again.
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		// Index 0 needs a non-empty array. In general, each method's fixed index N requires
		// CharactersInfo to hold more than N entries.
		CharactersInfo [0].SetActive (true);//used to activate
	}
	public void CharactersInfo1Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		// Clicking the same button twice leaves the same single panel shown, since the loop and
		// this call repeat the same result.
		CharactersInfo [1].SetActive (true);//used to activate
	}

	public void CharactersInfo2Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [2].SetActive (true);//used to activate
	}
	public void CharactersInfo3Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [3].SetActive (true);//used to activate
	}
	public void CharactersInfo4Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [4].SetActive (true);//used to activate
	}
	public void CharactersInfo5Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [5].SetActive (true);//used to activate
	}
	public void CharactersInfo6Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [6].SetActive (true);//used to activate
	}
	public void CharactersInfo7Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [7].SetActive (true);//used to activate
	}
	public void CharactersInfo8Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [8].SetActive (true);//used to activate
	}
	public void CharactersInfo9Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [9].SetActive (true);//used to activate
	}
	public void CharactersInfo10Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		// Example: with 51 panels and panel 3 open, the loop hides all 51 including 3, then this
		// line shows panel 10.
		CharactersInfo [10].SetActive (true);//used to activate
	}
	public void CharactersInfo11Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [11].SetActive (true);//used to activate
	}
	public void CharactersInfo12Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [12].SetActive (true);//used to activate
	}
	public void CharactersInfo13Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [13].SetActive (true);//used to activate
	}
	public void CharactersInfo14Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [14].SetActive (true);//used to activate
	}
	public void CharactersInfo15Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [15].SetActive (true);//used to activate
	}
	public void CharactersInfo16Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [16].SetActive (true);//used to activate
	}
	public void CharactersInfo17Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [17].SetActive (true);//used to activate
	}
	public void CharactersInfo18Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [18].SetActive (true);//used to activate
	}
	public void CharactersInfo19Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [19].SetActive (true);//used to activate
	}
	/// <summary>
	/// The same hide-all-then-show-one order applies here, so any open panel, lower or higher than
	/// 20, is closed first.
	/// </summary>
	public void CharactersInfo20Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [20].SetActive (true);//used to activate
	}
	public void CharactersInfo21Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [21].SetActive (true);//used to activate
	}
	public void CharactersInfo22Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [22].SetActive (true);//used to activate
	}
	public void CharactersInfo23Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [23].SetActive (true);//used to activate
	}
	public void CharactersInfo24Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [24].SetActive (true);//used to activate
	}
	public void CharactersInfo25Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [25].SetActive (true);//used to activate
	}
	public void CharactersInfo26Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [26].SetActive (true);//used to activate
	}
	public void CharactersInfo27Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [27].SetActive (true);//used to activate
	}
	public void CharactersInfo28Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [28].SetActive (true);//used to activate
	}
	public void CharactersInfo29Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [29].SetActive (true);//used to activate
	}
	/// <summary>
	/// As with the other click methods, indices beyond the array's end throw
	/// IndexOutOfRangeException after the loop has already hidden every panel.
	/// </summary>
	public void CharactersInfo30Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [30].SetActive (true);//used to activate
	}
	public void CharactersInfo31Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [31].SetActive (true);//used to activate
	}
	public void CharactersInfo32Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [32].SetActive (true);//used to activate
	}
	public void CharactersInfo33Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [33].SetActive (true);//used to activate
	}
	public void CharactersInfo34Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [34].SetActive (true);//used to activate
	}
	public void CharactersInfo35Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [35].SetActive (true);//used to activate
	}
	public void CharactersInfo36Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [36].SetActive (true);//used to activate
	}
	public void CharactersInfo37Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [37].SetActive (true);//used to activate
	}
	public void CharactersInfo38Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [38].SetActive (true);//used to activate
	}
	public void CharactersInfo39Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [39].SetActive (true);//used to activate
	}
	public void CharactersInfo40Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [40].SetActive (true);//used to activate
	}
	public void CharactersInfo41Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [41].SetActive (true);//used to activate
	}
	public void CharactersInfo42Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [42].SetActive (true);//used to activate
	}
	public void CharactersInfo43Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [43].SetActive (true);//used to activate
	}
	public void CharactersInfo44Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [44].SetActive (true);//used to activate
	}
	public void CharactersInfo45Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [45].SetActive (true);//used to activate
	}
	public void CharactersInfo46Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [46].SetActive (true);//used to activate
	}
	public void CharactersInfo47Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [47].SetActive (true);//used to activate
	}
	public void CharactersInfo48Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [48].SetActive (true);//used to activate
	}
	public void CharactersInfo49Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		CharactersInfo [49].SetActive (true);//used to activate
	}
	public void CharactersInfo50Click(){
		customizeShowBig.SetActive (true);
		for (int i = 0; i < CharactersInfo.Length; i++) {
			CharactersInfo [i].SetActive (false);//used to deactivate
		}
		// 50 is the highest fixed index in the file, so CharactersInfo needs at least 51 entries
		// for every click method to run without IndexOutOfRangeException.
		CharactersInfo [50].SetActive (true);//used to activate
	}
	/// <summary>
	/// Puts the game into the index-0 character state. It switches every listed character object
	/// set so that only IOSmales is visible, marks slot 0 as chosen in PlayerPrefs, and stores
	/// gender 2.
	/// </summary>
	public void defaultmale(){
		// The loop bound comes from IOSmales, but every other array is indexed with the same i.
		// Each must therefore have at least IOSmales.Length entries, and index i is treated as the
		// same slot across all these character arrays.
		for (int i = 0; i < IOSmales.Length; i++) {
			// Only the IOSmales entry is turned on at each slot while all other listed sets at
			// that slot are turned off. After the loop, none of the other listed characters shows
			// at any slot below IOSmales.Length.
			IOSmales [i].SetActive (true);//used to activate
			IOSfemales[i].SetActive(false);
			IOSFatman[i].SetActive(false);
			IOSHarlomQueen[i].SetActive(false);
			IOSLadyMama[i].SetActive(false);
			IOSClown[i].SetActive(false);
			IOSDarkInvader[i].SetActive(false);
			IOSFario[i].SetActive(false);
			IOSPsychoMedusa[i].SetActive(false);
			IOSHobocop[i].SetActive(false);
			IOSWonderfulW[i].SetActive(false);
			IOSdonaltrump[i].SetActive(false);
			IOSsailormoon[i].SetActive(false);
			IOSBlender[i].SetActive(false);
			IOSShoeGorath[i].SetActive(false);
			IOSPrincessPeech[i].SetActive(false);
			IOSWannabie[i].SetActive(false);
			IOSHomeoSapien[i].SetActive(false);
			IOShilary[i].SetActive(false);
			IOSLargeSapien[i].SetActive(false);
			IOSEricFartman[i].SetActive(false);
			IOSPrincessBubbleGym[i].SetActive(false);
			IOSSanic[i].SetActive(false);
			IOSStella[i].SetActive(false);
			IOSDan[i].SetActive(false);
			IOSPewdiepie[i].SetActive(false);
			IOSJarkPol[i].SetActive(false);
			IOSLoonganPol[i].SetActive(false);
			IOSGorku[i].SetActive(false);
			IOSMarktiplier[i].SetActive(false);
			IOSJarkSepticEye[i].SetActive(false);
			IOSAlleen[i].SetActive(false);
			IOSSooperWoman[i].SetActive(false);
			IOSMareeza[i].SetActive(false);
			IOSSooperButtonBuns[i].SetActive(false);
			IOSZoello[i].SetActive(false);
			IOSBlackWindow[i].SetActive(false);
			IOSCaptainMerval[i].SetActive(false);
			IOSStartFire[i].SetActive(false);
			IOSLebron[i].SetActive(false);
			IOSBlackPanther[i].SetActive(false);
			IOSGrinch[i].SetActive(false);
			IOSSanta[i].SetActive(false);
			IOSThanos[i].SetActive(false);
			IOSBritebomber[i].SetActive(false);
			IOSSparkleSpecialist[i].SetActive(false);
			IOScodenameelf[i].SetActive(false);
			IOScirquitbreaker[i].SetActive(false);
			IOSRaptor[i].SetActive(false);
			IOSmerrymarudar[i].SetActive(false);
			// A further character array has to be added to this loop as well. Otherwise its
			// objects keep whatever state they had when this method runs.
			IOSfunkops [i].SetActive (false);
		}
		// This loop takes its bound from IOSCustomizeTransperntBoxChar, so
		// IOSCharacterTransperntBoxChar must be at least as long. The keys written are char0,
		// char1 and so on up to that length minus one.
		for (int i = 0; i < IOSCustomizeTransperntBoxChar.Length; i++) {
			// Every slot's key is cleared to 0 before slot 0 is set, so afterwards at most one
			// in-range char key holds 1.
			PlayerPrefs.SetInt("char"+i,0);
			IOSCustomizeTransperntBoxChar [i].gameObject.SetActive (false);
			IOSCharacterTransperntBoxChar [i].gameObject.SetActive (false);
		}
		// This must come after the loop; placed before or inside it, the loop would write 0 over
		// it. Example: with 5 boxes the keys end as char0 = 1 and char1 to char4 = 0.
		PlayerPrefs.SetInt("char"+0,1);
		// Indexing 0 directly requires both box arrays to be non-empty.
		IOSCustomizeTransperntBoxChar [0].gameObject.SetActive (true);
		IOSCharacterTransperntBoxChar [0].gameObject.SetActive (true);

		// Called after the per-slot keys and boxes are written, so it runs with char0 already set
		// to 1.
		commonCharecter ();
		// This runs after commonCharecter, so the character object ends hidden even if that call
		// activates it.
		character.SetActive (false);
		// Stores 2 under the gender key, overwriting any earlier value.
		PlayerPrefs.SetInt ("gender", 2);
        // A missing didtutorialfinish key reads as 0, so on a fresh install the tutorial is shown.
        // Any other value leaves tutorial in its current state.
        if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
			tutorial.SetActive (true);//it activates the tutorial
		}
		// Sends the custom event named char1 once per call, after all PlayerPrefs writes and
		// object switches are done.
		Analytics.CustomEvent ("char1");
	}
}
