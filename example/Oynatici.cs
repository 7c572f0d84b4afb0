// Plays Unity's part for the scripts, and no more: loads the scenes, fills their fields in place of the scene files,
// calls Start and then runs frames of 0.02 s, and passes on the commands typed, one a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Everything is static, so only one scene runs at a time and its state carries over from one test
/// to the next.
/// </summary>
public static class Oynatici {

	// Unity's fixed step: a frame runs as many FixedUpdate steps as its time holds, then Update once.
	private const float sabitAdim = 0.02f;

	// A frame's time: 0.02 s, unless a test takes a phone's other frame rates.
	public static float kareSuresi = 0.02f;

	/// <summary>
	/// Time not yet spent on fixed steps. It is kept across frames and scene loads: with kareSuresi
	/// 0.01 the first frame runs no step and the second runs one.
	/// </summary>
	private static float birikenZaman;

	private static readonly Vector3 ekranOrtasi = new Vector3 (400, 240, 0);

	/// <summary>
	/// These objects are set inactive after loading. A name that is not a field of the loaded
	/// scripts is passed over.
	/// </summary>
	private static readonly string[] gizliBaslayanlar = {"panel", "panelLikeUs", "devamEtdurdurButtonu", "anaSahneButtonu",
		"sliderForGeriSayim", "degisenSayiVeKelimeler", "resim", "nokta"};

	/// <summary>
	/// Child to parent. Hiding a panel hides its text and buttons too, since activeInHierarchy
	/// follows the parent.
	/// </summary>
	private static readonly Dictionary<string, string> ebeveynler = new Dictionary<string, string> {
		{"cikisTexti", "panel"}, {"cikisEvetButtonu", "panel"}, {"cikisHayirButtonu", "panel"},
		{"likeUsText", "panelLikeUs"}, {"likeUsYesButtonu", "panelLikeUs"}, {"likeUsNoButtonu", "panelLikeUs"}};

	public static int sahneNo;

	public static GameObject kok;

	private static List<GameObject> nesneler = new List<GameObject> ();

	private static List<MonoBehaviour> betikler = new List<MonoBehaviour> ();

	private static List<MonoBehaviour> baslamayanlar = new List<MonoBehaviour> ();

	/// <summary>
	/// The first pass takes an empty line, so Start runs and the first screen prints before any
	/// input is read. The screen is printed once more after the command that quits.
	/// </summary>
	static void Main () {
		SahneYukle (0);
		string satir = "";
		do {
			bool devam = Komut (satir);
			Console.Write (Ekran ());
			if (!devam) {
				return;
			}
		} while ((satir = Console.ReadLine ()) != null);
	}

	// Drops the old scene's objects; static fields and PlayerPrefs stay. A scene not in this project leaves the current one.
	public static void SahneYukle (int no) {
		if (no > 1) {
			Console.WriteLine ("scene " + no + " is not in this project; scene " + sahneNo + " stays");
			return;
		}
		sahneNo = no;
		nesneler = new List<GameObject> ();
		kok = Yeni ("sahne" + no);
		betikler = new List<MonoBehaviour> ();
		betikler.Add (no == 0 ? kok.AddComponent<anaSahneIcin> () : kok.AddComponent<bolumBirIcin> ());
		betikler.Add (kok.AddComponent<admob> ());
		baslamayanlar = new List<MonoBehaviour> (betikler);

		Dictionary<string, GameObject> alanNesneleri = new Dictionary<string, GameObject> ();
		foreach (MonoBehaviour betik in betikler) {
			// Every public field the script declares is replaced, whatever the script's
			// initializer set.
			foreach (FieldInfo alan in betik.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
				object deger = AlanDegeri (alan);
				alan.SetValue (betik, deger);
				if (deger is Component bilesen) {
					alanNesneleri [alan.Name] = bilesen.gameObject;
				} else if (deger is GameObject nesne) {
					alanNesneleri [alan.Name] = nesne;
				}
			}
		}
		foreach (KeyValuePair<string, string> cift in ebeveynler) {
			if (alanNesneleri.ContainsKey (cift.Key)) {
				alanNesneleri [cift.Key].transform.SetParent (alanNesneleri [cift.Value].transform);
			}
		}
		foreach (string ad in gizliBaslayanlar) {
			if (alanNesneleri.ContainsKey (ad)) {
				alanNesneleri [ad].SetActive (false);
			}
		}
	}

