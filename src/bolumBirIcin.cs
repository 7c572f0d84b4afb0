/*
 * Runs a fixed, timed sequence of on-screen drills from FixedUpdate: a 3-second intro, then nine
 * 60-second stages that flash random numbers, show words from anaSahneIcin arrays, jump a sprite
 * between anchor objects, and finally pulse and spin a circle. At most one stage flag is true at a
 * time. Each stage method checks the shared stage timer and hands off by clearing its own flag,
 * setting the next one and zeroing that timer. A 540-second countdown runs alongside once the
 * intro ends. The pause button and Escape share one toggle that freezes everything, shows a full
 * ad and offers a return to scene 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class bolumBirIcin : MonoBehaviour
{

	/// <summary>
	/// When true, FixedUpdate skips everything, so all timers, the stages and the countdown freeze
	/// together. The pause toggle sets it, and so does the end of the last stage.
	/// </summary>
	private bool oyunuDurdur = false;

	private bool buyut = false;

	/// <summary>
	/// Set when the intro ends. From then on, the countdown text and slider tick down on each
	/// unpaused fixed step.
	/// </summary>
	private bool dersBoyuAcik = false;

	public Slider sliderForGeriSayim;

	/// <summary>
	/// Pause toggle state: 1 means running and the button shows durResmi; 0 means paused and it
	/// shows devamResmi.
	/// </summary>
	private int devamDurdur = 1;

	/// <summary>
	/// Lets the countdown animation play and the pause button appear only on the first counted
	/// step. After that it is 2, so that branch never runs again.
	/// </summary>
	private int once = 1;

	/// <summary>
	/// Index of the next anchor in the jumping stages: it cycles 1–4 in stage seven and 1–6 in
	/// stage eight.
	/// </summary>
	private int plusForTopAndDaire = 1;

	public Sprite top;

	public Sprite daire;

	public Sprite devamResmi;

	public Sprite durResmi;

	public Image resim;

	public Image nokta;

	//kontroller
	private bool ilkAcilis = true;

	private bool birinciBolum = false;

	private bool ikinciBolum = false;

	private bool ucuncuBolum = false;

	private bool dorduncuBolum = false;

	private bool besinciBolum = false;

	private bool altinciBolum = false;

	private bool yedinciBolum = false;

	private bool sekizinciBolum = false;

	private bool dokuzuncuBolum = false;

	public Button degisenSayiVeKelimeler;

	public Button devamEtdurdurButtonu;

	public Button anaSahneButtonu;

	public Text bitisTexti;

	public Text geriSayimTexti;

	/// <summary>
	/// Time since the shown content last changed. Each stage compares it with its own interval (0.2
	/// to 0.7 s) and zeroes it on every change.
	/// </summary>
	private float zaman;

	/// <summary>
	/// Time spent in the current stage. Every stage leaves once this exceeds its length and zeroes
	/// it for the next stage.
	/// </summary>
	private float degismeZamani;

	/// <summary>
	/// Seconds left in the session, mirrored to the slider.
	/// </summary>
	private float geriSayim;

	public GameObject solUst;

	public GameObject solAlt;

	public GameObject sagUst;

	public GameObject sagAlt;

	public GameObject ortaAlt;

	public GameObject ortaUst;

	//aralikli-araligi disaridaki cerceveleri işare eder
	public GameObject solUst2;

	public GameObject solAlt2;

	public GameObject sagUst2;

	public GameObject sagAlt2;

	/// <summary>
	/// Screen position of the changing label, captured in Start. It is used to re-centre the label
	/// and, in the last stage, the circle.
	/// </summary>
	private Vector3 ilkPozisyon;


	/// <summary>
	/// Pausing shows a full ad and the return button, swaps in the resume sprite and sets
	/// oyunuDurdur. Resuming hides the button and clears the flag. Any other devamDurdur value does
	/// nothing.
	/// </summary>
	public void DevamEtDurdurButtonu ()
	{
		if (devamDurdur == 0) {
			anaSahneButtonu.transform.gameObject.SetActive (false);
			devamEtdurdurButtonu.transform.GetComponent<Image> ().sprite = durResmi;
			devamDurdur = 1;
			oyunuDurdur = false;
		} else if (devamDurdur == 1) {
			// Expects an admob component on this same GameObject. GetComponent returns null
			// otherwise, and this call then throws.
			transform.GetComponent<admob> ().ShowFullAds ();
			anaSahneButtonu.transform.gameObject.SetActive (true);
			anaSahneButtonu.transform.GetComponentInChildren<Text> ().text = anaSahneIcin.anaSahneyeDonusButtonuIcin;
			devamEtdurdurButtonu.transform.GetComponent<Image> ().sprite = devamResmi;
			devamDurdur = 0;
			oyunuDurdur = true;
		}
	}

	public void AnaSahneyeDonus ()
	{
		// Loads the scene at build index 0, so this scene's progress is discarded.
		SceneManager.LoadScene (0);
	}

	// Use this for initialization
	void Start ()
	{
		// Keeps the display awake through the several-minute timed session.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Nine stages of 60 s each make 540 s, so the countdown runs out at about the moment the
		// last stage ends.
		geriSayim = 540;

		// Captured before any stage moves the label, so it holds the label's layout position.
		ilkPozisyon = degisenSayiVeKelimeler.transform.position;
		transform.GetComponent<admob> ().ShowBanner ();
	}

	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {



			// Escape, which Unity also reports for the Android back button, goes through the same
			// toggle as the on-screen button.
			DevamEtDurdurButtonu ();

		}
	}

	/// <summary>
	/// Inside FixedUpdate, Time.deltaTime returns the fixed timestep, so every timer advances by
	/// the same amount per physics step regardless of frame rate.
	/// </summary>
	void FixedUpdate ()
	{

		if (oyunuDurdur == false) {
			degismeZamani += Time.deltaTime;
			zaman += Time.deltaTime;
			// The else-if chain runs only the first true stage flag, so one stage acts per step.
			// Once the last stage ends, no flag is set and nothing here runs.
			if (ilkAcilis == true) {
				IlkAcilis (3);
			} else if (birinciBolum == true) {
				BirinciBolum (60);
			} else if (ikinciBolum == true) {
				IkinciBolum (60);
			} else if (ucuncuBolum == true) {
				UcuncuBolum (60);
			} else if (dorduncuBolum == true) {
				DorduncuBolum (60);
			} else if (besinciBolum == true) {
				BesinciBolum (60);
			} else if (altinciBolum == true) {
				AltinciBolum (60);
			} else if (yedinciBolum == true) {
				YedinciBolum (60);
			} else if (sekizinciBolum == true) {
				SekizinciBolum (60);
			} else if (dokuzuncuBolum == true) {
				DokuzuncuBolum (0, 60);
			}

			if (dersBoyuAcik) {
				
				if (once == 1) {
					geriSayimTexti.transform.GetComponent<Animation> ().Play ();
					devamEtdurdurButtonu.transform.gameObject.SetActive (true);
					once++;
				}
				geriSayim -= Time.deltaTime;
			
				// The int cast truncates, so for example 539.98 shows as 539.
				geriSayimTexti.text = "" + (int)geriSayim;
				sliderForGeriSayim.value = geriSayim;
			}
		}
	}

	/// <summary>
	/// Shows the countdown text every step. After bolumSuresi seconds (3 as called), it starts the
	/// countdown and stage one in the same step.
	/// </summary>
	void IlkAcilis (float bolumSuresi)
	{
		geriSayimTexti.text = anaSahneIcin.geriSayimTexti;

		if (degismeZamani > bolumSuresi) {
			ilkAcilis = false;
			dersBoyuAcik = true; 
			birinciBolum = true; 
			degismeZamani = 0;
		}
	}

	/// <summary>
	/// Shows the slider and label and hides the finish text, image and dot on every step. Stages
	/// two to six rely on this and do not set visibility themselves.
	/// </summary>
	void BirinciBolum (float bolumSuresi)
	{
		sliderForGeriSayim.transform.gameObject.SetActive (true);
		bitisTexti.transform.gameObject.SetActive (false);
		resim.transform.gameObject.SetActive (false);
		nokta.transform.gameObject.SetActive (false);
		degisenSayiVeKelimeler.transform.gameObject.SetActive (true);
		if (zaman > 0.4f) {
			// The int overload of Random.Range excludes its upper bound, so this shows 0 to 98.
			// Later stages widen the range to show longer numbers.
			degisenSayiVeKelimeler.GetComponentInChildren<Text> ().text = "" + Random.Range (0, 99);
			zaman = 0;
		}
		if (degismeZamani > bolumSuresi) {
			birinciBolum = false;
			ikinciBolum = true;
			degismeZamani = 0;
		}
	}

	void IkinciBolum (float bolumSuresi)
	{
		if (zaman > 0.4f) {
			// Picks a random point in the box spanned by the x positions of sagUst2 and solUst2
			// and the y positions of sagAlt2 and solUst2, with z forced to 0.
			degisenSayiVeKelimeler.transform.position = new Vector3 (
				Random.Range (sagUst2.transform.position.x, solUst2.transform.position.x),
				Random.Range (sagAlt2.transform.position.y, solUst2.transform.position.y), 
				0);
			degisenSayiVeKelimeler.GetComponentInChildren<Text> ().text = "" + Random.Range (99, 999);
			zaman = 0;
		}

		if (degismeZamani > bolumSuresi) {
			ikinciBolum = false;
			ucuncuBolum = true;
			degismeZamani = 0;
		}
	}


	void UcuncuBolum (float bolumSuresi)
	{
		if (zaman > 0.7f) {
			// Puts the label back at its starting spot after stage two moved it.
			degisenSayiVeKelimeler.transform.position = ilkPozisyon;
			degisenSayiVeKelimeler.GetComponentInChildren<Text> ().text = "" + Random.Range (999, 9999);

			zaman = 0;

		}

		if (degismeZamani > bolumSuresi) {
			ucuncuBolum = false;
			dorduncuBolum = true;
			degismeZamani = 0;
		}
	}

	void DorduncuBolum (float bolumSuresi)
	{
		if (zaman > 0.6f) {
			degisenSayiVeKelimeler.transform.position = new Vector3 (
				Random.Range (sagUst2.transform.position.x, solUst2.transform.position.x),
				Random.Range (sagAlt2.transform.position.y, solUst2.transform.position.y), 
				0);
			degisenSayiVeKelimeler.GetComponentInChildren<Text> ().text = "" + Random.Range (9999, 99999);
			zaman = 0;
		}

		if (degismeZamani > bolumSuresi) {
			dorduncuBolum = false;
			besinciBolum = true;
			degismeZamani = 0;
		}
	}

	void BesinciBolum (float bolumSuresi)
	{
		
		if (zaman > 0.2f) {
			degisenSayiVeKelimeler.transform.position = ilkPozisyon;
			// Random.Range(0, Length) gives an index from 0 to Length-1, so it stays in bounds for
			// any non-empty array.
			degisenSayiVeKelimeler.GetComponentInChildren<Text> ().text = anaSahneIcin.kelimeler1 [Random.Range (0, anaSahneIcin.kelimeler1.Length)];
			zaman = 0;
		}

		if (degismeZamani > bolumSuresi) {
			besinciBolum = false;
			altinciBolum = true;
			degismeZamani = 0;
		}
	}

	void AltinciBolum (float bolumSuresi)
	{
		if (zaman > 0.4f) {
			degisenSayiVeKelimeler.transform.position = new Vector3 (
				Random.Range (sagUst2.transform.position.x, solUst2.transform.position.x),
				Random.Range (sagAlt2.transform.position.y, solUst2.transform.position.y), 
				0);
			degisenSayiVeKelimeler.GetComponentInChildren<Text> ().text = anaSahneIcin.kelimeler2 [Random.Range (0, anaSahneIcin.kelimeler2.Length)];
			zaman = 0;
		}

		if (degismeZamani > bolumSuresi) {
			altinciBolum = false;
			yedinciBolum = true;
			degismeZamani = 0;
		}
	}

	/// <summary>
	/// Replaces the label with the image showing the top sprite. Every 0.35 s the image moves
	/// through solUst, sagUst, solAlt and sagAlt, then wraps back. The else-if chain allows at most
	/// one move per step.
	/// </summary>
	void YedinciBolum (float bolumSuresi)
	{
		degisenSayiVeKelimeler.transform.gameObject.SetActive (false);
		resim.transform.gameObject.SetActive (true);
		resim.transform.GetComponent<Image> ().sprite = top;
		if (zaman > 0.35f && plusForTopAndDaire == 1) {
			resim.transform.position = solUst.transform.position;
			plusForTopAndDaire++;
			zaman = 0;
		} else if (zaman > 0.35f && plusForTopAndDaire == 2) {
			resim.transform.position = sagUst.transform.position;
			plusForTopAndDaire++;
			zaman = 0;
		} else if (zaman > 0.35f && plusForTopAndDaire == 3) {
			resim.transform.position = solAlt.transform.position;
			plusForTopAndDaire++;
			zaman = 0;
		} else if (zaman > 0.35f && plusForTopAndDaire == 4) {
			resim.transform.position = sagAlt.transform.position;
			plusForTopAndDaire = 1;
			zaman = 0;
		}
		if (degismeZamani > bolumSuresi) {
			// Resetting here makes stage eight start at its first anchor, not wherever this cycle
			// stopped.
			plusForTopAndDaire = 1;
			yedinciBolum = false;
			sekizinciBolum = true;
			degismeZamani = 0;
		}
	}

	/// <summary>
	/// Works like stage seven but over six anchors: solUst, solAlt, ortaUst, ortaAlt, sagUst,
	/// sagAlt, then back to 1.
	/// </summary>
	void SekizinciBolum (float bolumSuresi)
	{
		degisenSayiVeKelimeler.transform.gameObject.SetActive (false);
		resim.transform.gameObject.SetActive (true);
		resim.transform.GetComponent<Image> ().sprite = top;
		if (zaman > 0.35f && plusForTopAndDaire == 1) {
			resim.transform.position = solUst.transform.position;
			plusForTopAndDaire++;
			zaman = 0;
		} else if (zaman > 0.35f && plusForTopAndDaire == 2) {
			resim.transform.position = solAlt.transform.position;
			plusForTopAndDaire++;
			zaman = 0;
		} else if (zaman > 0.35f && plusForTopAndDaire == 3) {
			resim.transform.position = ortaUst.transform.position;
			plusForTopAndDaire++;
			zaman = 0;
		} else if (zaman > 0.35f && plusForTopAndDaire == 4) {
			resim.transform.position = ortaAlt.transform.position;
			plusForTopAndDaire++;
			zaman = 0;
		} else if (zaman > 0.35f && plusForTopAndDaire == 5) {
			resim.transform.position = sagUst.transform.position;
			plusForTopAndDaire++;
			zaman = 0;
		} else if (zaman > 0.35f && plusForTopAndDaire == 6) {
			resim.transform.position = sagAlt.transform.position;
			plusForTopAndDaire = 1;
			zaman = 0;
		}
		if (degismeZamani > bolumSuresi) {
			sekizinciBolum = false;
			dokuzuncuBolum = true;
			degismeZamani = 0;
		}
	}

	/// <summary>
	/// Centres the circle sprite with the dot and pulses it between 50 and 500 units wide while it
	/// spins, then ends the session. Size and angle change per fixed step, not per second.
	/// </summary>
	void DokuzuncuBolum (float donusHizi, float bolumSuresi)
	{
		
		resim.transform.GetComponent<Image> ().sprite = daire;
		resim.transform.gameObject.SetActive (true);
		nokta.transform.gameObject.SetActive (true);

		resim.transform.position = ilkPozisyon;

		// Only x is checked against these bounds, which works because x and y change together.
		Vector2 buyukBoyut = new Vector2 (500, 500);
		Vector2 kucukBoyut = new Vector2 (50, 50);


		// The direction flips only at a bound, and buyut keeps its value in between. For example,
		// shrinking from 500 by 1.2 per step reaches 50 after about 375 steps, and then growth
		// begins.
		if (resim.transform.GetComponent<RectTransform> ().sizeDelta.x <= kucukBoyut.x) {
			buyut = true;
		} else if (resim.transform.GetComponent<RectTransform> ().sizeDelta.x >= buyukBoyut.x) {
			buyut = false;
		}

		if (resim.transform.GetComponent<RectTransform> ().sizeDelta.x >= kucukBoyut.x && !buyut) {
			resim.transform.GetComponent<RectTransform> ().sizeDelta -= new Vector2 (1.2f, 1.2f);
			// Each step turns the circle by the argument plus 0.7 while shrinking and by the
			// argument minus 0.7 while growing, so the spin reverses with the pulse. FixedUpdate
			// passes 0, which gives 0.7 degrees per step.
			resim.transform.Rotate (0, 0, donusHizi += 0.7f);
		} else if (resim.transform.GetComponent<RectTransform> ().sizeDelta.x <= buyukBoyut.x && buyut) {
			resim.transform.GetComponent<RectTransform> ().sizeDelta += new Vector2 (1.2f, 1.2f);
			resim.transform.Rotate (0, 0, donusHizi -= 0.7f);
		}
			

		// Ends the session: shows a full ad, swaps the visuals for the finish text and return
		// button, clears the last flag and sets oyunuDurdur so all timers stop.
		if (degismeZamani > bolumSuresi) {
			transform.GetComponent<admob> ().ShowFullAds ();
			degismeZamani = 0;
			nokta.transform.gameObject.SetActive (false);
			resim.transform.gameObject.SetActive (false);
			bitisTexti.transform.gameObject.SetActive (true);
			bitisTexti.text = anaSahneIcin.bitisTexti;
			dokuzuncuBolum = false;
			anaSahneButtonu.transform.gameObject.SetActive (true);
			anaSahneButtonu.transform.GetComponentInChildren <Text>().text= anaSahneIcin.anaSahneyeDonusButtonuIcin;
			oyunuDurdur = true;
		}
	}
}
