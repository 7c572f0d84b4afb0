/*
 * Drives the main scene through Oynatici one command, and so one frame, at a time, then checks its
 * screen, saved language, clips, ads and scene loads. PlayerPrefs, the ad counters,
 * Application.quitAsked and Oynatici's statics outlive each scene load and each test, so parallel
 * runs are off and some tests first set a language or clear quitAsked.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class anaSahneTestleri {

	/// <summary>
	/// Loading rebuilds every object and the empty command runs one frame, so Start has run before
	/// the script is fetched from the new root.
	/// </summary>
	public static anaSahneIcin AnaSahneyiAc () {
		Oynatici.SahneYukle (0);
		Oynatici.Komut ("");
		return Oynatici.kok.transform.GetComponent<anaSahneIcin> ();
	}

	[Fact]
	public void Acilis_IngilizceBannerVeDortteBirBegenPaneli () {
		PlayerPrefs.SetInt ("diller", 0);
		TextWriter hataCikisi = Console.Error;
		bool acildi = false, acilmadi = false;
		// At most 200 openings, stopping once the like-us panel has been seen both shown and
		// hidden; Debug.Log writes to Console.Error, so each opening's log goes to its own writer.
		for (int i = 0; i < 200 && !(acildi && acilmadi); i++) {
			StringWriter gunluk = new StringWriter ();
			Console.SetError (gunluk);
			int banner = admob.bannersAsked;
			anaSahneIcin ana = AnaSahneyiAc ();
			bool yedi = gunluk.ToString ().Split ('\n') [0].Trim () == "7";

			// The panel shows exactly when the first logged line is "7", and each opening asks for
			// one banner.
			Assert.Equal (yedi, ana.panelLikeUs.activeInHierarchy);
			Assert.Equal (banner + 1, admob.bannersAsked);
			Assert.Equal ("Stage-1", ana.baslaButtonu1.GetComponentInChildren<Text> ().text);
			Assert.Same (ana.EnglandFlag, ana.secilenDilButtonu.GetComponent<Image> ().sprite);
			Assert.Equal ("secilenDilButtonuKapanisAnim", ana.secilenDilAnim.transform.GetComponent<Animation> ().clipPlaying);
			acildi |= yedi;
			acilmadi |= !yedi;
		}
		Console.SetError (hataCikisi);
		Assert.True (acildi && acilmadi);
	}

	[Fact]
	public void DilSecimi_KaydedilirEtiketleriBayragiKelimeleriDegistirirVeSahneDonusundeKalir () {
		anaSahneIcin ana = AnaSahneyiAc ();
		Oynatici.Komut ("TR");

		Assert.Equal (2, PlayerPrefs.GetInt ("diller"));
		Assert.Same (ana.TurkishFlag, ana.secilenDilButtonu.GetComponent<Image> ().sprite);
		Assert.Equal (68 / 255f, ana.btnEn.GetComponent<Image> ().color.a);
		Assert.Equal (1, ana.btnTr.GetComponent<Image> ().color.a);
		Assert.Same (kelimelerIcın.kelimeler2, anaSahneIcin.kelimeler2);
		Assert.Same (kelimelerIcın.kelimelerKod2Tr1, anaSahneIcin.kelimelerForKod2);

		// A click only asks for a scene; the frame run after the command loads it, so the script
		// is fetched again and its labels must match the saved Turkish choice.
		Oynatici.Komut ("BolumBirBasla");
		Oynatici.Komut ("AnaSahneyeDonus");
		ana = Oynatici.kok.transform.GetComponent<anaSahneIcin> ();
		Assert.Equal ("Bölüm-1", ana.baslaButtonu1.GetComponentInChildren<Text> ().text);
		Assert.Equal ("Başla", ana.basla4.GetComponentInChildren<Text> ().text);
	}

	[Fact]
	public void Fransizca_DersteYalnizFransizcaKelimelerGosterilir () {
		AnaSahneyiAc ();
		Oynatici.Komut ("Fransiz");
		Assert.Same (kelimelerIcın.kelimelerKod2Fransiz1, anaSahneIcin.kelimelerForKod2);

		// The French choice survives the reload in PlayerPrefs and statics; after 245 s, 12250
		// frames, each of the next 5500 frames must show a French word.
		bolumBirIcin ders = bolumBirTestleri.DersiAc ();
		Oynatici.Komut ("wait 245");
		string[] fransizca = kelimelerIcın.kelimelerFransiz1.Concat (kelimelerIcın.kelimelerFransiz2).ToArray ();
		for (int kare = 0; kare < 5500; kare++) {
			Oynatici.Kare ();
			Assert.Contains (ders.degisenSayiVeKelimeler.GetComponentInChildren<Text> ().text, fransizca);
		}
	}

	[Fact]
	public void DilSeciciAcilir () {
		anaSahneIcin ana = AnaSahneyiAc ();
		Oynatici.Komut ("SecilenDilAcilis");
		Assert.Equal ("secilenDilButtonuAnim", ana.secilenDilAnim.transform.GetComponent<Animation> ().clipPlaying);
	}

	[Fact]
	public void Cikis_ButonVeEscapeAcarHayirKapatirEvetCikar () {
		anaSahneIcin ana = AnaSahneyiAc ();
		Application.quitAsked = false;
		Oynatici.Komut ("EN");
		Oynatici.Komut ("Cikis");
		Assert.True (ana.panel.activeInHierarchy);
		Assert.Equal ("Are you sure?", ana.cikisTexti.text);
		Assert.Equal ("Yes", ana.cikisEvetButtonu.GetComponentInChildren<Text> ().text);

		Assert.True (Oynatici.Komut ("CikisHayir"));
		Assert.False (ana.panel.activeInHierarchy);

		// PressKey marks the key for frameCount + 1, the frame run after this command, so Escape
		// reads as down in that frame only.
		Oynatici.Komut ("Escape");
		Assert.True (ana.panel.activeInHierarchy);
		Oynatici.Komut ("CikisHayir");

		// A frame of 0.01 s after a whole step runs no fixed step: the key still opens the panel.
		Oynatici.kareSuresi = 0.01f;
		Oynatici.Komut ("Escape");
		Oynatici.kareSuresi = 0.02f;
		Assert.True (ana.panel.activeInHierarchy);
		// Komut returns false once quitting is asked; the static flag is cleared so later tests'
		// commands return true.
		Assert.False (Oynatici.Komut ("CikisEvet"));
		Application.quitAsked = false;
	}

	[Fact]
	public void BegenPaneli_AcilirMagazayiAcarKapanir () {
		anaSahneIcin ana = AnaSahneyiAc ();
		Oynatici.Komut ("LikeUsAcilis");
		Assert.True (ana.panelLikeUs.activeInHierarchy);
		Oynatici.Komut ("OpenUrl");
		Assert.Equal ("https://play.google.com/store/apps/details?id=com.belrivan.speedreading2", Application.urlOpened);
		Oynatici.Komut ("LikeUsNoIcin");
		Assert.False (ana.panelLikeUs.activeInHierarchy);
	}

	[Fact]
	public void BolumOnizlemeleri_AcilisVeKapanisKlipleriOynar () {
		anaSahneIcin ana = AnaSahneyiAc ();
		Animation panelAnimi = ana.panelAcilisBirAnim.transform.GetComponent<Animation> ();
		// Each row: the command, the clip it starts on the shared panel animation, and the clip
		// the close button then leaves.
		string[,] klipler = {{"BolumBirGecisiIcin", "BaslaBirGecisiIcin", "kapanisAnim"},
			{"BolumIkiGecisiIcin", "BaslaIkiGecisiIcin", "kapanisAnim2"}, {"BolumUcGecisiIcin", "BaslaUcGecisiIcin", "kapanisAnim3"}};
		for (int i = 0; i < 3; i++) {
			Oynatici.Komut (klipler [i, 0]);
			Assert.Equal (klipler [i, 1], panelAnimi.clipPlaying);
			Oynatici.Komut ("AnimKapatmaButtonu");
			Assert.Equal (klipler [i, 2], panelAnimi.clipPlaying);
		}
	}

	[Fact]
	public void OnizlemeAnimleri_TopDortKoseyiDolasirSayilarUzarButonlarYesillenir () {
		anaSahneIcin ana = AnaSahneyiAc ();
		// AlanDegeri puts these at (100, 400), (700, 400), (100, 80) and (700, 80); the ball must
		// land on them exactly, in that order.
		Vector3[] koseler = {ana.solUst.transform.position, ana.sagUst.transform.position, ana.solAlt.transform.position, ana.sagAlt.transform.position};
		int sira = 0;
		for (int kare = 0; kare < 200; kare++) {
			Oynatici.Kare ();
			if (ana.topAnimiIcin.transform.position.Equals (koseler [sira % 4])) {
				// At corner k of a round (from 0) the text holds k + 2 characters, or 1 to 2 at
				// the first; the third corner needs 4.
				Assert.InRange (ana.bolumBirAnimTexti.text.Length, sira % 4 == 0 ? 1 : sira % 4 + 2, sira % 4 + 2);
				sira++;
			}
		}
		Assert.True (sira >= 8);
		Assert.Equal (ana.yesil, ana.BolumDortBirButtonu.GetComponent<Image> ().color);
	}

	[Fact]
	public void BolumBaslatma_ReklamSonraSahne () {
		AnaSahneyiAc ();
		int reklam = admob.fullAdsAsked;
		TextWriter cikti = Console.Out;
		StringWriter yazilan = new StringWriter ();
		Console.SetOut (yazilan);
		Oynatici.Komut ("BolumIkiBasla");
		Console.SetOut (cikti);
		// SahneYukle refuses scene 2 with a console message and keeps scene 0.
		Assert.Contains ("scene 2 is not in this project", yazilan.ToString ());
		Assert.Equal (0, Oynatici.sahneNo);

		Oynatici.Komut ("BolumBirBasla");
		Assert.Equal (1, Oynatici.sahneNo);
		Assert.Equal (reklam + 2, admob.fullAdsAsked);
	}
}
