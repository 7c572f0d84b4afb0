/*
 * Checks that ChildYokEt leaves its object's transform childless after three children were
 * attached; enumeration walks a copy of them.
 */
using UnityEngine;
using Xunit;

public class childYokEdiciTestleri {

	[Fact]
	public void ChildYokEt_ButunCocuklariYokEder () {
		GameObject ebeveyn = new GameObject ("ebeveyn");
		childYokEdici yokEdici = ebeveyn.AddComponent<childYokEdici> ();
		for (int i = 0; i < 3; i++) {
			new GameObject ("cocuk" + i).transform.SetParent (ebeveyn.transform);
		}

		yokEdici.ChildYokEt ();

		Assert.Empty (ebeveyn.transform);
	}
}
