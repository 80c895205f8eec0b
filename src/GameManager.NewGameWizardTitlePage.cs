/*
 * Handles the Next click on the first page of the new-game popup. It checks that the title input
 * holds text. For every slot whose flag in newGamePopupBool is set, it records that title and the
 * pending platform name and icon under PlayerPrefs keys carrying the slot's index, then shows the
 * popup's second page. The four title labels are filled by reading the freshly written key back,
 * so what later pages show is the stored string. Every set slot receives the same input text, so
 * the shared "newgamenewiconname" key and the labels end with that text whichever slots are set.
 * Whether validation passes or fails, the method ends by leaving only the fourth transparent
 * overlay visible and presetting the story choice to live action.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Reads newGamePopupTitleLabelUIn[0].value, the flags newGamePopupBool[0] to [28], and the
	/// fields tempNewGamePlatformName and tempNewGamePlatformIcon, which are copied as they stand
	/// at the moment of the click. The arrays must be long enough for every index used here: 29
	/// flags, four title labels, five pages and four overlay entries. A shorter array throws
	/// IndexOutOfRangeException partway through, after some keys may already have been written.
	/// </summary>
	public void newGamePopupPage0NextClick()//																									NEW GAME 0 VERIFY TITLELABEL HAS CONTENT. NEW GAME 0 VERIFY TITLELABEL HAS CONTENT. 
	{
		// Only a zero-length string fails this check, so a title made only of spaces has Length
		// above zero and passes. A null value would throw NullReferenceException here instead of
		// reaching the else branch.
		if (newGamePopupTitleLabelUIn[0].value.Length > 0)
		{
			// Each of the 29 blocks that follow has the same steps and differs only in the index
			// appended to its keys: slot i writes newgameiconlabelnames{i},
			// newgamePlatformNames{i} and newgamePlatformiconnames{i}. The blocks are independent
			// ifs, not else-ifs, so every set flag is processed. If no flag is set, nothing is
			// stored, yet the page still advances below.
			if (newGamePopupBool[0])
			{
				// The title goes under this slot's own key, so a title saved earlier for slot 0 is
				// replaced each time Next is clicked while flag 0 is set.
				PlayerPrefs.SetString("newgameiconlabelnames0", newGamePopupTitleLabelUIn[0].value);
				// The shared key is copied from the slot key just written, so both hold the same
				// string. Later set slots rewrite it with that same input text, which makes its
				// final value independent of which slots are flagged.
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames0") );   //bool[0]
				// Label 0 gets the bare title, while labels 1 to 3 get it behind a "TITLE : "
				// prefix. For an input of Racer, label 0 reads Racer and the other three read
				// TITLE : Racer.
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames0");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames0");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames0");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames0");


				//video0
				PlayerPrefs.SetString("newgamePlatformNames0", tempNewGamePlatformName);
				// The platform name and icon are stored under keys with this slot's index. One
				// index therefore ties title, platform and icon together for slot 0.
				PlayerPrefs.SetString("newgamePlatformiconnames0", tempNewGamePlatformIcon);
			}
			// Slot 1 repeats slot 0's steps. If flags 0 and 1 are both set, this block runs second
			// and rewrites the shared key and all four labels, ending with the same text slot 0
			// wrote.
			if (newGamePopupBool[1])
			{
				PlayerPrefs.SetString("newgameiconlabelnames1", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames1") );//bool[1]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames1");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames1");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames1");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames1");


				//video1
				PlayerPrefs.SetString("newgamePlatformNames1", tempNewGamePlatformName);
				// Slot 1's platform keys end in 1 with no padding, giving newgamePlatformNames1
				// and newgamePlatformiconnames1.
				PlayerPrefs.SetString("newgamePlatformiconnames1", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[2])
			{
				PlayerPrefs.SetString("newgameiconlabelnames2", newGamePopupTitleLabelUIn[0].value);
				// Each block calls PlayerPrefs.GetString on the key it has just set, so the value
				// read back is the input stored a moment earlier, not an older saved title.
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames2") );//bool[2]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames2");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames2");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames2");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames2");


				//video2
				PlayerPrefs.SetString("newgamePlatformNames2", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames2", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[3])
			{
				PlayerPrefs.SetString("newgameiconlabelnames3", newGamePopupTitleLabelUIn[0].value);
				// If only flag 3 is set, this line leaves "newgamenewiconname" equal to
				// newgameiconlabelnames3. The keys of slots 0 to 2 keep whatever they held before
				// this click.
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames3") );//bool[3]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames3");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames3");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames3");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames3");


				//video3
				PlayerPrefs.SetString("newgamePlatformNames3", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames3", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[4])
			{
				PlayerPrefs.SetString("newgameiconlabelnames4", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames4") );//bool[4]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames4");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames4");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames4");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames4");


				//video4
				PlayerPrefs.SetString("newgamePlatformNames4", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames4", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[5])
			{
				PlayerPrefs.SetString("newgameiconlabelnames5", newGamePopupTitleLabelUIn[0].value);
				// The inline bool index matches the key suffix in every block. Slot 5 reads
				// newGamePopupBool[5] and writes keys ending in 5.
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames5") );//bool[5]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames5");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames5");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames5");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames5");


				//video5
				PlayerPrefs.SetString("newgamePlatformNames5", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames5", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[6])
			{
				PlayerPrefs.SetString("newgameiconlabelnames6", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames6") );//bool[6]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames6");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames6");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames6");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames6");


				//video6
				PlayerPrefs.SetString("newgamePlatformNames6", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames6", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[7])
			{
				PlayerPrefs.SetString("newgameiconlabelnames7", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames7") );//bool[7]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames7");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames7");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames7");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames7");


				//video7
				PlayerPrefs.SetString("newgamePlatformNames7", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames7", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[8])
			{
				PlayerPrefs.SetString("newgameiconlabelnames8", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames8") );//bool[8]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames8");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames8");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames8");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames8");


				//video8
				PlayerPrefs.SetString("newgamePlatformNames8", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames8", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[9])
			{
				PlayerPrefs.SetString("newgameiconlabelnames9", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames9") );//bool[9]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames9");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames9");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames9");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames9");


				//video9
				PlayerPrefs.SetString("newgamePlatformNames9", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames9", tempNewGamePlatformIcon);
			}
			// From slot 10 on, the suffix has two digits, giving newgameiconlabelnames10. Slot 1's
			// key is newgameiconlabelnames1, so the two never share a key.
			if (newGamePopupBool[10])
			{
				PlayerPrefs.SetString("newgameiconlabelnames10", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames10") );//bool[10]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames10");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames10");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames10");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames10");


				//video10
				PlayerPrefs.SetString("newgamePlatformNames10", tempNewGamePlatformName);
				// Slot 10's platform pair lands in newgamePlatformNames10 and
				// newgamePlatformiconnames10, beside the title stored in newgameiconlabelnames10.
				PlayerPrefs.SetString("newgamePlatformiconnames10", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[11])
			{
				PlayerPrefs.SetString("newgameiconlabelnames11", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames11") );//bool[11]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames11");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames11");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames11");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames11");


				//video11
				PlayerPrefs.SetString("newgamePlatformNames11", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames11", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[12])
			{
				PlayerPrefs.SetString("newgameiconlabelnames12", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames12") );//bool[12]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames12");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames12");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames12");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames12");


				//video12
				PlayerPrefs.SetString("newgamePlatformNames12", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames12", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[13])
			{
				PlayerPrefs.SetString("newgameiconlabelnames13", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames13") );//bool[13]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames13");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames13");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames13");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames13");


				//video13
				PlayerPrefs.SetString("newgamePlatformNames13", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames13", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[14])
			{
				PlayerPrefs.SetString("newgameiconlabelnames14", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames14") );//bool[14]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames14");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames14");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames14");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames14");


				//video14
				PlayerPrefs.SetString("newgamePlatformNames14", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames14", tempNewGamePlatformIcon);
			}
			// With flags 2 and 15 both set, slots 2 and 15 each receive the same title, platform
			// name and icon. Every slot whose flag is off keeps its previous values.
			if (newGamePopupBool[15])
			{
				PlayerPrefs.SetString("newgameiconlabelnames15", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames15") );//bool[15]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames15");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames15");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames15");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames15");


				//video15
				PlayerPrefs.SetString("newgamePlatformNames15", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames15", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[16])
			{
				PlayerPrefs.SetString("newgameiconlabelnames16", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames16") );//bool[16]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames16");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames16");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames16");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames16");


				//video16
				PlayerPrefs.SetString("newgamePlatformNames16", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames16", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[17])
			{
				PlayerPrefs.SetString("newgameiconlabelnames17", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames17") );//bool[17]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames17");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames17");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames17");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames17");


				//video17
				PlayerPrefs.SetString("newgamePlatformNames17", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames17", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[18])
			{
				PlayerPrefs.SetString("newgameiconlabelnames18", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames18") );//bool[18]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames18");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames18");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames18");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames18");


				//video18
				PlayerPrefs.SetString("newgamePlatformNames18", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames18", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[19])
			{
				PlayerPrefs.SetString("newgameiconlabelnames19", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames19") );//bool[19]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames19");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames19");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames19");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames19");


				//video19
				PlayerPrefs.SetString("newgamePlatformNames19", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames19", tempNewGamePlatformIcon);
			}
			// The labels are rewritten by every set slot in turn. Only the last write remains on
			// screen, and it carries the same input text as the earlier ones.
			if (newGamePopupBool[20])
			{
				PlayerPrefs.SetString("newgameiconlabelnames20", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames20") );//bool[20]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames20");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames20");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames20");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames20");


				//video20
				PlayerPrefs.SetString("newgamePlatformNames20", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames20", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[21])
			{
				PlayerPrefs.SetString("newgameiconlabelnames21", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames21") );//bool[21]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames21");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames21");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames21");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames21");


				//video21
				PlayerPrefs.SetString("newgamePlatformNames21", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames21", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[22])
			{
				PlayerPrefs.SetString("newgameiconlabelnames22", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames22") );//bool[22]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames22");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames22");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames22");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames22");


				//video22
				PlayerPrefs.SetString("newgamePlatformNames22", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames22", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[23])
			{
				PlayerPrefs.SetString("newgameiconlabelnames23", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames23") );//bool[23]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames23");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames23");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames23");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames23");


				//video23
				PlayerPrefs.SetString("newgamePlatformNames23", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames23", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[24])
			{
				PlayerPrefs.SetString("newgameiconlabelnames24", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames24") );//bool[24]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames24");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames24");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames24");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames24");


				//video24
				PlayerPrefs.SetString("newgamePlatformNames24", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames24", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[25])
			{
				PlayerPrefs.SetString("newgameiconlabelnames25", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames25") );//bool[25]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames25");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames25");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames25");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames25");


				//video25
				PlayerPrefs.SetString("newgamePlatformNames25", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames25", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[26])
			{
				PlayerPrefs.SetString("newgameiconlabelnames26", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames26") );//bool[26]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames26");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames26");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames26");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames26");


				//video26
				PlayerPrefs.SetString("newgamePlatformNames26", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames26", tempNewGamePlatformIcon);
			}
			if (newGamePopupBool[27])
			{
				PlayerPrefs.SetString("newgameiconlabelnames27", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames27") );//bool[27]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames27");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames27");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames27");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames27");


				//video27
				PlayerPrefs.SetString("newgamePlatformNames27", tempNewGamePlatformName);
				PlayerPrefs.SetString("newgamePlatformiconnames27", tempNewGamePlatformIcon);
			}
			// Slot 28 is the highest index handled. A flag at index 29 or beyond in
			// newGamePopupBool is never read here, so no keys are written for it.
			if (newGamePopupBool[28])
			{
				PlayerPrefs.SetString("newgameiconlabelnames28", newGamePopupTitleLabelUIn[0].value);
				PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames28") );//bool[28]
				newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames28");
				newGamePopupTitleLabel[1].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames28");
				newGamePopupTitleLabel[2].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames28");
				newGamePopupTitleLabel[3].text = "TITLE : " + PlayerPrefs.GetString("newgameiconlabelnames28");


				//video28
				PlayerPrefs.SetString("newgamePlatformNames28", tempNewGamePlatformName);
				// This write closes the per-slot section. The page switch and overlay reset that
				// follow do not depend on which slots were written.
				PlayerPrefs.SetString("newgamePlatformiconnames28", tempNewGamePlatformIcon);
			}
			
			// Each of the five pages is set explicitly, page 1 on and the rest off, so the result
			// does not depend on which page was showing before. This switch happens only when the
			// title passed validation.
			newGamePopupPages[0].SetActive(false);//																NEW GAME 0 INFO, VIDEO TYPE, TITLE, CONFIRM
			newGamePopupPages[1].SetActive(true);
			newGamePopupPages[2].SetActive(false);
			newGamePopupPages[3].SetActive(false);
			newGamePopupPages[4].SetActive(false);
		}else{
			// With an empty title, no keys are written and the pages stay as they were. The method
			// only turns this popup on and never turns it off.
			newGameNoLabelPopUp.SetActive(true);//																NEW GAME NO LABEL
		}
		// This reset sits after the if/else, so it runs even when validation failed. Even an empty
		// title therefore hides every overlay and resets the story fields below.
		for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++) {
			newGamePopupPagesOneTransperent [i].gameObject.SetActive (false);
		}
		// After the loop hides every entry, index 3 is switched back on, leaving that overlay as
		// the only visible one in the array.
		newGamePopupPagesOneTransperent[3].gameObject.SetActive(true);
		// The style label and the two temp story fields below are set together, so the text shown
		// and the stored choice both start at live action.
		newGamePopupLabel[1].text = "VIDEO STYLE : LIVE ACTION";
		// These fields are overwritten on every call, including a failed one. Any story name or
		// icon chosen before clicking Next is replaced by LIVE ACTION and icon_live_action.
		tempNewGameStoryName = "LIVE ACTION";
		tempNewGameStoryIcon = "icon_live_action";
	}
}
