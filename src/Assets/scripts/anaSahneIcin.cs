/*
 * Runs the main menu. It lets the player pick one of six interface languages and stores that
 * choice in PlayerPrefs under the key "diller". It copies the matching word lists and localized
 * strings into public static fields, which stay readable after another scene is loaded. On every
 * FixedUpdate step it rereads the stored language, reapplies it through DilAyari, and advances
 * three looping menu animations driven by elapsed-time counters and step counters. Button handlers
 * open and close the stage preview panels by stopping every panel clip and playing one, show a
 * full-screen ad before loading scenes 1 to 4, and drive the exit and rating panels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The public fields are wired in the Inspector. Every GetComponent result is dereferenced at once,
/// so the class requires an Animation component on panelAcilisBirAnim and on secilenDilAnim, an
/// Image on each colored button, and an admob component on its own GameObject; a missing one
/// throws.
/// </summary>
public class anaSahneIcin : MonoBehaviour {

	/// <summary>
	/// Flag sprites. DilAyari puts the one matching the current language on secilenDilButtonu's
	/// Image: England for code 1 and the USA flag for code 3, even though both codes load the same
	/// English words.
	/// </summary>
	public Sprite EnglandFlag;
	public Sprite GermanyFlag;
	public Sprite TurkishFlag;
	public Sprite JaponFlag;
	public Sprite USAFlag;
	public Sprite FransizFlag;

	/// <summary>
	/// Records which stage panel was opened last: 1, 2 or 3 from the BolumXGecisiIcin handlers, and
	/// 0 until one is opened. AnimKapatmaButtonu picks its closing clip from this value and does
	/// nothing while it is 0.
	/// </summary>
	private int animKontrolu;
	/// <summary>
	/// Step counters for the looping animations. BaslaAnim2 and BaslaAnim1 cycle theirs through 1
	/// to 4, and BaslaAnim4 cycles bolumDortArttir through 1 to 9. Each must hold a value in its
	/// range, because no branch matches any other value and the loop would then stop for good.
	/// </summary>
	private int bolumIkiArttir = 1;
	private int bolumBirArttir = 1;
	private int bolumDortArttir = 1;
	/// <summary>
	/// A value of 1 means the nine stage-four buttons must be reset to white before the lighting
	/// sequence starts again. BaslaAnim4 clears it after the reset and sets it again once the ninth
	/// button lights.
	/// </summary>
	private int bolumDortTekInt = 1;
	/// <summary>
	/// Image that BaslaAnim1 moves from corner to corner. The four targets are the solUst, sagUst,
	/// solAlt and sagAlt objects below.
	/// </summary>
	public Image topAnimiIcin;

	/// <summary>
	/// Colors for the stage-four loop. beyaz and siyah are the reset background and text colors;
	/// yesil marks a lit button, whose text then turns beyaz.
	/// </summary>
	public Color yesil;
	public Color beyaz;
	public Color siyah;

	public GameObject solUst;
	public GameObject sagUst;
	public GameObject solAlt;
	public GameObject sagAlt;

	public GameObject panelAcilisBirAnim;
	public GameObject secilenDilAnim;
	public GameObject panel;
	public GameObject panelLikeUs;
	/// <summary>
	/// Language buttons. DilAyari draws the selected one at alpha 255 and the other five at alpha
	/// 68, so only the active language stands out.
	/// </summary>
	public Button btnEn;
	public Button btnTr;
	public Button btnUSA;
	public Button btnAlman;
	public Button btnJaponya;
	public Button btnFransiz;

	public Text cikisTexti;
	public Text likeUsText;

	/// <summary>
	/// Stage buttons. DilAyari sets their captions, and AnimKapatmaButtonu makes all three active
	/// again when a preview closes.
	/// </summary>
	public Button baslaButtonu1;
	public Button baslaButtonu3;
	public Button baslaButtonu2;
	public Button cikisEvetButtonu;
	public Button cikisHayirButtonu;
	public Button basla1;
	public Button basla2;
	public Button basla3;
	public Button basla4;
	/// <summary>
	/// The nine buttons that BaslaAnim4 lights in this order, first to ninth.
	/// </summary>
	public Button BolumDortBirButtonu;
	public Button BolumDortIkiButtonu;
	public Button BolumDortUcButtonu;
	public Button BolumDortDortButtonu;
	public Button BolumDortBesButtonu;
	public Button BolumDortAltiButtonu;
	public Button BolumDortYediButtonu;
	public Button BolumDortSekizButtonu;
	public Button BolumDortDokuzButtonu;
	public Button likeUsYesButtonu;
	public Button likeUsNoButtonu;

	/// <summary>
	/// Texts that BaslaAnim1 and BaslaAnim2 refill with random numbers.
	/// </summary>
	public Text bolumBirAnimTexti;
	public Text bolumIkiAnimTexti1;
	public Text bolumIkiAnimTexti2;

	/// <summary>
	/// Shows the flag of the current language; DilAyari swaps its sprite.
	/// </summary>
	public Button secilenDilButtonu;

	/// <summary>
	/// Random draw made in Start that decides whether the rating panel opens on this launch.
	/// </summary>
	private int rastgeleLikeIcin;
	/// <summary>
	/// Language code: 1 English, 2 Turkish, 3 English with the USA flag, 4 Japanese, 5 German, 6
	/// French. Any other value matches no branch in DilAyari, including the 0 that
	/// PlayerPrefs.GetInt returns when nothing is saved.
	/// </summary>
	private int diller;

	/// <summary>
	/// Seconds accumulated since each animation last advanced a step. FixedUpdate adds to them, and
	/// the animation methods set them back to 0 when they move on.
	/// </summary>
	private float bolumIkiZaman;
	private float bolumGecmeZamani;
	private float bolumBirZaman;
	private float bolumDortZaman;

	private bool BaslaAnim1Icin;
	private bool BaslaAnim2Icin;
	private bool BaslaAnim3Icin;

	private float gecisIcin;

	/// <summary>
	/// Plays the opening clip of the language picker. Each language handler plays the matching
	/// closing clip.
	/// </summary>
	public void SecilenDilAcilis(){
		secilenDilAnim.transform.GetComponent<Animation>().Play ("secilenDilButtonuAnim");
	}

	public void OpenUrl() {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.belrivan.speedreading2");
	}

	/// <summary>
	/// Hides the rating panel; LikeUsAcilis below shows it, and Start calls it on some launches.
	/// </summary>
	public void LikeUsNoIcin(){
		panelLikeUs.transform.gameObject.SetActive (false);
	}
	public void LikeUsAcilis(){
		panelLikeUs.transform.gameObject.SetActive (true);
	}

	/// <summary>
	/// In the editor Application.Quit does not end play mode, so the app keeps running there and
	/// the next line still hides the panel.
	/// </summary>
	public void CikisEvet(){
		Application.Quit ();
		panel.transform.gameObject.SetActive (false);
	}
	public void CikisHayir(){
		panel.transform.gameObject.SetActive (false);
	}
	/// <summary>
	/// Opens the exit confirmation panel and fills its texts from the static strings written by
	/// DilAyari, so it follows the current language. Update calls it when Escape is pressed.
	/// </summary>
	public void Cikis(){
		panel.transform.gameObject.SetActive (true);
		// Renames the GameObject that holds cikisTexti; the visible text is set from
		// cikisTextiIcin below.
		cikisTexti.transform.name = cikisButtonu;
		cikisEvetButtonu.transform.GetComponentInChildren<Text> ().text = cikisEvet;
		cikisHayirButtonu.transform.GetComponentInChildren<Text> ().text = cikisHayir;
		cikisTexti.text = cikisTextiIcin;
	}

	/// <summary>
	/// Word arrays for the current language, taken from kelimelerIcın. Being static, they keep
	/// their values after SceneManager.LoadScene replaces this scene, and any class can read them
	/// without a reference to this component.
	/// </summary>
	public static string[] kelimeler1;
	public static string[] kelimeler2;
	public static string[] kelimelerForKod2;

	/// <summary>
	/// Localized strings written by DilAyari. Like the word arrays they are static, and each stays
	/// null until a DilAyari branch has assigned it.
	/// </summary>
	public static string bitisTexti;
	public static string geriSayimTexti;
	public static string anaSahneyeDonusButtonuIcin;
	public static string bolumUcGeriSayimTexti;
	public static string cikisButtonu;
	public static string cikisEvet;
	public static string cikisHayir;
	public static string cikisTextiIcin;
	public static string bolumIkiGeriSayimTexti;
	public static string likeUsTexti;
	public static string likeUsTextiYes;
	public static string likeUsTextiNo;
	public static string sıradakiSayiTexti;
	public static string rekorTexti;
	public static string baslaButtonuKod4;
	public static string baslaTexti;

	/// <summary>
	/// Every language handler takes the same three steps: store the code in the field and in
	/// PlayerPrefs, play the picker's closing clip, and apply the language at once through
	/// DilAyari. The PlayerPrefs write is required, because FixedUpdate reloads diller from it on
	/// every step; a code set only in the field would be overwritten on the next step.
	/// </summary>
	public void EN(){
		diller = 1;
		PlayerPrefs.SetInt ("diller", diller);
		secilenDilAnim.transform.GetComponent<Animation>().Play ("secilenDilButtonuKapanisAnim");
		DilAyari ();
	}
	/// <summary>
	/// USA takes code 3 while TR takes 2, so the order of the handlers does not follow the order of
	/// the codes.
	/// </summary>
	public void USA(){
		diller = 3;
		PlayerPrefs.SetInt ("diller", diller);
		secilenDilAnim.transform.GetComponent<Animation>().Play ("secilenDilButtonuKapanisAnim");
		DilAyari ();
	}
	public void TR(){
		diller = 2;
		PlayerPrefs.SetInt ("diller", diller);
		secilenDilAnim.transform.GetComponent<Animation>().Play ("secilenDilButtonuKapanisAnim");
		DilAyari ();
	}
	public void JAPON(){
		diller = 4;
		PlayerPrefs.SetInt ("diller", diller);
		secilenDilAnim.transform.GetComponent<Animation>().Play ("secilenDilButtonuKapanisAnim");
		DilAyari ();
	}
	public void Alman(){
		diller = 5;
		PlayerPrefs.SetInt ("diller", diller);
		secilenDilAnim.transform.GetComponent<Animation>().Play ("secilenDilButtonuKapanisAnim");
		DilAyari ();
	}
	public void Fransiz(){
		diller = 6;
		PlayerPrefs.SetInt ("diller", diller);
		secilenDilAnim.transform.GetComponent<Animation>().Play ("secilenDilButtonuKapanisAnim");
		DilAyari ();
	}
	/// <summary>
	/// Applies the language held in diller to the scene and to the static fields. The six if blocks
	/// are independent: exactly one runs for codes 1 to 6, and none runs for any other value, which
	/// leaves the previous texts and lists in place. It runs once from Start and then on every
	/// FixedUpdate step, so every label it writes is rewritten each step and any other change to
	/// those labels is replaced.
	/// </summary>
	private void DilAyari(){
		// English: the flag, the English word lists, the English captions and strings.
		if (diller == 1) {
			secilenDilButtonu.transform.GetComponent<Image>().sprite = EnglandFlag;
			kelimeler1 = kelimelerIcın.kelimelerEn1;
			kelimeler2 = kelimelerIcın.kelimelerEn2;
			kelimelerForKod2 = kelimelerIcın.kelimelerKod2En1;
			// Color32 takes bytes, so 68 is the alpha out of 255, about 27 percent opacity. White
			// leaves the sprite's own colors unchanged, so only the transparency differs between
			// selected and unselected buttons.
			btnTr.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnUSA.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnFransiz.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnJaponya.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnAlman.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnEn.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);

			// Captions for the stage buttons and their start buttons.
			baslaButtonu1.GetComponentInChildren<Text>().text = "Stage-1";
			baslaButtonu2.GetComponentInChildren<Text>().text = "Stage-2";
			baslaButtonu3.GetComponentInChildren<Text>().text = "Stage-3";
			basla1.GetComponentInChildren<Text> ().text = "Start";
			basla2.GetComponentInChildren<Text> ().text = "Start";
			basla3.GetComponentInChildren<Text> ().text = "Start";
			// Strings for the rating panel, end screen, countdowns, return button, exit dialog,
			// number prompt and record label, read from the static fields.
			likeUsTexti = "If you like, please give a comment and star.";
			likeUsTextiYes = "Yes Sure.";
			likeUsTextiNo = "No";
			bitisTexti = "It is enough for today. :)";
			geriSayimTexti = "This practice will take about 540 seconds.";
			anaSahneyeDonusButtonuIcin = "<<< Main Screen <<<";
			bolumUcGeriSayimTexti = "This practice will take about 150 seconds.";
			bolumIkiGeriSayimTexti = "This practice will take about 300 seconds.";
			cikisTextiIcin = "Are you sure?";
			cikisEvet = "Yes";
			cikisHayir = "No";
			sıradakiSayiTexti = "Next Number: ";
			baslaButtonuKod4 = "Start";
			baslaTexti = "Start";
			basla4.transform.GetComponentInChildren<Text> ().text = "Start";
			// The rating-panel labels are assigned from the static strings just set, so the
			// visible panel and the statics agree.
			likeUsNoButtonu.GetComponentInChildren<Text>().text = likeUsTextiNo;
			likeUsYesButtonu.GetComponentInChildren<Text>().text = likeUsTextiYes;
			likeUsText.text = likeUsTexti;
			basla4.transform.GetComponentInChildren<Text>().text = baslaTexti;
			rekorTexti = "High record: ";
		}
		// Turkish: its own word lists, flag and strings.
		if (diller == 2) {
			secilenDilButtonu.transform.GetComponent<Image>().sprite = TurkishFlag;
			kelimeler1 = kelimelerIcın.kelimeler1;
			kelimeler2 = kelimelerIcın.kelimeler2;
			kelimelerForKod2 = kelimelerIcın.kelimelerKod2Tr1;
			btnEn.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnUSA.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnFransiz.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnJaponya.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnAlman.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnTr.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);

			baslaButtonu1.GetComponentInChildren<Text>().text = "Bölüm-1";
			baslaButtonu2.GetComponentInChildren<Text>().text = "Bölüm-2";
			baslaButtonu3.GetComponentInChildren<Text>().text = "Bölüm-3";
			basla1.GetComponentInChildren<Text> ().text = "Başla";
			basla2.GetComponentInChildren<Text> ().text = "Başla";
			basla3.GetComponentInChildren<Text> ().text = "Başla";
			bitisTexti = "Bugünlük bu kadar yeter. :)";
			likeUsTexti = "Uygulamayı beğendin mi? Yorum yapıp oy verir misin?";
			likeUsTextiYes = "Elbette";
			likeUsTextiNo = "Hayır";
			geriSayimTexti = "Bu egzersiz yaklaşık 540 saniye sürecektir.";
			anaSahneyeDonusButtonuIcin = "<<< Ana Sahne <<<";
			bolumUcGeriSayimTexti = "Bu egzersiz yaklaşık 150 saniye sürecektir.";
			bolumIkiGeriSayimTexti = "Bu egzersiz yaklaşık 300 saniye sürecektir.";
			cikisTextiIcin = "Çıkış yapmak istiyor musunuz?";
			cikisEvet = "Evet";
			cikisHayir = "Hayır";
			sıradakiSayiTexti = "Sıradaki sayı: ";
			rekorTexti = "Rekorunuz: ";
			baslaButtonuKod4 = "Başla";
			basla4.transform.GetComponentInChildren<Text> ().text = "Başla";
			likeUsNoButtonu.GetComponentInChildren<Text>().text = likeUsTextiNo;
			likeUsYesButtonu.GetComponentInChildren<Text>().text = likeUsTextiYes;
			likeUsText.text = likeUsTexti;
			baslaTexti = "Başla";
			basla4.transform.GetComponentInChildren<Text>().text = baslaTexti;
		}
		// Uses the same word lists and texts as code 1; only the flag sprite and the highlighted
		// button differ.
		if (diller == 3) {
			secilenDilButtonu.transform.GetComponent<Image>().sprite = USAFlag;
			kelimeler1 = kelimelerIcın.kelimelerEn1;
			kelimeler2 = kelimelerIcın.kelimelerEn2;
			kelimelerForKod2 = kelimelerIcın.kelimelerKod2En1;
			btnTr.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnEn.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnFransiz.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnJaponya.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnAlman.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnUSA.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);

			baslaButtonu1.GetComponentInChildren<Text>().text = "Stage-1";
			baslaButtonu2.GetComponentInChildren<Text>().text = "Stage-2";
			baslaButtonu3.GetComponentInChildren<Text>().text = "Stage-3";
			basla1.GetComponentInChildren<Text> ().text = "Start";
			basla2.GetComponentInChildren<Text> ().text = "Start";
			basla3.GetComponentInChildren<Text> ().text = "Start";
			likeUsTexti = "If you like, please give a comment and star.";
			likeUsTextiYes = "Yes Sure.";
			likeUsTextiNo = "No";
			bitisTexti = "It is enough for today. :)";
			geriSayimTexti = "This practice will take about 540 seconds.";
			anaSahneyeDonusButtonuIcin = "<<< Main Screen <<<";
			bolumUcGeriSayimTexti = "This practice will take about 150 seconds.";
			bolumIkiGeriSayimTexti = "This practice will take about 300 seconds.";
			cikisTextiIcin = "Are you sure?";
			cikisEvet = "Yes";
			cikisHayir = "No";
			likeUsNoButtonu.GetComponentInChildren<Text>().text = likeUsTextiNo;
			likeUsYesButtonu.GetComponentInChildren<Text>().text = likeUsTextiYes;
			likeUsText.text = likeUsTexti;
			baslaTexti = "Start";
			basla4.transform.GetComponentInChildren<Text>().text = baslaTexti;
			rekorTexti = "High record: ";
			sıradakiSayiTexti = "Next Number: ";
		}

		// Japanese word lists, flag and strings, with btnJaponya as the only full-alpha button.
		if (diller == 4) {
			secilenDilButtonu.transform.GetComponent<Image>().sprite = JaponFlag;
			kelimeler1 = kelimelerIcın.kelimelerJapon1;
			kelimeler2 = kelimelerIcın.kelimelerJapon2;
			kelimelerForKod2 = kelimelerIcın.kelimelerKod2Japon1;
			btnTr.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnEn.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnFransiz.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnAlman.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnJaponya.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
			btnUSA.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);

			baslaButtonu1.GetComponentInChildren<Text>().text = "セクション-1";
			baslaButtonu2.GetComponentInChildren<Text>().text = "セクション-2";
			baslaButtonu3.GetComponentInChildren<Text>().text = "セクション-3";
			basla1.GetComponentInChildren<Text> ().text = "開始";
			basla2.GetComponentInChildren<Text> ().text = "開始";
			basla3.GetComponentInChildren<Text> ().text = "開始";
			likeUsTexti = "あなたが好きなら、コメントや星を追加してください。";
			likeUsTextiYes = "はい.";
			likeUsTextiNo = "いいえ";
			bitisTexti = "今日は十分です。 :)";
			geriSayimTexti = "この練習には約540秒かかります。.";
			anaSahneyeDonusButtonuIcin = "<<< メインスクリーン <<<";
			bolumUcGeriSayimTexti = "この練習には約150秒かかります。";
			bolumIkiGeriSayimTexti = "この練習には約300秒かかります。";
			cikisTextiIcin = "本気ですか?";
			cikisEvet = "はい";
			cikisHayir = "いいえ";
			likeUsNoButtonu.GetComponentInChildren<Text>().text = likeUsTextiNo;
			likeUsYesButtonu.GetComponentInChildren<Text>().text = likeUsTextiYes;
			likeUsText.text = likeUsTexti;
			baslaTexti = "開始";
			basla4.transform.GetComponentInChildren<Text>().text = baslaTexti;
			rekorTexti = "高い記録 : ";
			sıradakiSayiTexti = "次の番号 : ";
		}
		// German word lists, flag and strings, with btnAlman highlighted.
		if (diller == 5) {
			secilenDilButtonu.transform.GetComponent<Image>().sprite = GermanyFlag;
			kelimeler1 = kelimelerIcın.kelimelerAlman1;
			kelimeler2 = kelimelerIcın.kelimelerAlman2;
			kelimelerForKod2 = kelimelerIcın.kelimelerKod2Alman1;
			btnTr.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnEn.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnJaponya.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnAlman.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
			btnFransiz.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnUSA.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);

			baslaButtonu1.GetComponentInChildren<Text>().text = "Bühne-1";
			baslaButtonu2.GetComponentInChildren<Text>().text = "Bühne-2";
			baslaButtonu3.GetComponentInChildren<Text>().text = "Bühne-3";
			basla1.GetComponentInChildren<Text> ().text = "Start";
			basla2.GetComponentInChildren<Text> ().text = "Start";
			basla3.GetComponentInChildren<Text> ().text = "Start";
			likeUsTexti = "Wenn Sie möchten, geben Sie bitte einen Kommentar und Stern.";
			likeUsTextiYes = "Ja sicher.";
			likeUsTextiNo = "Nein";
			bitisTexti = "Es ist genug für heute.:)";
			geriSayimTexti = "Diese Übung dauert etwa 540 Sekunden.";
			anaSahneyeDonusButtonuIcin = "<<< Hauptbildschirm <<<";
			bolumUcGeriSayimTexti = "Diese Übung dauert ungefähr 150 Sekunden..";
			bolumIkiGeriSayimTexti = "Diese Übung dauert ungefähr 300 Sekunden.";
			cikisTextiIcin = "Bist du sicher?";
			cikisEvet = "Ja";
			cikisHayir = "Nein";
			likeUsNoButtonu.GetComponentInChildren<Text>().text = likeUsTextiNo;
			likeUsYesButtonu.GetComponentInChildren<Text>().text = likeUsTextiYes;
			likeUsText.text = likeUsTexti;
			baslaTexti = "Start";
			basla4.transform.GetComponentInChildren<Text>().text = baslaTexti;
			rekorTexti = "Hoher Rekord: ";
			sıradakiSayiTexti = "Nächste Nummer : ";
		}
		// French word lists, flag and strings, with btnFransiz highlighted.
		if (diller == 6) {
			secilenDilButtonu.transform.GetComponent<Image>().sprite = FransizFlag;
			kelimeler1 = kelimelerIcın.kelimelerFransiz1;
			kelimeler2 = kelimelerIcın.kelimelerFransiz2;
			kelimelerForKod2 = kelimelerIcın.kelimelerKod2Fransiz1;
			btnTr.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnUSA.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnJaponya.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnAlman.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnEn.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 68);
			btnFransiz.transform.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);

			baslaButtonu1.GetComponentInChildren<Text>().text = "Étape-1";
			baslaButtonu2.GetComponentInChildren<Text>().text = "Étape-2";
			baslaButtonu3.GetComponentInChildren<Text>().text = "Étape-3";
			basla1.GetComponentInChildren<Text> ().text = "Début";
			basla2.GetComponentInChildren<Text> ().text = "Début";
			basla3.GetComponentInChildren<Text> ().text = "Début";
			likeUsTexti = "Si vous aimez, s'il vous plaît laissez un commentaire et une star.";
			likeUsTextiYes = "Oui bien sûr.";
			likeUsTextiNo = "Non";
			bitisTexti = "C'est assez pour aujourd'hui. :)";
			geriSayimTexti = "Cette pratique prendra environ 540 secondes.";
			anaSahneyeDonusButtonuIcin = "<<< Écran principal <<<";
			bolumUcGeriSayimTexti = "Cette pratique prendra environ 150 secondes.";
			bolumIkiGeriSayimTexti = "Cette pratique prendra environ 300 secondes.";
			cikisTextiIcin = "Êtes-vous sûr?";
			cikisEvet = "Oui";
			cikisHayir = "Non";
			likeUsNoButtonu.GetComponentInChildren<Text>().text = likeUsTextiNo;
			likeUsYesButtonu.GetComponentInChildren<Text>().text = likeUsTextiYes;
			likeUsText.text = likeUsTexti;
			baslaTexti = "Début";
			basla4.transform.GetComponentInChildren<Text>().text = baslaTexti;
			rekorTexti = "Record élevé: ";
			sıradakiSayiTexti = "Numéro suivant : ";
		}
	}
	// Use this for initialization
	void Start () {
		// Code 1 is set before the first DilAyari call, so the English texts and word lists are
		// filled even when no language has been saved yet. The saved code is read only afterwards
		// and takes effect from the next FixedUpdate step.
		diller = 1;
		BaslaAnim1Icin = true;
		BaslaAnim2Icin = true;
			// Starts the language picker by playing the same closing clip that the language
			// handlers play.
			secilenDilAnim.transform.GetComponent<Animation>().Play ("secilenDilButtonuKapanisAnim");
		// Random.Range with int arguments excludes the upper bound, so this yields 6, 7, 8 or 9.
		// Only 7 opens the rating panel, which happens on about one launch in four.
		rastgeleLikeIcin = Random.Range (6, 10);
		if (rastgeleLikeIcin == 7) {
			LikeUsAcilis ();
		}
		Debug.Log (rastgeleLikeIcin);
		// Stops the screen from dimming. Screen.sleepTimeout is a global setting, so it stays in
		// force after other scenes load.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		kelimeler1 = kelimelerIcın.kelimelerEn1;
			DilAyari ();
			diller = PlayerPrefs.GetInt ("diller");
			Debug.Log ("dil" + diller);
			// Asks the admob component on this GameObject to show its banner.
			GetComponent<admob> ().ShowBanner ();
		}

	/// <summary>
	/// Unity also reports the Android back button as Escape, so the back key opens the exit panel
	/// instead of closing the app directly.
	/// </summary>
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Cikis ();
		}
	}

	/// <summary>
	/// Time.deltaTime read inside FixedUpdate returns the fixed step length, so all three timers
	/// advance by the fixed step whatever the frame rate.
	/// </summary>
	void FixedUpdate () {
		bolumDortZaman += Time.deltaTime;
		bolumIkiZaman += Time.deltaTime;
		bolumBirZaman += Time.deltaTime;
		// Reloading the code on every step keeps diller equal to the saved value. On a device with
		// no saved key this returns 0, and DilAyari then leaves the English setup from Start
		// untouched.
		diller = PlayerPrefs.GetInt ("diller");
		Debug.Log ("dil" + diller);
		DilAyari ();
		BaslaAnim1 ();
		BaslaAnim2 ();
		BaslaAnim4 ();
	}

	/// <summary>
	/// Lights the nine stage-four buttons one after another in a loop. From a fresh cycle, once
	/// bolumDortZaman passes 0.5 all nine turn white with black text. Past 0.7 the first turns
	/// yesil with white text and the timer restarts, and every further 0.7 s lights the next button
	/// while earlier ones stay lit. After the ninth lights, 0.5 s later all are reset and 0.2 s
	/// after that the first lights again, so one cycle lasts about 9 × 0.7 = 6.3 s.
	/// </summary>
	public void BaslaAnim4(){
		// The reset runs only once per cycle: bolumDortTekInt drops to 0 here and is raised again
		// only after the ninth button.
		if (bolumDortZaman > 0.5f && bolumDortArttir == 1 && bolumDortTekInt == 1) {
			BolumDortBirButtonu.transform.GetComponent<Image> ().color = beyaz;
			BolumDortIkiButtonu.transform.GetComponent<Image> ().color = beyaz;
			BolumDortUcButtonu.transform.GetComponent<Image> ().color = beyaz;
			BolumDortDortButtonu.transform.GetComponent<Image> ().color = beyaz;
			BolumDortBesButtonu.transform.GetComponent<Image> ().color = beyaz;
			BolumDortAltiButtonu.transform.GetComponent<Image> ().color = beyaz;
			BolumDortYediButtonu.transform.GetComponent<Image> ().color = beyaz;
			BolumDortSekizButtonu.transform.GetComponent<Image> ().color = beyaz;
			BolumDortDokuzButtonu.transform.GetComponent<Image> ().color = beyaz;

			BolumDortBirButtonu.transform.GetComponentInChildren<Text> ().color = siyah;
			BolumDortIkiButtonu.transform.GetComponentInChildren<Text> ().color = siyah;
			BolumDortUcButtonu.transform.GetComponentInChildren<Text> ().color = siyah;
			BolumDortDortButtonu.transform.GetComponentInChildren<Text> ().color = siyah;
			BolumDortBesButtonu.transform.GetComponentInChildren<Text> ().color = siyah;
			BolumDortAltiButtonu.transform.GetComponentInChildren<Text> ().color = siyah;
			BolumDortYediButtonu.transform.GetComponentInChildren<Text> ().color = siyah;
			BolumDortSekizButtonu.transform.GetComponentInChildren<Text> ().color = siyah;
			BolumDortDokuzButtonu.transform.GetComponentInChildren<Text> ().color = siyah;
			bolumDortTekInt = 0;
		}
		// The branches form an else-if chain and each resets the timer, so at most one button
		// lights per step, even after a long stall.
		if (bolumDortZaman > 0.7f && bolumDortArttir == 1) {
			BolumDortBirButtonu.transform.GetComponent<Image> ().color = yesil;
			BolumDortBirButtonu.transform.GetComponentInChildren<Text> ().color = beyaz;
			bolumDortArttir++;
			bolumDortZaman = 0f;
		}else
		if (bolumDortZaman > 0.7f && bolumDortArttir == 2) {
			BolumDortIkiButtonu.transform.GetComponent<Image> ().color = yesil;
			BolumDortIkiButtonu.transform.GetComponentInChildren<Text> ().color = beyaz;
			bolumDortArttir++;
			bolumDortZaman = 0f;
		}
		else
		if (bolumDortZaman > 0.7f && bolumDortArttir == 3) {
			BolumDortUcButtonu.transform.GetComponent<Image> ().color = yesil;
			BolumDortUcButtonu.transform.GetComponentInChildren<Text> ().color = beyaz;
			bolumDortArttir++;
			bolumDortZaman = 0f;
		}else
		if (bolumDortZaman > 0.7f && bolumDortArttir == 4) {
			BolumDortDortButtonu.transform.GetComponent<Image> ().color = yesil;
			BolumDortDortButtonu.transform.GetComponentInChildren<Text> ().color = beyaz;
			bolumDortArttir++;
			bolumDortZaman = 0f;
		}else
		if (bolumDortZaman > 0.7f && bolumDortArttir == 5) {
			BolumDortBesButtonu.transform.GetComponent<Image> ().color = yesil;
			BolumDortBesButtonu.transform.GetComponentInChildren<Text> ().color = beyaz;
			bolumDortArttir++;
			bolumDortZaman = 0f;
		}else
		if (bolumDortZaman > 0.7f && bolumDortArttir == 6) {
			BolumDortAltiButtonu.transform.GetComponent<Image> ().color = yesil;
			BolumDortAltiButtonu.transform.GetComponentInChildren<Text> ().color = beyaz;
			bolumDortArttir++;
			bolumDortZaman = 0f;
		}else
		if (bolumDortZaman > 0.7f && bolumDortArttir == 7) {
			BolumDortYediButtonu.transform.GetComponent<Image> ().color = yesil;
			BolumDortYediButtonu.transform.GetComponentInChildren<Text> ().color = beyaz;
			bolumDortArttir++;
			bolumDortZaman = 0f;
		}else
		if (bolumDortZaman > 0.7f && bolumDortArttir == 8) {
			BolumDortSekizButtonu.transform.GetComponent<Image> ().color = yesil;
			BolumDortSekizButtonu.transform.GetComponentInChildren<Text> ().color = beyaz;
			bolumDortArttir++;
			bolumDortZaman = 0f;
		} 
		else
		if (bolumDortZaman > 0.7f && bolumDortArttir == 9) {
			BolumDortDokuzButtonu.transform.GetComponent<Image> ().color = yesil;
			BolumDortDokuzButtonu.transform.GetComponentInChildren<Text> ().color = beyaz;
			// Wraps the cycle. Restoring both counters to 1 lets the reset block run again once
			// the timer next passes 0.5.
			bolumDortArttir = 1;
			bolumDortTekInt = 1;
			bolumDortZaman = 0f;
		}
	}

	/// <summary>
	/// Opens the stage-one preview. It records stage 1 for AnimKapatmaButtonu, stops every opening
	/// and closing clip on the panel, and then plays the stage-one opening clip. Stopping
	/// everything first prevents a clip from another stage that is still running from animating the
	/// same panel.
	/// </summary>
	public void BolumBirGecisiIcin(){
		animKontrolu = 1;
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaUcGecisiIcin");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaIkiGecisiIcin");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaBirGecisiIcin");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim2");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim1");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim3");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Play ("BaslaBirGecisiIcin");
		// Sets stage one's flag and clears stage two's. BolumIkiGecisiIcin sets the opposite pair,
		// and BolumUcGecisiIcin clears both.
		BaslaAnim2Icin = false;
		BaslaAnim1Icin = true;
	}
	/// <summary>
	/// The start handlers for stages one to four each request a full-screen ad from the admob
	/// component and then load the scene with build index 1, 2, 3 or 4. The scenes must therefore
	/// keep those positions in the build order.
	/// </summary>
	public void BolumBirBasla(){
			GetComponent<admob> ().ShowFullAds ();
			SceneManager.LoadScene (1);
	}
	/// <summary>
	/// Same steps as BolumBirGecisiIcin, for stage two, with animKontrolu 2 and its own opening
	/// clip.
	/// </summary>
	public void BolumIkiGecisiIcin(){
		animKontrolu = 2;
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaUcGecisiIcin");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaBirGecisiIcin");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaIkiGecisiIcin");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim2");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim1");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim3");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Play ("BaslaIkiGecisiIcin");
		BaslaAnim1Icin = false;
		BaslaAnim2Icin = true;
	}
	public void BolumIkiBasla(){
			GetComponent<admob> ().ShowFullAds ();
			SceneManager.LoadScene (2);
	}

	/// <summary>
	/// Same steps for stage three, with animKontrolu 3; both preview flags end up false.
	/// </summary>
	public void BolumUcGecisiIcin(){
		animKontrolu = 3;
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaIkiGecisiIcin");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaBirGecisiIcin");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaUcGecisiIcin");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim2");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim1");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim3");
		panelAcilisBirAnim.transform.GetComponent<Animation> ().Play ("BaslaUcGecisiIcin");
		BaslaAnim1Icin = false;
		BaslaAnim2Icin = false;
		}
	public void BolumUcBasla(){
			GetComponent<admob> ().ShowFullAds ();
			SceneManager.LoadScene (3);
	}
	/// <summary>
	/// Stage four has no preview panel; this handler goes straight to the ad and to scene 4.
	/// </summary>
	public void BolumDortBasla(){
			GetComponent<admob> ().ShowFullAds ();
			SceneManager.LoadScene (4);
	}
		
	/// <summary>
	/// Closes the preview that was opened last, chosen by animKontrolu. It makes all three stage
	/// buttons active again, stops every panel clip and plays that stage's closing clip:
	/// kapanisAnim for stage one, kapanisAnim2 and kapanisAnim3 for the others. While animKontrolu
	/// is 0 nothing happens. The value is not reset, so a second call replays the same closing
	/// clip.
	/// </summary>
	public void AnimKapatmaButtonu(){
		if(animKontrolu == 1){
			BaslaAnim1Icin = false;
			BaslaAnim2Icin = false;
			baslaButtonu1.transform.gameObject.SetActive (true);
			baslaButtonu2.transform.gameObject.SetActive (true);
			baslaButtonu3.transform.gameObject.SetActive (true);
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaUcGecisiIcin");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaIkiGecisiIcin");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaBirGecisiIcin");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim2");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim3");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Play ("kapanisAnim");
		}
		else if(animKontrolu == 2){
			BaslaAnim1Icin = false;
			BaslaAnim2Icin = false;
			baslaButtonu1.transform.gameObject.SetActive (true);
			baslaButtonu2.transform.gameObject.SetActive (true);
			baslaButtonu3.transform.gameObject.SetActive (true);
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaUcGecisiIcin");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaIkiGecisiIcin");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaBirGecisiIcin");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim1");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim3");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim2");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Play ("kapanisAnim2");
		}
		else if(animKontrolu == 3){
			BaslaAnim1Icin = false;
			BaslaAnim2Icin = false;
			baslaButtonu1.transform.gameObject.SetActive (true);
			baslaButtonu2.transform.gameObject.SetActive (true);
			baslaButtonu3.transform.gameObject.SetActive (true);
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaUcGecisiIcin");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaIkiGecisiIcin");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("BaslaBirGecisiIcin");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim1");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim2");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Stop ("kapanisAnim3");
			panelAcilisBirAnim.transform.GetComponent<Animation> ().Play ("kapanisAnim3");
		}
	}
		
	/// <summary>
	/// Moves topAnimiIcin through the corners in the order top-left, top-right, bottom-left,
	/// bottom-right. It takes one step each time bolumBirZaman passes 0.4 s, so a full loop lasts
	/// about 1.6 s. At each corner it shows a new random number with one more digit than the one
	/// before.
	/// </summary>
	private void BaslaAnim1(){
		if (bolumBirZaman > 0.4f && bolumBirArttir == 1) {
			topAnimiIcin.transform.position = solUst.transform.position;
			// The upper bound is exclusive. (9, 99) gives 9 to 98, mostly two digits; (99, 999)
			// gives 99 to 998; and so on up to 9999 to 99998 at the last corner.
			bolumBirAnimTexti.text = "" + Random.Range (9, 99);
			bolumBirArttir++;
			bolumBirZaman = 0;
		} else
		if (bolumBirZaman > 0.4f && bolumBirArttir == 2) {
			topAnimiIcin.transform.position = sagUst.transform.position;
			bolumBirAnimTexti.text = "" + Random.Range (99, 999);
			bolumBirArttir++;
			bolumBirZaman = 0;
		}else
		if (bolumBirZaman > 0.4f && bolumBirArttir == 3) {
			topAnimiIcin.transform.position = solAlt.transform.position;
			bolumBirAnimTexti.text = "" + Random.Range (999, 9999);
			bolumBirArttir++;
			bolumBirZaman = 0;
		}else
		if (bolumBirZaman > 0.4f && bolumBirArttir == 4) {
			topAnimiIcin.transform.position = sagAlt.transform.position;
			bolumBirAnimTexti.text = "" + Random.Range (9999, 99999);
			bolumBirZaman = 0;
			// Returns to step 1, so the next pass starts again at the top-left corner.
			bolumBirArttir = 1;
		}
	}

	/// <summary>
	/// Uses the same 0.4 s stepping and digit ranges as BaslaAnim1 but moves nothing. Both texts
	/// get fresh numbers on each step, each drawn separately, so the two usually differ.
	/// </summary>
	private void BaslaAnim2(){
		if (bolumIkiZaman > 0.4f && bolumIkiArttir == 1) {
			bolumIkiAnimTexti1.text = "" + Random.Range (9, 99);
			bolumIkiAnimTexti2.text = "" + Random.Range (9, 99);
			bolumIkiArttir++;
			bolumIkiZaman = 0;
		}else
		if (bolumIkiZaman > 0.4f && bolumIkiArttir == 2) {
			bolumIkiAnimTexti1.text = "" + Random.Range (99, 999);
			bolumIkiAnimTexti2.text = "" + Random.Range (99, 999);
			bolumIkiArttir++;
			bolumIkiZaman = 0;
		}else
		if (bolumIkiZaman > 0.4f && bolumIkiArttir == 3) {
			bolumIkiAnimTexti1.text = "" + Random.Range (999, 9999);
			bolumIkiAnimTexti2.text = "" + Random.Range (999, 9999);
			bolumIkiArttir++;
			bolumIkiZaman = 0;
		}else
		if (bolumIkiZaman > 0.4f && bolumIkiArttir == 4) {
			bolumIkiAnimTexti1.text = "" + Random.Range (9999, 99999);
			bolumIkiAnimTexti2.text = "" + Random.Range (9999, 99999);
			// Wraps to the shortest number range for the next step.
			bolumIkiArttir = 1;
			bolumIkiZaman = 0;
		}
	}
		
	}
