/*
 * Shows a launch interstitial ad after a delay, adds a fixed large amount to the stored main or
 * moon score, resets the main and moon card scenes, and holds the text tables the game draws on:
 * commenter names, comment lines in eight languages, and three task texts for each of 37 missions.
 * Scores live in PlayerPrefs as decimal strings under "gamescore" and "moonscore" and are handled
 * with System.Numerics.BigInteger, so they are not limited to the range of long. The ad path tries
 * AdMob first, then an Audience Network interstitial, and on that load failing tries Unity Ads and
 * then IronSource. Callers start waitforadmob as a coroutine, and the score and scene methods are
 * public so UI events or other scripts can call them at any time.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Runs as a Unity coroutine, so it does nothing unless started with StartCoroutine. After the
    /// delay it gives up silently unless the tutorial flag is 1. If AdMob already holds a loaded
    /// interstitial that one is shown and no other network is touched. Otherwise it builds a new
    /// Audience Network interstitial in the shared interstitialAd field, wires its callbacks and
    /// starts a load, and the rest of the fallback happens later inside the failure callback.
    /// </summary>
    IEnumerator waitforadmob (float wait) {

        // WaitForSeconds counts scaled game time, so with Time.timeScale at 0 the delay never ends
        // and no ad is attempted.
        yield return new WaitForSeconds (wait);
        // PlayerPrefs.GetInt returns 0 for a missing key, so before the tutorial has stored 1 the
        // whole ad block is skipped, and so is any other stored value.
        if (PlayerPrefs.GetInt ("didtutorialfinish") == 1) {
			// AdMob has first priority, and only its readiness is checked here, so when it is
			// ready the Audience Network object is never created on this call.
			if (Prime31.AdMob.isInterstitialReady()){
				Prime31.AdMob.displayInterstitial();
			}else{
				// Each call that reaches this branch replaces whatever object interstitialAd held
				// before, and the delegates below read that field rather than a local, so they act
				// on whichever instance the field holds when they fire.
				interstitialAd = new AudienceNetwork.InterstitialAd("YOUR_PLACEMENT_ID");
				
				// Register for ad events
				interstitialAd.Register(gameObject);
				
				// Set delegates for the events you're interested in
				interstitialAd.InterstitialAdDidLoad = delegate() {
					Debug.Log("Interstitial ad loaded.");
					// The ad is shown as soon as it finishes loading, so the time it appears
					// depends on network speed and not only on the coroutine's delay.
					interstitialAd.Show();
				};
				
				// Set delegates for the events you're interested in
				interstitialAd.InterstitialAdDidFailWithError = delegate(string error) {
					// The error text from the SDK is only logged; whatever it says, the code moves
					// straight on to the next ad networks in a fixed order.
					Debug.Log("Interstitial ad failed to load with error: " + error);
					// Unity Ads is tried before IronSource, and only the "gamelaunch" placement is
					// checked, so a ready ad on any other Unity placement does not count here.
					if (Advertisement.IsReady("gamelaunch")) {
						// A default ShowOptions carries no result callback, so whether the player
						// finished or skipped this ad is not observed here.
						var options = new ShowOptions();
						Advertisement.Show("gamelaunch", options);
					}
					else if (IronSource.Agent.isInterstitialReady()){
						// This branch runs only when IronSource reports an interstitial ready, and
						// the call made is loadInterstitial, not a show call.
						IronSource.Agent.loadInterstitial();
						// The three flags are set together so that, of the three, only
						// ISinterStartBool is left true after this fallback, whatever earlier
						// calls had set.
						ISinterStartBool = true; ISinterOperBool = false; ISinterWarpBool = false;
					}
				};
				
				// Set delegates for the events you're interested in
				interstitialAd.InterstitialAdWillLogImpression = delegate() {
					// Impression and click callbacks only write to the log; they change no game
					// state or score.
					Debug.Log("Interstitial ad logged impression.");
				};
				
				// Set delegates for the events you're interested in
				interstitialAd.InterstitialAdDidClick = delegate() {
					Debug.Log("Interstitial ad clicked.");
				};
				
				// The load is asynchronous: this call returns at once and the outcome arrives
				// through the InterstitialAdDidLoad or InterstitialAdDidFailWithError delegate set
				// above.
				interstitialAd.LoadAd();
			}
        }
    }


    void showApplovin() {
    }

    /// <summary>
    /// Reads the moon score text, parses it as a BigInteger, adds 9 × 10^34 and stores the sum back
    /// as a decimal string. For example, a stored "5" becomes
    /// "90000000000000000000000000000000005". BigInteger.Parse throws a FormatException when the
    /// stored text is not an integer, and in that case nothing is written and the label keeps its
    /// old text.
    /// </summary>
    public void tempSMALLmoonExtra () {
        System.Numerics.BigInteger newMoonScore = System.Numerics.BigInteger.Parse ("90000000000000000000000000000000000") + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("moonscore"));
        PlayerPrefs.SetString ("moonscore", newMoonScore.ToString ());
        // The label is filled from the freshly saved PlayerPrefs value, so it shows exactly what
        // was stored. This is the same gameScoreLabel that tempSMALLExtra writes the main score
        // to.
        gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("moonscore");
    }

    /// <summary>
    /// Same steps as tempSMALLmoonExtra but on the "gamescore" key: parse, add 9 × 10^34, save as a
    /// string, then show. A stored "1000" becomes "90000000000000000000000000000001000".
    /// </summary>
    public void tempSMALLExtra () {
        System.Numerics.BigInteger newScore = System.Numerics.BigInteger.Parse ("90000000000000000000000000000000000") + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
        PlayerPrefs.SetString ("gamescore", newScore.ToString ());
        gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
    }

    /// <summary>
    /// Puts the card scene back at its first step: the root and scene 1 on, scenes 2 and 3 off, and
    /// the wait popup shown on top. The order of the SetActive calls does not matter because each
    /// one sets a separate object.
    /// </summary>
    public void tempFBI () {
        fbi.SetActive (true);
        fbiScene1.SetActive (true);
        fbiScene2.SetActive (false);
        fbiScene3.SetActive (false);
        FBIwaitPopUp.SetActive(true);
        // Only the first five cards are reset, so fbicards must hold at least five entries or the
        // loop throws IndexOutOfRangeException. Any entries past index 4 keep the sprite they had.
        for (int i = 0; i < 5; i++) {
            fbicards [i].spriteName = "single_card";
        }
    }

    /// <summary>
    /// Moon-side copy of tempFBI with the same scene reset and five-card loop, but it does not open
    /// a wait popup.
    /// </summary>
    public void tempmoonFBI () {
        moonfbi.SetActive (true);
        moonfbiScene1.SetActive (true);
        moonfbiScene2.SetActive (false);
        moonfbiScene3.SetActive (false);
        // As in tempFBI, moonfbicards needs at least five entries, and any past index 4 are left
        // unchanged.
        for (int i = 0; i < 5; i++) {
            moonfbicards [i].spriteName = "single_card";
        }
    }





    List<float> taps = new List<float> ();

    /// <summary>
    /// 52 names. Any code that picks one by index has to stay within 0 to 51.
    /// </summary>
    string[] commentPlayerNames = { "cookiemonster22", "pineappleman", "s1lv3r", "l33t4u", "crazygirl21", "sammy_24", "yoda1122_4", "hotchick_48", "portalmaster98", "djtlay12345", "noah676", "ambercm0820", "bluehorizon700", "ethan0042", "moneyguyswagger1", "pie_panda", "bobby_8906", "thetrainlover", "than2004", "m4a1fight", "omg_911", "deathslayermlg", "ruffles1.0", "ericavh18", "grace_2839", "enjayr234", "mattyd1983", "cole8803", "chriscool_2001", "catlov3r131", "dim348d", "cacophonybells", "sk10messi", "baconator123", "akfan#1fan", "bovine94", "killa445675434", "ace124", "zaceller0943", "syfy18", "alex3123", "azreen45", "potatohead556", "1r23nb", "kfdsf234", "karsh12", "bmwkid685", "zip743", "v1p3rl337", "diamondman", "best11154", "fwef234" };

	/// <summary>
	/// 52 English comment lines. The first 26, up to "Love it!", read as praise, and the rest are
	/// mostly complaints or jokes, so index 26 is where the tone turns.
	/// </summary>
	string[] commentPlayerDescEnglish = {"I really love this video so much! great job! <3 <3 <3","So cool!!","This is so awesome!!","Nice! I like it!","Great videos, I have already subscribed! :D :D","I would like to see more of these videos please!!","You are my biggest inspiration!!","Can I please meet you? I love you so much!","You're the best!","One of my favourite Tuber Forever! xoxo","You're so smart!!","Exactly something I wanted to see!","Perfection!!","Can we be friends?","I like this video a lot!","Can I add you on FB?","Should have made you the President!","I was waiting for this video since a while!","I would like to see more of Self Help videos please!","You got a new fan! That's me <3 <3","I watch your videos every few days! :) :)","I watch your videos with my family!","Haters go away from here!","Impressive videos, I learn something new everytime I see your videos!","You're so wonderful!","Love it!","Oh god, I was expecting so much more! :( :( :(","I don't like the sounds :X :X","Not interesting at all :( :(","Meh...","I can't stand this video for more than a minute :@ :@","I hate this video, I am going to unsubscribe....","I think I can make better videos than you :(","Hate it, good bye :X :X","This sucks so bad!!!!!!","One of the worse videos I have ever seen in my life!","This is so dumb :( :( :(","yuck :X :X","Eh!","I like you but this video is really strange...","Omg.......so bad!","Anyone who does not like this video, like me!","Can I get likes for nothing?","I am so bored :(","ZzzzZZzzzz....","Another boring video of the day :(","Why don't you buy a better camera?","Pew Apple Pie makes better videos than you do!","Your videos stink :X :X","Your videos are OKAY to be honest :S","I dozed off in 30 seconds HAHAHA","This video gave me bad luck :( :("};
	/// <summary>
	/// Spanish lines kept in the same order as the English list; for example index 29 is "Meh..."
	/// here as in English, so one index picks the matching line in either language.
	/// </summary>
	string[] commentPlayerDescSpanish = {"Me encanta este video tanto! ¡gran trabajo! <3 <3 <3","¡¡Muy guay!!","Esto es tan impresionante !!","¡Bonito! ¡Me gusta!","Grandes videos, que ya se han suscrito! : D: D","Me gustaría ver más de estos videos por favor !!","Tu eres mi mayor inspiración !!","¿Puedo conocerlo? ¡Te quiero mucho!","¡Eres el mejor!","Uno de mi Tuber favorito para siempre! xoxo","¡¡Tu eres tan inteligente!!","Exactamente algo que quería ver!","¡¡Perfección!!","¿Podemos ser amigos?","Me gusta este video mucho!","¿Puedo añadir que en FB?","En caso de que hayan hecho el presidente!","Estaba esperando este vídeo desde hace tiempo!","Me gustaría ver más de autoayuda vídeos por favor!","Tienes un nuevo ventilador! Ese soy yo <3 <3","Miro sus vídeos cada pocos días! :) :)","Miro sus vídeos con mi familia!","Los enemigos van de aquí!","vídeos impresionantes, que aprendan algo nuevo cada vez que veo sus vídeos!","Eres tan maravillosa!","¡Quiéralo!","Oh dios, me esperaba mucho más! :( :( :(","No me gustan los sonidos: X: X","No es interesante en absoluto :( :(","Meh...","No puedo soportar el vídeo durante más de un minuto: @: @","No me gusta este video, voy a darse de baja ....","Creo que puedo hacer mejores vídeos de lo que :(","Odio, adiós: X: X","Esto es una mierda tan mal !!!!!!","Uno de los peores vídeos que he visto en mi vida!","Esto es tan tonto :( :( :(","puaj: X: X","Eh!","Me gustas, pero este video es realmente extraño ...","Omg ....... tan malo!","Cualquier persona que no le gusta este video, como yo!","¿Puedo obtener gustos para nada?","Estoy tan aburrido :(","ZzzzZZzzzz....","Otro video aburrido del día :(","¿Por qué no comprar una cámara mejor?","Pew pastel de manzana hace mejores vídeos que tú!","Sus videos apestan: X: X","Sus videos están bien para ser honesto: S","Me quedé dormido en 30 segundos HAHAHA","Este video me dio la mala suerte :( :("};
	/// <summary>
	/// German lines in the English order, so an index chosen for English selects the corresponding
	/// German line.
	/// </summary>
	string[] commentPlayerDescGerman = {"Ich liebe wirklich dieses Video so viel! gut gemacht! <3 <3 <3","So cool!!","Das ist so genial !!","Nett! Ich mag das!","Tolle Videos, habe ich bereits abonniert! : D: D","Ich möchte mehr von diesen Videos zu sehen, bitte !!","Sie sind meine größte Inspiration !!","Kann ich bitte Sie treffen? Ich liebe dich über alles!","Du bist der Beste!","Immer Einer meiner Lieblings-Tuber! xoxo","Du bist so schlau!!","Genau das, was ich sehen wollte!","Perfektion!!","Können wir Freunde sein?","Ich mag dieses Video viel!","Kann ich hinzufügen, die Sie auf FB?","Sollten Sie den Präsidenten gemacht!","Ich war seit einer Weile für dieses Video warten!","Ich möchte mehr von Selbsthilfe-Videos zu sehen, bitte!","Sie haben einen neuen Fan! Das bin ich <3 <3","Ich sehe Ihre Videos alle paar Tage! :) :)","Ich sehe Ihre Videos mit meiner Familie!","Hasser gehen weg von hier!","Beeindruckende Videos, lerne ich etwas Neues jedes Mal wenn ich Ihre Videos sehen!","Du bist so wunderbar!","Liebe es!","Oh Gott, ich hatte erwartet, so viel mehr! :( :( :(","Ich weiß nicht wie die Klänge: X: X","Nicht interessant an alle :( :(","Meh...","Ich kann dieses Video nicht stehen für mehr als eine Minute: @: @","Ich hasse dieses Video, ich austragen werde ....","Ich glaube, ich bessere Videos als Sie machen können :(","Ich hasse es, Abschied: X: X","Das nervt so schlecht !!!!!!","Einer der schlechteren Videos, die ich je in meinem Leben gesehen habe!","Das ist so dumm :( :( :(","igitt: X: X","Eh!","Ich mag dich, aber das Video ist wirklich seltsam ...","Omg ....... so schlecht!","Wer dieses Video nicht mag, wie ich!","Kann ich mag für nichts?","Ich bin so gelangweilt :(","ZzzzZZzzzz....","Eine andere langweilige Video des Tages :(","Warum gehst du nicht eine bessere Kamera kaufen?","Pew Apple Pie macht bessere Videos als Sie!","Ihre Videos stinken: X: X","Ihre Videos sind OKAY um ehrlich zu sein: S","Ich döste in 30 Sekunden aus HAHAHA","Dieses Video hat mir Pech :( :("};
	/// <summary>
	/// French lines in the English order. Entry 33 stays in English ("Hate it, good bye") as
	/// written here.
	/// </summary>
	string[] commentPlayerDescFrench = {"J'aime vraiment cette vidéo tellement! bon travail! <3 <3 <3","Trop cool!!","Ceci est tellement génial !!","Agréable! J'aime ça!","Grands vidéos, je me suis déjà inscrit! : D: D","Je voudrais voir plus de ces vidéos vous plaît !!","Vous êtes ma plus grande source d'inspiration !!","Puis-je s'il vous plaît vous rencontrer? Je t'aime tellement!","Tu es le meilleur!","Un de mes préférés Tuber toujours! bisous bisous","Tu es tellement intelligent!!","Exactement ce que je voulais voir!","La Perfection!!","Peut-on être amis?","J'aime cette vidéo beaucoup!","Puis-je vous ajouter sur FB?","Si vous avez fait le Président!","J'attendais cette vidéo depuis un certain temps!","Je voudrais voir plus de vidéos Self Help s'il vous plaît!","Vous avez un nouveau fan! Voilà moi <3 <3","Je regarde vos vidéos tous les jours! :) :)","Je regarde vos vidéos avec ma famille!","Haters aller loin d'ici!","vidéos impressionnantes, j'apprendre quelque chose de nouveau chaque fois que je vois vos vidéos!","Tu es si merveilleux!","Aimer!","Oh mon dieu, je me attendais tellement plus! :( :( :(","Je n'aime pas les sons: X: X","Pas du tout intéressant :( :(","Meh...","Je ne supporte pas cette vidéo pour plus d'une minute: @: @","Je déteste cette vidéo, je vais vous désabonner ....","Je pense que je peux faire de meilleures vidéos que vous :(","Hate it, good bye: X: X","Cette suce si mal !!!!!!","Une des vidéos pires que j'ai jamais vu dans ma vie!","Ceci est tellement stupide :( :( :(","beurk: X: X","Eh!","Je vous aime bien, mais cette vidéo est vraiment étrange ...","Omg ....... si mal!","Toute personne qui n'aime pas cette vidéo, comme moi!","Puis-je obtenir goûts pour rien?","Je m'ennuie tellement :(","ZzzzZZzzzz....","Une autre vidéo ennuyeux de la journée :(","Pourquoi ne pas vous acheter un meilleur appareil photo?","Pew Apple Pie fait de meilleures vidéos que vous faites!","Vos vidéos puent: X: X","Vos vidéos sont OKAY pour être honnête: S","Je me suis assoupi en 30 secondes HAHAHA","Cette vidéo m'a donné la mauvaise chance :( :("};
	/// <summary>
	/// Chinese lines in the English order; index 29 is again the untranslated "Meh...".
	/// </summary>
	string[] commentPlayerDescChinese = {"我真的很喜欢这个视频这么多！做得好！ <3 <3 <3","非常酷！！","这是如此真棒！","太好了！我喜欢！","伟大的影片，我已经订阅！ ：D：D","我希望看到更多的这些视频请！","你是我最大的启发！","我能请你见面？我那么爱你！","你是最好的！","我最喜欢的块茎永远！ XOXO","你太聪明了！！","究竟这是我想看到的！","完美！！","我们能成为朋友吗？","我喜欢这个视频了很多！","我可以加你的FB？","应该让你的总统！","我等着这个视频，因为一会！","我希望看到更多的自助视频，请！","你有一个新的风扇！这是我<3 <3","我看你的视频每隔几天！ :) :)","我看你的视频和我的家人！","仇敌去离开这里！","令人印象深刻的影片，我学到新的东西，每次我看到你的视频！","你是如此美妙！","爱它！","哦，上帝，我期待这么多！ :( :( :(","我不喜欢的声音：X：X","都不有趣:( :(","Meh...","我受不了这种视频超过一分钟：@：@","我恨这个视频，我要退订....","我想我可以做出更好的视频比你:(","恨它，再见：X：X","太差劲了如此糟糕!!!!!!","其中一个我所见过的在我的生活更糟糕的影片！","这是那么笨:( :( :(","呸：X：X","诶！","我喜欢你，但这个视频真的很奇怪...","OMG .......那么糟糕！","谁不喜欢这部影片，像我这样的！","我能否获得什么喜好？","我好无聊 ：（","ZzzzZZzzzz....","一天中的另一个镗视频:(","你为什么不买一个更好的相机？","皮尤研究中心的苹果派更好的视频比你做的！","您的视频臭：X：X","您的视频都还好说实话：•","我在30秒内打瞌睡HAHAHA","这部影片给我的运气不好:( :("};
	/// <summary>
	/// Russian lines following the same index order as the English list.
	/// </summary>
	string[] commentPlayerDescRussian = {"Я очень люблю это видео так много! отличная работа! <3 <3 <3","Так круто!!","Это настолько удивительным !!","Ницца! Мне это нравится!","Большие видео, я уже подписались! : D: D","Я хотел бы видеть больше этих видео пожалуйста !!","Ты мой самое большое вдохновение !!","Могу ли я, пожалуйста, встретиться с вами? Я люблю тебя так сильно!","Ты лучший!","Один из моих любимых Клубень навсегда! XOXO","Какой ты умный!!","Именно то, что я хотел бы видеть!","Совершенство !!","Можем ли быть друзьями?","Мне нравится это видео много!","Могу ли я добавить вас на FB?","Если вы сделали президента!","Я ждал этого видео, так как некоторое время!","Я хотел бы видеть больше самопомощи видео, пожалуйста!","Вы получили новый вентилятор! Это я <3 <3","Я смотрю ваши видео через каждые несколько дней! :) :)","Я смотрю видео с моей семьей!","Ненавистников уйти отсюда!","Впечатляющие видео, я узнаю что-то новое каждый раз, когда я вижу свое видео!","Ты так замечательно!","Любить это!","О боже, я ожидал, что так много больше! :( :( :(","Я не люблю звуки: X: X","Не интересно вообще :( :(","Meh...","Я терпеть не могу это видео больше минуты: @: @","Я ненавижу это видео, я собираюсь отказаться от подписки ....","Я думаю, что я могу сделать лучше видео, чем вы :(","Ненавижу это, до свидания: X: X","Это сосет так плохо !!!!!!","Один из худших видео, которые я когда-либо видел в своей жизни!","Это настолько тупой :( :( :(","Тьфу: X: X","А!","Я люблю тебя, но это видео действительно странно ...","Omg ....... так плохо!","Тот, кто не нравится это видео, как я!","Могу ли я получить нравится зря?","Мне очень скучно :(","ZzzzZZzzzz....","Еще один скучный видео дня :(","Почему бы вам не купить лучшую камеру?","Pew яблочный пирог делает лучше видео, чем вы!","Ваши видео воняют: X: X","Ваше видео должно хорошо быть честным: S","Я задремал за 30 секунд HAHAHA","Это видео дало мне везло :( :("};
	/// <summary>
	/// Polish lines following the same index order as the English list.
	/// </summary>
	string[] commentPlayerDescPolish = {"Uwielbiam Ten film tak dużo! dobra robota! <3 <3 <3","Ale fajnie!!","To jest niesamowite!!","Miły! Lubię to!","Wielkie filmy, mam już zapisany! : D: D","Chciałbym zobaczyć więcej tych filmów proszę !!","Jesteś moją największą inspiracją !!","Mogę proszę cię poznać? Kocham Cię tak bardzo!","Jesteś najlepszy!","Jeden z moich ulubionych Tuber zawsze! buźiaki","Jesteś taki mądry!!","Dokładnie coś chciałem zobaczyć!","Doskonałość!!","Czy możemy być przyjaciółmi?","Lubię ten film dużo!","Czy mogę dodać ci na FB?","Powinien był ci prezydenta!","Czekałem na tym filmie, ponieważ jakiś czas!","Chciałbym zobaczyć więcej samopomocy filmy proszę!","Masz nowy wentylator! To ja <3 <3","I oglądać filmy co kilka dni! :) :)","I oglądać filmy z rodziną!","Haters idź stąd!","Imponujące filmy, uczę się czegoś nowego za każdym razem widzę swoje filmy!","Jesteś taki wspaniały!","Kocham to!","O Boże, spodziewałem się o wiele więcej! :( :( :(","I nie podoba mi się dźwięki: X: X","Nie ciekawe wcale :( :(","Meh...","Nie mogę znieść tego wideo na dłużej niż minutę: @: @","Nienawidzę ten film, mam zamiar zrezygnować ....","Myślę, że mogę podejmować lepsze filmy niż ty :(","Nienawidzę go, good bye: X: X","To jest do bani tak źle !!!!!!","Jeden z gorszych filmów jakie kiedykolwiek widziałem w moim życiu!","To jest tak głupie :( :( :(","fuj: X: X","Eh!","Lubię cię, ale ten film jest naprawdę dziwne ...","Omg ....... tak źle!","Każdy, kto nie lubi ten film, tak jak ja!","Mogę dostać lubi za nic?","Jestem znudzony :(","ZzzzZZzzzz....","Kolejny nudny film dnia :(","Dlaczego nie można kupić lepszy aparat?","Pew Apple Pie sprawia lepsze filmy niż ty!","Twoje filmy śmierdzą: X: X","Twoje filmy są w porządku, aby być uczciwym: S","I zasnął w 30 sekund HAHAHA","Ten film dał mi pecha :( :("};
	/// <summary>
	/// Portuguese lines following the same index order as the English list.
	/// </summary>
	string[] commentPlayerDescPortuguese = {"Eu realmente amo este vídeo tanto! bom trabalho! <3 <3 <3","Tão legal!!","Isso é tão incrível!!","Agradável! Eu gosto disso!","Grandes vídeos, já subscrito! : D: D","Eu gostaria de ver mais desses vídeos por favor !!","Você é a minha maior inspiração !!","Por favor, posso encontrá-lo? Eu te amo muito!","Você é o melhor!","Uma das minhas favoritas Tuber para sempre! Xoxo","Você é tão esperto!!","Exatamente algo que eu queria ver!","Perfeição!!","Podemos ser amigos?","Eu gosto deste vídeo muito!","Posso adicionar você no FB?","Devia ter feito você o Presidente!","Eu estava esperando por este vídeo desde um tempo!","Gostaria de ver mais de auto-ajuda vídeos por favor!","Você tem um novo fã! Isso é me <3 <3","I assistir seus vídeos todos os dias! :) :)","I assistir seus vídeos com a minha família!","Aborrecedores ir embora daqui!","vídeos impressionantes, eu aprendo algo novo sempre que eu ver os seus vídeos!","Você é tão maravilhoso!","Adoro!","Oh Deus, eu estava esperando muito mais! :( :( :(","Eu não gosto do som: X: X","Não é interessante em tudo :( :(","Meh...","Eu não suporto este vídeo por mais de um minuto: @: @","Eu odeio este vídeo, eu vou cancelar ....","Eu acho que posso fazer melhores vídeos do que você :(","Odeio isso, adeus: X: X","Isso é uma merda tão ruim !!!!!!","Um dos vídeos piores que eu já vi na minha vida!","Isto é tão burro :( :( :(","eca: X: X","Eh!","Eu gosto de você, mas este vídeo é realmente estranho ...","Omg ....... tão ruim!","Qualquer um que não gosta deste vídeo, como eu!","Posso obter gostos para nada?","Estou muito aborrecido :(","ZzzzZZzzzz....","Outro vídeo chato do dia :(","Por que você não comprar uma câmera melhor?","Pew Apple Pie faz vídeos melhores do que você faz!","Seus vídeos feder: X: X","Seus vídeos estão bem para ser honesto: S","Eu cochilei em 30 segundos HAHAHA","Este vídeo me deu azar :( :("};


        //mission1
	string mission1task1 = "Click 100 times in 2 minutes";
	/// <summary>
	/// Each mission has three task strings, named mission&lt;N&gt;task&lt;1..3&gt;. The embedded
	/// "\n" splits the text into two display lines at a fixed point rather than leaving the wrap to
	/// the label.
	/// </summary>
	string mission1task2 = "Upgrade New Video #1 by 1\nmore Episode";
	/// <summary>
	/// Task texts mix absolute targets ("speed to $ 2K / Hr") with relative ones ("by 1 more
	/// Episode"). The amounts use the game's own suffixes and are plain text; nothing here parses
	/// them back into numbers.
	/// </summary>
	string mission1task3 = "Upgrade Income From Videos\nspeed to $ 2K / Hr";
	//mission2
	string mission2task1 = "Patience, no clicks for 30\nseconds";
	string mission2task2 = "Upgrade Income From Videos\nby $3500 Capacity";
	string mission2task3 = "Upgrade Waiter to level 3";
	//mission3
	string mission3task1 = "Upgrade Income From Videos\nspeed to $ 10K / Hr";
	string mission3task2 = "Upgrade New Video #1 to\nEpisode 10";
	/// <summary>
	/// Click tasks pair a count with a time window, here 200 clicks in 4 minutes, an average of
	/// under one click per second.
	/// </summary>
	string mission3task3 = "Click 200 times in 4 minutes";
	//mission4
	string mission4task1 = "Upgrade New Video #2 to\nEpisode 5";
	/// <summary>
	/// Some windows are written in seconds and others in minutes: this 120 seconds is the same
	/// length as mission 1's "2 minutes".
	/// </summary>
	string mission4task2 = "Click 100 times in 120 seconds";
	string mission4task3 = "Upgrade Income From Videos\nspeed by $ 30K / Hr";
	//mission5
	string mission5task1 = "Upgrade New Video #3 to\nEpisode 5";
	string mission5task2 = "Upgrade New Video #6 by 2\nmore Episodes";
	string mission5task3 = "Get Hot Dog Stand";
	//mission6
	string mission6task1 = "Get 250K";
	/// <summary>
	/// The escaped quotes keep "Income From Videos" in quotation marks inside the shown text.
	/// </summary>
	string mission6task2 = "Get 90K from\n\"Income From Videos\" at once";
	string mission6task3 = "Click 100 times in 120 seconds";
	//mission7
	string mission7task1 = "Upgrade New Video #8 by 2\nmore Episodes";
	string mission7task2 = "Patience! No Clicks for 20\nseconds";
	string mission7task3 = "Upgrade New Video #9 by 1\nmore Episode";
	//mission8
	string mission8task1 = "Upgrade New Video #10 by 2\nmore Episodes";
	string mission8task2 = "Upgrade New Video #8 by 3\nmore Episodes";
	string mission8task3 = "Upgrade Rent A Studio by 2\nmore levels";
	//mission9
	string mission9task1 = "Upgrade New Video #11 by 2\nmore Episodes";
	string mission9task2 = "Get Freelance Writer";
	string mission9task3 = "Upgrade New Video #12 by 1\nmore level";
	//mission10
	string mission10task1 = "Get $50B";
	string mission10task2 = "Upgrade Hire VFX Freelancer\nby 2 more levels";
	string mission10task3 = "Upgrade New Video #13 by 3\nmore Episodes";
	//mission11
	string mission11task1 = "Upgrade New Video #11 by 3\nmore Episodes";
	string mission11task2 = "Upgrade New Video #14 by 1\nmore Episodes";
	string mission11task3 = "Upgrade Local Product\nManager to level 2";
	//mission12
	string mission12task1 = "Get $5AA";
	/// <summary>
	/// Mission 12 includes a task finished by watching a rewarded ad, so that mission touches the
	/// ad flow as well as gameplay.
	/// </summary>
	string mission12task2 = "Watch an Ad for Reward";
	string mission12task3 = "Get Local Brand Ambassador";
	//mission13
	string mission13task1 = "Give us Suggestions / Feedback\nfrom Settings";
	string mission13task2 = "Click 60 times in 30 seconds";
	string mission13task3 = "Upgrade New Video #14 by 3\nmore Episodes";
	//mission14
	string mission14task1 = "Collect $ 10T from\nIncome From Videos";
	string mission14task2 = "Upgrade New Video #16 by 3\nmore Episodes";
	string mission14task3 = "Upgrade New Video #15 by 3\nmore Episodes";
	//mission15
	string mission15task1 = "Get High End Computer";
	string mission15task2 = "Upgrade New Video #15 by 3\nmore Episodes";
	string mission15task3 = "Upgrade New Video #17 by 2\nmore Episodes";
	//mission16
	string mission16task1 = "Click 240 times in 2 minutes";
	string mission16task2 = "Get $20AA";
	string mission16task3 = "Upgrade Hire Full Time\nVFX Artist by 2 more levels";
	//mission17
	string mission17task1 = "Upgrade New Video #18 by 3\nmore Episodes";
	string mission17task2 = "Upgrade Income From Videos\ncapacity to $800AA";
	string mission17task3 = "Get Regional Product Manager";
	//mission18
	string mission18task1 = "Collect $200AA from\nIncome From Videos at once";
	string mission18task2 = "Upgrade Full Time Marketing\nAgent by 1 more level";
	string mission18task3 = "Click 180 times in 60 seconds";
	//mission19
	string mission19task1 = "Upgrade Indie Game Marketer\nto level 2";
	string mission19task2 = "Upgrade New Video #20 by 3\nmore Episodes";
	string mission19task3 = "Upgrade Intermediate Youtube\nAds by 2 more levels";
	//mission20
	string mission20task1 = "Get $570AB";
	string mission20task2 = "Upgrade New Video #21 by 3\nmore Episodes";
	string mission20task3 = "Get Online Game Commentator";
	//mission21
	string mission21task1 = "Click 240 times in 2 minutes";
	string mission21task2 = "Upgrade New Video #22 by 3\nmore Episodes";
	string mission21task3 = "Get Regional Brand Ambassador";
	//mission22
	string mission22task1 = "Get $10AB from\nIncome From Videos at once";
	string mission22task2 = "Upgrade Professional Website\nby 2 more levels";
	string mission22task3 = "Upgrade New Video #23 by 5\nmore Episodes";
	//mission23
	string mission23task1 = "Click 180 times in 45 seconds";
	string mission23task2 = "Get Online School";
	string mission23task3 = "Upgrade New Video #24 by 1\nmore level";
	//mission24
	string mission24task1 = "Get $6AD";
	string mission24task2 = "Upgrade New Video #25 by 3\nmore Episodes";
	string mission24task3 = "Get National Product Endorser";
	//mission25
	string mission25task1 = "Upgrade Regional TV Ads by 2\nmore levels";
	string mission25task2 = "Upgrade Buy A Studio by 2\nmore levels";
	string mission25task3 = "Click 200 times in 60 seconds";
	//mission26
	string mission26task1 = "Upgrade New Video #25 by 3\nmore Episodes";
	string mission26task2 = "Get $10AD";
	string mission26task3 = "Collect $100AC from\nIncome From Videos at once";
	//mission27
	string mission27task1 = "Click 220 times in 2 minutes";
	string mission27task2 = "Get $1AD from\nIncome From Videos at once";
	string mission27task3 = "Upgrade National TV Ads by\n2 more levels";
	//mission28
	string mission28task1 = "Upgrade Regional TV Ads by\n3 more levels";
	string mission28task2 = "Upgrade National TV Show Host\nto level 3";
	string mission28task3 = "Upgrade Buy A Studio by 3\nmore levels";
	//mission29
	string mission29task1 = "Click 240 times in 60 seconds";
	string mission29task2 = "Get National Brand Ambassador";
	/// <summary>
	/// Missions 29, 31 and 35 use the verb "Update" for the Big Company item, while other tasks say
	/// "Upgrade".
	/// </summary>
	string mission29task3 = "Update Big Company by 3\nmore levels";
	//mission30
	string mission30task1 = "Get $50AD from\nIncome From Videos at once";
	string mission30task2 = "Upgrade New Video #26 by 1\nmore Episode";
	string mission30task3 = "Upgrade New Video #25 by 3\nmore Episodes";
	//mission31
	string mission31task1 = "Get $10AE";
	string mission31task2 = "Click 280 times in 60 seconds";
	string mission31task3 = "Update Big Company by 1\nmore level";
	//mission32
	string mission32task1 = "Click 600 times in 4 minutes";
	string mission32task2 = "Get Mobile Game Star";
	string mission32task3 = "Get Online T-Shirt Shop";
	//mission33
	string mission33task1 = "Patience, no clicks for 30\nseconds";
	string mission33task2 = "Get National Talk Show Host";
	string mission33task3 = "Collect $ 100AD from\nIncome From Videos at once";
	//mission34
	string mission34task1 = "Get 20AF";
	string mission34task2 = "Get International\nProduct Endorser";
	/// <summary>
	/// 320 clicks in 45 seconds is about 7.1 clicks per second, the highest rate asked by any click
	/// task here.
	/// </summary>
	string mission34task3 = "Click 320 times in 45 seconds";
	//mission35
	string mission35task1 = "Get $250AF";
	string mission35task2 = "Update Big Company by 3\nmore levels";
	string mission35task3 = "Get Recording Studio";
	//mission36
	string mission36task1 = "Upgrade New Video #28 by 3\nmore Episodes";
	string mission36task2 = "Upgrade International TV Ads\nby 1 more level";
	string mission36task3 = "Get International Talk\nShow Host";
	//mission37
	string mission37task1 = "Upgrade New Video #29 by 3\nmore Episodes";
	string mission37task2 = "Get International Brand\nAmbassador";
	/// <summary>
	/// Mission 37 is the last set defined here, so missions run from 1 to 37, each with three
	/// tasks.
	/// </summary>
	string mission37task3 = "Upgrade New Video #27 by 3\nmore Episodes";


	/// <summary>
	/// Being public, Unity serializes this field, so a value set in the Inspector replaces the
	/// initializer when the scene loads.
	/// </summary>
	public string savedImagePath = string.Empty;
}
