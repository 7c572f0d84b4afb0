/*
 * Holds word lists as public static string arrays, grouped by language comments: Turkish, English,
 * Japanese, German, Tajik and French. Each language has a …1 list, a …2 list and a separate Kod2
 * list, all built when the class is first used. Nothing in this file reads or changes them. The
 * English, German and French lists of each kind share the same order, while the Turkish, Japanese
 * and Tajik lists differ in length and order.
 */
using UnityEngine;

/// <summary>
/// The class derives from MonoBehaviour, but every member is static, so the lists can be read
/// through the class name without attaching the component.
/// </summary>
public class kelimelerIcın : MonoBehaviour {

	//Türkçe
	public static string[] kelimeler1 = new string[]{"sızlanma","bir gün","mutlaka","başaracaksın","düzen","durma","korkma","çalış","idealist","tek","öğren","öğret",
		"çelik","sinir","harp","sevgi","saygı","mütevazı","kalp","ruh","Ötükenn","ergenekon","bilgisayar",
		"internet","güç","fikir","girişimci","zeki","yıkılmaz","ders","kitap","oku","gevşeme","birlik"};
	/// <summary>
	/// The Turkish second list holds longer, suffix-built words, in contrast to the short words in
	/// the first list.
	/// </summary>
	public static string[] kelimeler2 = new string[] {"bilmukabele","dinamometre","edebiyatçı","ansiklopedi","arkeoloji","laboratuvar","kitaplıklarımız",
		"öğreneceklerimiz","anlayacağımız","geleceğiniz","güçleneceğiz","okuyacağız","müttefiklerimiz","çabalarımız","matematikçi","kitaplarımız",
		"hedeflediklerim","ulaşabildiklerim","canlananlar","tutuşanlar"};

	/// <summary>
	/// Each language's Kod2 list has its own length, so code that picks from it should bound the
	/// index by that array's Length rather than a shared count.
	/// </summary>
	public static string[] kelimelerKod2Tr1 = new string[]{"asker","paşa","silah","kılıç","duruş","yalansız","yiğit","Fırat","Yılmaz","ateş","su","yangın","uçmak","sevgili",
		"doz","bilinç","güç","kudret","hedef","idealist","sonsuz","kızıl","elma","şeref","onur","tuna"};


	//English
	public static string[] kelimelerEn1 = new string[] {"whimper","one day","surely","success","order","work","idea","alone","learn","teach","steel","war","love","respect",
		"soul","Otukenn","computer","power","entrepreneur","clever","lesson","read","write","unity","voice","up","down",
		"heart","tea","dark","night","wait","come","go","dead","live","leg","arm"};

	/// <summary>
	/// English, German and French second lists have their entries in the same order. Index i gives
	/// the matching word in each, so they can be indexed in parallel.
	/// </summary>
	public static string[] kelimelerEn2 = new string[] {"debatable","suspicious","unreliable","department",
		"secretaryship","portfolio","investments","surrounding","circumambient","practicable","negotiable",
		"mathematician","physicist","bookshelf","library","literature"};

	/// <summary>
	/// Like every field here, this array is public static and not readonly. Any script can replace
	/// the array or overwrite entries, and every reader sees the change.
	/// </summary>
	public static string[] kelimelerKod2En1 = new string[] {"soldier","general","gun","sword","stay","true","brave","fire","water","shoot","heaven","dear","same",
		"mind","power","force","target","idealist","endless","red","apple","honor","flag"};

	//日本
	public static string[] kelimelerJapon1 = new string[]{"ある日","確かに","成功します","レイアウト","ストップ","恐れ","試します","アイディリスト","一つ","学びます","教えます","スチール",
		"神経","戦争","愛","尊敬","控えめ","心","精神","コンピュータ","インターネット","パワー","考え","企業家","賢いです",
		"不滅","レッスン","ブック","読みます","くつろぎ","団結"};
	public static string[] kelimelerJapon2 = new string[] {"逆に","ダイナモ","百科事典","考古学","研究室","ライブラリー","未来","理解します",
		"強く成長","愛","読みます","私たちの同盟国","それは近いです。","数学者","ライブラリー","ターゲット",
		"リーチ","逃走","火災"};

	public static string[] kelimelerKod2Japon1 = new string[]{"兵士","パシャ","武器","剣","スタンス","yalansız","不抜","火災","水","火事","飛びます","懐かしいです",
		"用量","意識","パワー","力","ターゲット","アイディリスト","エンドレス","赤","りんご","名誉","名誉"};

