/*
 * Handles clicks on the new-game icons numbered 4 through 19. Each handler reads a stored level
 * string for its own slot. When that level is above zero, it opens the new-game popup preset for a
 * collection-video entry; otherwise it hands control to a named location click handler. Every
 * popup branch runs the same steps in order: reset the popup to its first page and first
 * transparent panel, blank the title fields, flag its slot in newGamePopupBool, raise flags on the
 * CountDownTimer and CountDownTimerComment singletons, then copy the slot's label name and level
 * into shared PlayerPrefs keys. Those keys and the temp platform fields are overwritten on every
 * click, so they hold the values of whichever icon last opened the popup.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour

{

	/// <summary>
	/// Opens the popup for slot 4 when its stored level is positive, and otherwise falls through to
	/// AthensGreeceClick. Example: territoriesLevel4 = "2" parses to 2, and 2 &gt; 0, so the popup
	/// branch runs and newgameiconversion becomes "2". A stored "0" takes the else branch instead.
	/// </summary>
	public void NewGameIcon4Click(){
		// The key must hold a decimal integer string. PlayerPrefs.GetString returns an empty
		// string for a missing key, and BigInteger.Parse throws FormatException on an empty
		// string, so the level has to be stored before this icon is clicked.
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			// Forces the popup onto page 0 whatever page it was left on. The array needs at least
			// five entries, because indices 0 to 4 are all touched.
			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			// Hides every panel first, and the next line then re-shows panel 0. This order
			// matters: showing panel 0 before the loop would leave every panel hidden.
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			// The video type text is fixed, so every icon in this set presents itself as a
			// collection video whatever its slot.
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			// Clears the first title input so that text entered for an earlier icon is not carried
			// over.
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			// These are class-wide temp fields rather than locals, so the last icon to open the
			// popup decides their values.
			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			// Blanks every title label by walking the whole array, so this loop does not depend on
			// how many title inputs exist.
			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;

			}

			// The index matches the icon number. Only this slot is set true, and every other slot
			// in newGamePopupBool keeps whatever value it already had.
			newGamePopupBool [4] = true;

			// Both singleton instances are dereferenced directly, so they must already exist when
			// the click arrives, or this line throws.
			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			// Set to false on every open from this branch, so it starts each popup session in the
			// same state.
			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);
		
			// Copies the slot's stored label name into the shared key. If newgameiconlabelnames4
			// is absent, GetString yields an empty string and that empty string is what gets
			// written.
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames4"));
			// Writes the same string that just passed the positive check, so after this line
			// newgameiconversion always holds a value above zero.
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel4"));
			// ss_number is set to 1 on every successful open, regardless of which slot was
			// clicked.
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// A level of zero or below, such as "0" or "-1", routes here. In that case this method
			// writes none of the popup state or shared keys itself.
			AthensGreeceClick();
		}
	}

	/// <summary>
	/// Slot 5 version of the same flow, reading territoriesLevel5 and newgameiconlabelnames5.
	/// Example: "100000000000000000000" is beyond long range yet parses as a BigInteger, is greater
	/// than 0, and opens the popup.
	/// </summary>
	public void NewGameIcon5Click(){
		// Comparing with BigInteger.Parse("0") is equivalent to comparing with BigInteger.Zero, so
		// only strictly positive levels pass.
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// The index literal must stay in step with the key suffixes below, since nothing ties
			// the number in the method body to the method name.
			newGamePopupBool [5] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames5"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel5"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Non-positive level for slot 5 hands off to TokyoJapanClick.
			TokyoJapanClick();
		}
	}

	/// <summary>
	/// Slot 6 handler. Example: territoriesLevel6 = "1" is the smallest value that opens the popup,
	/// and newgameiconversion then becomes "1".
	/// </summary>
	public void NewGameIcon6Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			// The loop bound follows the array length, so extra panels need no change here, but
			// index 0 must exist or the following line throws.
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Marks slot 6 only; slots set true by earlier clicks are not cleared here.
			newGamePopupBool [6] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames6"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel6"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// A level of "0" for slot 6 ends up here instead of opening the popup.
			SanFranciscoUSAClick();
		}
	}

	/// <summary>
	/// Slot 7 handler. Example: territoriesLevel7 = "3" gives 3 &gt; 0, so newGamePopupBool[7]
	/// becomes true, newgameiconversion becomes "3", and ss_number becomes 1.
	/// </summary>
	public void NewGameIcon7Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 7 flag.
			newGamePopupBool [7] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames7"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel7"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Fallback for slot 7 when its level is zero or negative.
			VancouverCanadaClick();
		}
	}

	/// <summary>
	/// Slot 8 handler, following the same order of steps and keyed on territoriesLevel8.
	/// </summary>
	public void NewGameIcon8Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 8 flag; it relies on newGamePopupBool having at least nine entries.
			newGamePopupBool [8] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			// The key name carries the slot number, so label names stored under other slots are
			// not read by this handler.
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames8"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel8"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 8 fallback when the level parses to zero or below.
			KingstonJamaicaClick();
		}
	}

	/// <summary>
	/// Slot 9 handler. Example: a stored "-5" parses to -5, fails the check, and goes to
	/// DublinIrelandClick.
	/// </summary>
	public void NewGameIcon9Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 9 flag.
			newGamePopupBool [9] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames9"));
			// Mirrors the level that passed the check into the shared version key.
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel9"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 9 fallback.
			DublinIrelandClick();
		}
	}

	/// <summary>
	/// Slot 10 handler. From here the key suffixes are two digits, as in territoriesLevel10 and
	/// newgameiconlabelnames10.
	/// </summary>
	public void NewGameIcon10Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 10 flag; the index needs at least eleven entries.
			newGamePopupBool [10] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames10"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel10"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 10 fallback when its level is not positive.
			BronxNewYorkClick();
		}
	}

	/// <summary>
	/// Slot 11 handler, with the same order of steps.
	/// </summary>
	public void NewGameIcon11Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 11 flag.
			newGamePopupBool [11] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames11"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel11"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 11 fallback.
			NewDelhiIndiaClick();
		}
	}

	/// <summary>
	/// Slot 12 handler, gated on territoriesLevel12 being above zero.
	/// </summary>
	public void NewGameIcon12Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 12 flag.
			newGamePopupBool [12] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames12"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel12"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 12 fallback.
			BerlinGermanyClick();
		}
	}

	/// <summary>
	/// Slot 13 handler, with the same order of steps.
	/// </summary>
	public void NewGameIcon13Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 13 flag.
			newGamePopupBool [13] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames13"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel13"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 13 fallback.
			BaliIndonesiaClick();
		}
	}

	/// <summary>
	/// Slot 14 handler, gated on territoriesLevel14.
	/// </summary>
	public void NewGameIcon14Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 14 flag.
			newGamePopupBool [14] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames14"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel14"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 14 fallback.
			ChristianiaDenmarkClick();
		}
	}

	/// <summary>
	/// Slot 15 handler. Example: a stored " 7" with a leading space still parses under the default
	/// number style, which allows surrounding whitespace, and opens the popup.
	/// </summary>
	public void NewGameIcon15Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 15 flag.
			newGamePopupBool [15] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames15"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel15"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 15 fallback.
			TarijaBoliviaClick();
		}
	}

	/// <summary>
	/// Slot 16 handler, with the same order of steps.
	/// </summary>
	public void NewGameIcon16Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 16 flag.
			newGamePopupBool [16] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames16"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel16"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 16 fallback.
			HelsinkiFinlandClick();
		}
	}

	/// <summary>
	/// Slot 17 handler, gated on territoriesLevel17.
	/// </summary>
	public void NewGameIcon17Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 17 flag.
			newGamePopupBool [17] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames17"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel17"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 17 fallback.
			DhakaBangladeshClick();
		}
	}

	/// <summary>
	/// Slot 18 handler, with the same order of steps.
	/// </summary>
	public void NewGameIcon18Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Slot 18 flag.
			newGamePopupBool [18] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames18"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel18"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 18 fallback.
			RomeItalyClick();
		}
	}

	/// <summary>
	/// Slot 19 handler, the highest slot in this set.
	/// </summary>
	public void NewGameIcon19Click(){
		if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) > BigInteger.Parse("0")){

			newGamePopup.SetActive (true);

			newGamePopupPages[0].SetActive (true);
			newGamePopupPages[1].SetActive (false);
			newGamePopupPages[2].SetActive (false);
			newGamePopupPages[3].SetActive (false);
			newGamePopupPages[4].SetActive (false);
			for (int j = 0; j < newGamePopupPageZeroTransperent.Length; j++) {
				newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
			}
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			newGamePopupLabel [0].text = "VIDEO TYPE : COLLECTION VIDEOS";
			newGamePopupTitleLabelUIn[0].value = string.Empty;

			tempNewGamePlatformName = "COLLECTION VIDEOS";
			tempNewGamePlatformIcon = "icon_collection_videos";

			for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
				newGamePopupTitleLabel [i].text = string.Empty;
			}

			// Index 19 is the largest used here, so newGamePopupBool must hold at least 20 entries
			// or this line throws IndexOutOfRangeException.
			newGamePopupBool [19] = true;

			CountDownTimer.instance.newGamePopupNoValue = true;
			CountDownTimerComment.instance.newGamePopupNoValueComment = true;

			oneTimeCreateNewGame = false;

			newGameUpdateNextLabel.text = "UPDATE";

			newGamePopupPagesBtn.SetActive (true);

			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames19"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel19"));
			PlayerPrefs.SetInt ("ss_number", 1);

		}else{
			// Slot 19 fallback when its level is zero or below.
			TijuanaMexicoClick();
		}
	}
}
