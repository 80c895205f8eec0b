/*
 * Drives the topic icons on page four of the moon new-game popup. Each public IconNClick method
 * hides every highlight object in moonnewGamePopupPagesFourTransperent, shows the one at index N,
 * calls moonnewGamePopupCommon and then stores a topic key string in moontempNewGameName.
 * moonnewGamePopupCommon reads those same highlights to choose between the enabled and disabled
 * Next objects at slot 4 of moonnewGameNextActive and moonnewGameNextDeactive. The order inside
 * each handler matters: the clear loop must run before the single show, and the check must run
 * after it, so that one highlight is lit and the Next state matches it.
 */
using System.Runtime;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Selects icon 24 and records "spaceship_racing". The highlight array needs at least 25
	/// elements here, or the SetActive on index 24 throws an IndexOutOfRangeException.
	/// </summary>
	public void moonnewGamePopupIcon24Click()
	{
		// The loop runs to the array's full length rather than stopping at 57, so any elements
		// past 57 are hidden too, even though the Next check never reads them.
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			// Clearing every highlight first keeps the selection exclusive; without this pass an
			// icon chosen earlier would stay lit beside the new one.
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[24].gameObject.SetActive(true);
		// Runs after index 24 is switched on, so the check finds an active highlight and shows the
		// enabled Next object.
		moonnewGamePopupCommon();
		// The key is written last, so if an earlier step throws, the key from the previous
		// selection stays in place.
		moontempNewGameName = "spaceship_racing";
	}
	
	
	/// <summary>
	/// Selects icon 25 with key "spaceship_videos", in the same clear, show, check and store order
	/// as icon 24.
	/// </summary>
	public void moonnewGamePopupIcon25Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[25].gameObject.SetActive(true);
		// Indices 0 to 24 were just cleared, so the short-circuiting condition in
		// moonnewGamePopupCommon tests 26 entries and stops at index 25.
		moonnewGamePopupCommon();
		moontempNewGameName = "spaceship_videos";
	}
	
	
	/// <summary>
	/// Selects icon 26 and stores "story_of_earth". Clicking it again reruns the same steps and
	/// leaves the same highlight and key, so repeat clicks are harmless.
	/// </summary>
	public void moonnewGamePopupIcon26Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[26].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "story_of_earth";
	}
	
	
	/// <summary>
	/// Selects icon 27 and stores "time_travel_reveal". Unlike its neighbours, it first calls
	/// newGamePopupCommon, another routine of this class, and then does the usual clear, show,
	/// check and store steps.
	/// </summary>
	public void moonnewGamePopupIcon27Click()
	{
		newGamePopupCommon();
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[27].gameObject.SetActive(true);
		// This call comes after the index 27 highlight is set, so its SetActive calls on the slot
		// 4 Next objects replace whatever state those two objects had when this handler started.
		moonnewGamePopupCommon();
		moontempNewGameName = "time_travel_reveal";
	}
	
	
	/// <summary>
	/// Selects icon 28 with key "video_games_on_moon", the last icon before the alien topics.
	/// </summary>
	public void moonnewGamePopupIcon28Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[28].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "video_games_on_moon";
	}
	
	
	#region "Aliens"
	/// <summary>
	/// The alien-topic icons run from index 29 to 57. Each one highlights its own index and stores
	/// a key that starts with "alien_".
	/// </summary>
	public void moonnewGamePopupIcon29Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		// Index 29 is both the icon number and the highlight switched on; every handler here uses
		// this same one-to-one mapping between method number and array index.
		moonnewGamePopupPagesFourTransperent[29].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_alphabets";
	}
	
	
	/// <summary>
	/// Selects icon 30 with key "alien_apple". Worked check: after the loop, indices 0 to 29 are
	/// inactive and index 30 is active, so the condition first turns true on its 31st test and
	/// enables the Next object.
	/// </summary>
	public void moonnewGamePopupIcon30Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[30].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_apple";
	}
	
	
	/// <summary>
	/// Selects icon 31 with key "alien_bacteria". The Next objects are always taken from slot 4 of
	/// their arrays, so both arrays need at least five elements.
	/// </summary>
	public void moonnewGamePopupIcon31Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[31].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_bacteria";
	}
	
	
	/// <summary>
	/// Selects icon 32 with key "alien_blue". An empty slot anywhere in the highlight array makes
	/// the .gameObject access in the loop throw before any highlight or key changes.
	/// </summary>
	public void moonnewGamePopupIcon32Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[32].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_blue";
	}
	
	
	/// <summary>
	/// Selects icon 33 with key "alien_books"; calling SetActive(false) on highlights that are
	/// already hidden leaves them hidden.
	/// </summary>
	public void moonnewGamePopupIcon33Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[33].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_books";
	}
	
	
	
	/// <summary>
	/// Selects icon 34 with key "alien_box", in the same order of steps as every other handler
	/// here.
	/// </summary>
	public void moonnewGamePopupIcon34Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[34].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_box";
	}
	
	
	/// <summary>
	/// Selects icon 35 with key "alien_bulb"; the loop counter is local, so each click starts the
	/// clear pass from index 0.
	/// </summary>
	public void moonnewGamePopupIcon35Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[35].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_bulb";
	}
	
	
	/// <summary>
	/// Selects icon 36 with key "alien_colored_stones". Keys here are lowercase words joined by
	/// underscores.
	/// </summary>
	public void moonnewGamePopupIcon36Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[36].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_colored_stones";
	}
	
	
	/// <summary>
	/// Selects icon 37 with key "alien_cuestick"; only the last icon clicked stays highlighted
	/// after this runs.
	/// </summary>
	public void moonnewGamePopupIcon37Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[37].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_cuestick";
	}
	
	
	/// <summary>
	/// Selects icon 38 with key "alien_funny". The Next check stops at index 38 because every lower
	/// index was just hidden.
	/// </summary>
	public void moonnewGamePopupIcon38Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[38].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_funny";
	}
	
	
	/// <summary>
	/// Selects icon 39 with key "alien_games", overwriting the key stored by any earlier icon
	/// click.
	/// </summary>
	public void moonnewGamePopupIcon39Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[39].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_games";
	}
	
	
	/// <summary>
	/// Selects icon 40 with key "alien_green", using the same clear, show, check and store order.
	/// </summary>
	public void moonnewGamePopupIcon40Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[40].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_green";
	}
	
	
	/// <summary>
	/// Selects icon 41 with key "alien_handprank".
	/// </summary>
	public void moonnewGamePopupIcon41Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[41].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_handprank";
	}
	
	
	/// <summary>
	/// Selects icon 42 with key "alien_helmet"; the highlight index and the icon number are both
	/// 42.
	/// </summary>
	public void moonnewGamePopupIcon42Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[42].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_helmet";
	}
	
	
	/// <summary>
	/// Selects icon 43 with key "alien_memegreen", first of the three meme-colour keys at indices
	/// 43 to 45.
	/// </summary>
	public void moonnewGamePopupIcon43Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[43].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_memegreen";
	}
	
	
	
	/// <summary>
	/// Selects icon 44 with key "alien_memered".
	/// </summary>
	public void moonnewGamePopupIcon44Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[44].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_memered";
	}
	
	
	/// <summary>
	/// Selects icon 45 with key "alien_memevoilet"; the spelling is stored exactly as written, so
	/// any code comparing against this key must match it.
	/// </summary>
	public void moonnewGamePopupIcon45Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[45].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_memevoilet";
	}
	
	
	/// <summary>
	/// Selects icon 46 with key "alien_mobile".
	/// </summary>
	public void moonnewGamePopupIcon46Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[46].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_mobile";
	}
	
	
	/// <summary>
	/// Selects icon 47 with key "alien_ocoalien", again stored exactly as spelled.
	/// </summary>
	public void moonnewGamePopupIcon47Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[47].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_ocoalien";
	}
	
	
	/// <summary>
	/// Selects icon 48 with key "alien_octo".
	/// </summary>
	public void moonnewGamePopupIcon48Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[48].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_octo";
	}
	
	
	/// <summary>
	/// Selects icon 49 with key "alien_oven".
	/// </summary>
	public void moonnewGamePopupIcon49Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[49].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_oven";
	}
	
	
	/// <summary>
	/// Selects icon 50 with key "alien_party". Here the Next check tests 51 entries before it finds
	/// index 50 active.
	/// </summary>
	public void moonnewGamePopupIcon50Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[50].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_party";
	}
	
	
	/// <summary>
	/// Selects icon 51 with key "alien_pink".
	/// </summary>
	public void moonnewGamePopupIcon51Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[51].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_pink";
	}
	
	
	/// <summary>
	/// Selects icon 52 with key "alien_prank".
	/// </summary>
	public void moonnewGamePopupIcon52Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[52].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_prank";
	}
	
	
	/// <summary>
	/// Selects icon 53 with key "alien_product".
	/// </summary>
	public void moonnewGamePopupIcon53Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[53].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_product";
	}
	
	
	/// <summary>
	/// Selects icon 54 with key "alien_purple".
	/// </summary>
	public void moonnewGamePopupIcon54Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[54].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_purple";
	}
	
	
	/// <summary>
	/// Selects icon 55 with key "alien_violet".
	/// </summary>
	public void moonnewGamePopupIcon55Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[55].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_violet";
	}
	
	
	/// <summary>
	/// Selects icon 56 with key "alien_virtualreality".
	/// </summary>
	public void moonnewGamePopupIcon56Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[56].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_virtualreality";
	}
	
	
	/// <summary>
	/// Selects icon 57, the highest index the Next check covers, with key "alien_yellow". An icon
	/// added past 57 would also need its index added to the condition in moonnewGamePopupCommon, or
	/// it could leave Next disabled.
	/// </summary>
	public void moonnewGamePopupIcon57Click()
	{
		for(int moonnewGamePopupPagesFourCounter = 0;moonnewGamePopupPagesFourCounter<moonnewGamePopupPagesFourTransperent.Length;moonnewGamePopupPagesFourCounter++)
		{
			moonnewGamePopupPagesFourTransperent[moonnewGamePopupPagesFourCounter].gameObject.SetActive(false);
		}
		moonnewGamePopupPagesFourTransperent[57].gameObject.SetActive(true);
		moonnewGamePopupCommon();
		moontempNewGameName = "alien_yellow";
	}
	#endregion
	/// <summary>
	/// Keeps the pair of Next objects at slot 4 in step with the highlights: the enabled one shows
	/// when any highlight from 0 to 57 is on, and the disabled one shows when none is. It reads the
	/// highlights' current state and stores nothing, so it must run after the highlight being
	/// chosen is switched on.
	/// </summary>
	public void moonnewGamePopupCommon()
	{
		// activeSelf reads each object's own flag, not whether its parents are visible, so a
		// highlight counts as selected even while its panel is hidden. The || chain short-circuits
		// at the first active index; the else branch is reached only after all 58 entries read
		// false, which needs the array to hold at least 58 elements.
		if(moonnewGamePopupPagesFourTransperent[0].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[1].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[2].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[3].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[4].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[5].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[6].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[7].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[8].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[9].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[10].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[11].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[12].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[13].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[14].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[15].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[16].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[17].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[18].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[19].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[20].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[21].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[22].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[23].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[24].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[25].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[26].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[27].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[28].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[29].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[30].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[31].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[32].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[33].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[34].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[35].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[36].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[37].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[38].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[39].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[40].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[41].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[42].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[43].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[44].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[45].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[46].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[47].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[48].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[49].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[50].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[51].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[52].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[53].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[54].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[55].gameObject.activeSelf == true || moonnewGamePopupPagesFourTransperent[56].gameObject.activeSelf == true ||
			moonnewGamePopupPagesFourTransperent[57].gameObject.activeSelf == true)
		{
			// The two slot 4 objects are always set to opposite states, so exactly one Next
			// appearance is visible after each call.
			moonnewGameNextActive[4].SetActive(true);
			moonnewGameNextDeactive[4].SetActive(false);
		}
		else
		{
			// None of the shown handlers reaches this branch, because each one activates its own
			// index just before calling here; it applies only when no highlight from 0 to 57 is
			// active.
			moonnewGameNextActive[4].SetActive(false);
			moonnewGameNextDeactive[4].SetActive(true);
		}
	}

}