	//deutsch
	public static string[] kelimelerAlman1 = new string[]{"wimmern","Eines Tages","sicherlich","Erfolg","Auftrag","Arbeit","Idee","allein","lernen","lehren","stehlen","Krieg",
		"Liebe","Respekt","Seele","Otukenn","Computer","Leistung","Unternehmer","klug","Lektion","lesen","schreiben","Einheit","Stimme",
		"oben","Nieder","Herz","Tee","dunkel","Nacht-","warten","Kommen Sie","gehen","tot","Leben","Bein","Arm"};

	/// <summary>
	/// This list has the same order and length as kelimelerEn2, entry by entry.
	/// </summary>
	public static string[] kelimelerAlman2 = new string[] {"fraglich","verdächtig","unzuverlässig","Abteilung",
		"Sekretariat","Portfolio","Investitionen","Umgebung","Umkreisumgebung","praktikabel","verhandelbar",
		"Mathematiker","Physiker","Bücherregal","Bibliothek","Literatur"};

	/// <summary>
	/// This list lines up entry by entry with kelimelerKod2En1.
	/// </summary>
	public static string[] kelimelerKod2Alman1 = new string[] {"Soldat","Allgemeines","Gewehr","Schwert","bleibe","wahr","mutig","Feuer","Wasser","schießen","Himmel","sehr geehrter",
		"gleich","Verstand","Leistung","Macht","Ziel","Idealist","endlos","rot","Apfel","Ehre","Flagge"};



	//tacikce

	public static string[] kelimelerTacik1 = new string[]{"пурқувват аст", "як рӯз", "Албатта", "муваффақият", "фармоиш", "кор", "идея", "танҳо", "омӯзед", "пӯлод", "ҷанг", "муҳаббат", "эҳтиром", "ҷон", "компютер", "қудрат", "соҳибкор", "хирадманд", "дарс", "хонед", "нависед", "ягонагӣ", "садо", "то", "Тафтиш", "дил", "чой", "торик", "шабона", "интизор шавед", "биёед", "рафтан", "мурда", "зиндагӣ мекунанд", "пиёдагард", "ранд"};

	/// <summary>
	/// The Tajik lists are shorter than the English ones and are not in the same order, so they
	/// cannot be indexed in parallel with them.
	/// </summary>
	public static string[] kelimelerTacik2 = new string[] {"мубоҳиса", "шубҳанок", "ноустуворона", "кафедра", "котиб", "портфел", "сармоягузорӣ", "дар атрофи он", "софдилона", "мубодила", "математика", "физикист", "китобхонаҳо", "китобхона", "адабиёт"};

	public static string[] kelimelerKod2Tacik1 = new string[] {
		"сарбоз", "умумӣ", "силсила", "шамшер", "истед", "рост", "ҷасур", "оташ", "об", "тиреза", "осмон", "ҳамон", "фикр", "қудрат",
		"қувват", "мақсад", "беохир", "сурх", "себ", "шараф", "флаг"};


	//Fransizca

	public static string[] kelimelerFransiz1 = new string[]{"gémissements" , "un jour" , "sûrement" , "succès" , "ordre" , "travail" , "idée" , "seul" , "apprendre" , "enseigner" , "acier" , "guerre" , " amour " , " respect " , " âme " , " Otukenn " , " ordinateur " , " pouvoir " , "entrepreneur" , "intelligent" , "leçon" , "lire" , "écrire" , "unité" , "voix" , "haut" , "bas" , "coeur" , "thé" , "sombre" , "nuit" , " attendez " , " venez " , " allez " , " mort " , " vivre " , " jambe " , " bras "};

	public static string[] kelimelerFransiz2 = new string[] {"discutable","suspect","peu fiable","département","secrétariat","portefeuille","investissements","entourant","circumambient","praticable","négociable","mathématicien","physicien","bibliothèque","bibliothèque","littérature"};

	/// <summary>
	/// Same order as the English and German Kod2 lists, so index i gives the matching word in all
	/// three.
	/// </summary>
	public static string[] kelimelerKod2Fransiz1 = new string[] {"soldat","général","arme à feu","épée","séjour","vrai","brave","feu","eau","tirer","ciel","cher","idem","esprit","pouvoir","force","cible","idéaliste","sans fin","rouge","pomme","honneur","drapeau"};
}
