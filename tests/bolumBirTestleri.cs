/*
 * Runs the level scene through Oynatici with long waits and checks each stage's text, picture and
 * place, then pausing by button and Escape, and the return to scene 0. Every test opens the main
 * scene first, so the level starts from a fresh load.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class bolumBirTestleri {

	/// <summary>
	/// The click asks for scene 1; the frame after it loads the scene and starts its scripts, so
	/// the returned script has run Start.
	/// </summary>
	public static bolumBirIcin DersiAc () {
		anaSahneTestleri.AnaSahneyiAc ();
		Oynatici.Komut ("BolumBirBasla");
		return Oynatici.kok.transform.GetComponent<bolumBirIcin> ();
	}

	[Fact]
	public void Ders_DokuzBolumdenGecipBitisYazisinaVarir () {
		bolumBirIcin ders = DersiAc ();
		Assert.Equal (anaSahneIcin.geriSayimTexti, ders.geriSayimTexti.text);
		int reklam = admob.fullAdsAsked;
		Text yazi = ders.degisenSayiVeKelimeler.GetComponentInChildren<Text> ();
		Transform resim = ders.resim.transform;
		Func<GameObject[], bool> birindeMi = yerler => yerler.Any (yer => yer.transform.position.Equals (resim.position));
		// The box spanned by the outer corner objects: with the 60 shift in AlanDegeri, x runs
		// from 40 to 760 and y from 20 to 460.
		Func<Transform, bool> cerceveIcinde = t => t.position.x >= ders.solUst2.transform.position.x && t.position.x <= ders.sagUst2.transform.position.x
			&& t.position.y >= ders.sagAlt2.transform.position.y && t.position.y <= ders.solUst2.transform.position.y;

		// wait 32 runs 1600 frames and the command adds one more; the later waits of 60 s then
		// step through the stages one at a time.
		Oynatici.Komut ("wait 32");
		Assert.InRange (yazi.text.Length, 1, 2);
		Assert.Equal ("" + (int)ders.sliderForGeriSayim.value, ders.geriSayimTexti.text);
		Oynatici.Komut ("wait 60");
		Assert.Equal (3, yazi.text.Length);
		Assert.True (cerceveIcinde (yazi.transform));
		Oynatici.Komut ("wait 60");
		Assert.Equal (4, yazi.text.Length);
		Oynatici.Komut ("wait 60");
		Assert.Equal (5, yazi.text.Length);
		Assert.True (cerceveIcinde (yazi.transform));
		Oynatici.Komut ("wait 60");
		Assert.Contains (yazi.text, anaSahneIcin.kelimeler1);
		Oynatici.Komut ("wait 60");
		Assert.Contains (yazi.text, anaSahneIcin.kelimeler2);
		Oynatici.Komut ("wait 60");
		Assert.Same (ders.top, ders.resim.sprite);
		Assert.True (birindeMi (new[] {ders.solUst, ders.sagUst, ders.solAlt, ders.sagAlt}));
		Oynatici.Komut ("wait 60");
		Assert.True (birindeMi (new[] {ders.solUst, ders.solAlt, ders.ortaUst, ders.ortaAlt, ders.sagUst, ders.sagAlt}));
		Oynatici.Komut ("wait 60");
		Assert.Same (ders.daire, ders.resim.sprite);
		Assert.True (ders.nokta.gameObject.activeInHierarchy);
		// Size and angle are read, then one frame must change both.
		float boyut = ders.resim.GetComponent<RectTransform> ().sizeDelta.x, aci = resim.eulerAngles.z;
		Oynatici.Komut ("");
		Assert.NotEqual (boyut, ders.resim.GetComponent<RectTransform> ().sizeDelta.x);
		Assert.NotEqual (aci, resim.eulerAngles.z);

		// Between the reading of reklam and the end, exactly one full-screen ad is asked.
		Oynatici.Komut ("wait 35");
		Assert.Equal (anaSahneIcin.bitisTexti, ders.bitisTexti.text);
		Assert.True (ders.anaSahneButtonu.gameObject.activeInHierarchy);
		Assert.Equal (reklam + 1, admob.fullAdsAsked);
	}

	[Fact]
	public void DurdurVeDevam_ButonVeEscapeIle () {
		bolumBirIcin ders = DersiAc ();
		Oynatici.Komut ("wait 10");
		int reklam = admob.fullAdsAsked;
		Oynatici.Komut ("DevamEtDurdurButtonu");
		// While paused, 5 s of frames must leave the slider where it was, and pausing asks for one
		// full-screen ad.
		float kalan = ders.sliderForGeriSayim.value;
		Oynatici.Komut ("wait 5");
		Assert.Equal (kalan, ders.sliderForGeriSayim.value);
		Assert.Equal (reklam + 1, admob.fullAdsAsked);
		Assert.True (ders.anaSahneButtonu.gameObject.activeInHierarchy);
		Assert.Equal (anaSahneIcin.anaSahneyeDonusButtonuIcin, ders.anaSahneButtonu.GetComponentInChildren<Text> ().text);
		Assert.Same (ders.devamResmi, ders.devamEtdurdurButtonu.GetComponent<Image> ().sprite);

		Oynatici.Komut ("Escape");
		Oynatici.Komut ("wait 1");
		// Escape resumes: within 1 s the slider falls and the return button hides.
		Assert.True (ders.sliderForGeriSayim.value < kalan);
		Assert.False (ders.anaSahneButtonu.gameObject.activeInHierarchy);
		Assert.Same (ders.durResmi, ders.devamEtdurdurButtonu.GetComponent<Image> ().sprite);

		// A frame of 0.04 s runs two fixed steps: the key still pauses once.
		Oynatici.kareSuresi = 0.04f;
		Oynatici.Komut ("Escape");
		Oynatici.kareSuresi = 0.02f;
		Assert.Same (ders.devamResmi, ders.devamEtdurdurButtonu.GetComponent<Image> ().sprite);
	}

	[Fact]
	public void AnaSahneyeDonus_SahneSifirYuklenir () {
		DersiAc ();
		Oynatici.Komut ("AnaSahneyeDonus");
		Assert.Equal (0, Oynatici.sahneNo);
		Assert.NotNull (Oynatici.kok.transform.GetComponent<anaSahneIcin> ());
	}
}