	// What the scene file would hold for the field: an object named after it, carrying what the scripts look up on it.
	private static object AlanDegeri (FieldInfo alan) {
		string ad = alan.Name;
		if (alan.FieldType == typeof(Color)) {
			// Only yesil and beyaz get their own colour; any other Color field is opaque black.
			return ad == "yesil" ? new Color (0, 1, 0, 1) : ad == "beyaz" ? new Color (1, 1, 1, 1) : new Color (0, 0, 0, 1);
		}
		if (alan.FieldType == typeof(Sprite)) {
			return new Sprite { name = ad };
		}
		GameObject nesne = Yeni (ad);
		// Buttons carry an Image and a child Text because the scripts set the sprite and the label
		// through them.
		if (alan.FieldType == typeof(Button)) {
			nesne.AddComponent<Image> ();
			GameObject yazi = Yeni ("Text");
			yazi.AddComponent<Text> ();
			yazi.transform.SetParent (nesne.transform);
			return nesne.AddComponent<Button> ();
		}
		if (alan.FieldType == typeof(Text)) {
			nesne.AddComponent<Animation> ();
			return nesne.AddComponent<Text> ();
		}
		if (alan.FieldType == typeof(Image)) {
			nesne.AddComponent<RectTransform> ();
			return nesne.AddComponent<Image> ();
		}
		if (alan.FieldType == typeof(Slider)) {
			return nesne.AddComponent<Slider> ();
		}
		nesne.AddComponent<Animation> ();
		// These are the corner frames; the ones ending in 2 sit 60 further out. For example,
		// solUst gives (100, 400), solUst2 (40, 460) and sagAlt2 (760, 20). Every other object
		// stays at (400, 240).
		Match kose = Regex.Match (ad, "^(sol|sag|orta)(Ust|Alt)(2?)$");
		if (kose.Success) {
			float disari = kose.Groups [3].Value == "2" ? 60 : 0;
			float x = kose.Groups [1].Value == "sol" ? 100 - disari : kose.Groups [1].Value == "sag" ? 700 + disari : 400;
			float y = kose.Groups [2].Value == "Ust" ? 400 + disari : 80 - disari;
			nesne.transform.position = new Vector3 (x, y, 0);
		}
		return nesne;
	}

	private static GameObject Yeni (string ad) {
		GameObject nesne = new GameObject (ad);
		nesne.transform.position = ekranOrtasi;
		nesneler.Add (nesne);
		return nesne;
	}

	// One frame: a scene asked for is loaded first, then Start for the scripts that have not started, then FixedUpdate, then Update.
	public static void Kare () {
		// Loading before Start lets a new scene start in the same frame it is loaded.
		if (SceneManager.sceneAsked != null) {
			int no = SceneManager.sceneAsked.Value;
			SceneManager.sceneAsked = null;
			SahneYukle (no);
		}
		// Counted before the scripts run, so a key pressed by the last command reads as down in
		// this frame.
		Time.frameCount++;
		foreach (MonoBehaviour betik in betikler.ToArray ()) {
			if (baslamayanlar.Remove (betik)) {
				Cagir (betik, "Start");
			}
		}
		// The 0.0001 margin lets a sum that rounds just under 0.02 still count as a whole step.
		for (birikenZaman += kareSuresi; birikenZaman > sabitAdim - 0.0001f; birikenZaman -= sabitAdim) {
			Time.deltaTime = sabitAdim;
			foreach (MonoBehaviour betik in betikler.ToArray ()) {
				Cagir (betik, "FixedUpdate");
			}
		}
		Time.deltaTime = kareSuresi;
		foreach (MonoBehaviour betik in betikler.ToArray ()) {
			Cagir (betik, "Update");
		}
	}

	private static void Cagir (MonoBehaviour betik, string yontem) {
		// Private methods are found too, since Start and Update are private. A script without the
		// method is skipped.
		betik.GetType ().GetMethod (yontem, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (betik, null);
	}

	// A public method's name clicks the button wired to it; "Escape" presses that key; "wait N" runs N seconds of frames.
	// Every command is followed by one frame. False once the program is to end.
	public static bool Komut (string satir) {
		string[] parcalar = satir.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (parcalar.Length == 0) {
		} else if (parcalar [0] == "Escape") {
			Input.PressKey (KeyCode.Escape);
		} else if (parcalar [0] == "wait" && parcalar.Length == 2 && double.TryParse (parcalar [1], NumberStyles.Float, CultureInfo.InvariantCulture, out double saniye)) {
			// Runs round(N / kareSuresi) frames, then the usual one, so "wait 1" at 0.02 s is 51
			// frames. A number that does not parse falls through to the click below.
			for (int i = 0; i < Math.Round (saniye / kareSuresi); i++) {
				Kare ();
			}
		} else if (!Tikla (parcalar [0])) {
			Console.WriteLine ("no such command: " + satir);
		}
		Kare ();
		return !Application.quitAsked;
	}

	private static bool Tikla (string yontem) {
		foreach (MonoBehaviour betik in betikler) {
			// Only parameterless public methods the script declares itself can be clicked, so
			// inherited ones such as GetComponent cannot. The first script that has the method
			// wins.
			MethodInfo bilgi = betik.GetType ().GetMethod (yontem, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes);
			if (bilgi != null) {
				bilgi.Invoke (betik, null);
				return true;
			}
		}
		return false;
	}

	// The scene's number, then a line for each shown object that shows something.
	public static string Ekran () {
		StringBuilder ekran = new StringBuilder ("--- scene " + sahneNo + " ---\n");
		if (Application.urlOpened != null) {
			ekran.Append ("URL opened: " + Application.urlOpened + "\n");
			// Cleared once shown, so each opening appears on one screen only.
			Application.urlOpened = null;
		}
		if (Application.quitAsked) {
			ekran.Append ("quit\n");
		}
		foreach (GameObject nesne in nesneler) {
			if (nesne.transform.parent == null) {
				Yaz (ekran, nesne.transform, "");
			}
		}
		return ekran.ToString ();
	}

	private static void Yaz (StringBuilder ekran, Transform t, string yol) {
		if (!t.gameObject.activeInHierarchy) {
			return;
		}
		yol += t.name;
		string gosterilen = "";
		Text yazi = t.GetComponent<Text> ();
		if (yazi != null && !string.IsNullOrEmpty (yazi.text)) {
			gosterilen += " \"" + yazi.text + "\"" + Renk (yazi.color);
		}
		Image resim = t.GetComponent<Image> ();
		if (resim != null) {
			gosterilen += " image" + (resim.sprite != null ? " " + resim.sprite.name : "") + Renk (resim.color);
		}
		Slider kaydirici = t.GetComponent<Slider> ();
		if (kaydirici != null) {
			gosterilen += " slider " + kaydirici.value.ToString ("0.00", CultureInfo.InvariantCulture);
		}
		Animation animasyon = t.GetComponent<Animation> ();
		if (animasyon != null && animasyon.clipPlaying != null) {
			gosterilen += " clip " + animasyon.clipPlaying;
		}
		// A line is written only for objects that show something, but their children are still
		// walked.
		if (gosterilen != "") {
			ekran.Append (yol + " (" + Math.Round (t.position.x) + ", " + Math.Round (t.position.y) + ")" + gosterilen + "\n");
		}
		foreach (Transform cocuk in t) {
			Yaz (ekran, cocuk, yol + "/");
		}
	}

	private static string Renk (Color renk) {
		if (renk.r == 1 && renk.g == 1 && renk.b == 1 && renk.a == 1) {
			return "";
		}
		return " colour " + Math.Round (renk.r * 255) + "," + Math.Round (renk.g * 255) + "," + Math.Round (renk.b * 255) + "," + Math.Round (renk.a * 255);
	}
}
