// Tests of the rules that the jobs rest on: break times and rewards, what is never broken, placing and
// the counts, walking and falling. Each runs through the scripts wired as the example wires them.
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class kurallar {
    static Touch[] dokun(TouchPhase faz, GUITexture dugme) => new[] { sahne.dokun(faz, dugme) };
    /// <summary>
    /// All int fields of alttakibar are read through reflection, so each count assertion covers
    /// every count. sayilar and sayiadlari give values and names in the same field order.
    /// </summary>
    static readonly FieldInfo[] sayialanlari = typeof(alttakibar).GetFields().Where(f => f.FieldType == typeof(int)).ToArray();
    static int[] sayilar(alttakibar bar) => sayialanlari.Select(f => (int)f.GetValue(bar)).ToArray();
    static string[] sayiadlari => sayialanlari.Select(f => f.Name).ToArray();

    /// <summary>
    /// Removes the cimen, tas and toprak clones so that only the test's own block lies on the ray.
    /// The kirilmaz under the player stays, but the ray passes above it.
    /// </summary>
    static void dunyayi_bosalt(sahne s) {
        foreach (var ad in new[] { "cimen(Clone)", "tas(Clone)", "toprak(Clone)" })
            foreach (var o in sahne.bul(ad)) Object.Destroy(o);
    }

    // Touch taps then holds; the mouse presses then drags. Both go through their own copy of the rules.
    [Theory]
    [InlineData("cimen", 0.5f, "topraksayi", 2, 5, 1)]
    [InlineData("toprak", 0.5f, "topraksayi", 2, 5, 1)]
    [InlineData("tas", 0.8f, "tassayi", 3, 5, 1)]
    [InlineData("tas0", 0.8f, "tassayi", 3, 5, 1)]
    [InlineData("tas0siyah", 1.5f, null, 4, 5, 1)]
    [InlineData("tas0krem", 1.5f, null, 4, 5, 1)]
    [InlineData("tas0sari", 2f, null, 6, 5, 1)]
    [InlineData("tas0mavi", 2f, null, 7, 5, 1)]
    [InlineData("tas0kirmizi", 2f, null, 7, 5, 1)]
    [InlineData("tas0turkuaz", 2.5f, null, 8, 5, 1)]
    [InlineData("depo", 0.8f, "deposayi", 0, 5, 1)]
    [InlineData("uretim", 0.8f, "uretimsayi", 0, 5, 1)]
    [InlineData("odun", 0.8f, "odunsayi", 0, 5, 1)]
    [InlineData("cam", 0.25f, "camsayi", 0, 5, 1)]
    [InlineData("yaprak", 0.25f, null, 0, 5, 1)]
    [InlineData("ates", 0.25f, "atessayi", 0, 0, 0)]
    public void her_blok_kendi_suresinde_kirilir(string ad, float sure, string sayi, int tecrube, int katman, int efekt) {
        // Each block runs twice on a new scene: once by touch (Began, then Stationary frames) and
        // once by mouse (OnMouseDown, then OnMouseDrag).
        foreach (var fare in new[] { false, true }) {
            var s = new sahne();
            dunyayi_bosalt(s);
            var blok = s.koy(ad, new Vector3(30, 1, 32));
            // kiriliskatman is kept in PlayerPrefs across tests, so it is set to 0 before each
            // break.
            PlayerPrefs.SetInt("kiriliskatman", 0);
            var once = sayilar(s.bar);
            if (fare) s.parcala.OnMouseDown(); else s.kare(dokun(TouchPhase.Began, s.parcala.buton));
            Assert.Equal(efekt, sahne.bul("kirilis1(Clone)").Length);
            var kareler = 0;
            var sonkatman = 0;
            // The 200-frame cap ends the loop for a block that never breaks. sonkatman keeps the
            // kiriliskatman read just before the frame that breaks the block.
            for (; sahne.sahnede(blok) && kareler < 200; kareler++) {
                sonkatman = PlayerPrefs.GetInt("kiriliskatman");
                if (fare) s.parcala.OnMouseDrag(); else s.kare(dokun(TouchPhase.Stationary, s.parcala.buton));
            }
            // A break time of sure seconds allows sure * 60 or one frame more. For example, tas at
            // 0.8 s may take 48 or 49 frames.
            Assert.InRange(kareler, sure * 60, sure * 60 + 1);
            Assert.Equal(katman, sonkatman);
            Assert.Equal(tecrube, s.exp.tecrube);
            // Only the count named by sayi rises by one. A null sayi matches no field name, so for
            // those rows every count must stay as it was.
            Assert.Equal(once.Zip(sayiadlari, (n, alan) => alan == sayi ? n + 1 : n), sayilar(s.bar));
        }
    }

    /// <summary>
    /// kirilmaz and a hand-built object named PLAYER sit on the ray at (30, 1, 32), where cimen
    /// breaks. The cimen at (30, -2, 36) is entered only at distance 6.875, which these rows expect
    /// to be out of reach.
    /// </summary>
    [Theory]
    [InlineData("kirilmaz", 1, 32)]
    [InlineData("PLAYER", 1, 32)]
    [InlineData("cimen", -2, 36)]
    public void kirilmaz_oyuncu_ve_uzaktaki_kirilmaz(string ad, float y, float z) {
        foreach (var fare in new[] { false, true }) {
            var s = new sahne();
            dunyayi_bosalt(s);
            GameObject blok;
            if (ad == "PLAYER") {
                blok = new GameObject(ad);
                blok.AddComponent<Collider>();
                blok.transform.position = new Vector3(30, y, z);
            } else blok = s.koy(ad, new Vector3(30, y, z));
            if (fare) s.parcala.OnMouseDown(); else s.kare(dokun(TouchPhase.Began, s.parcala.buton));
            for (var i = 0; i < 200; i++)
                if (fare) s.parcala.OnMouseDrag(); else s.kare(dokun(TouchPhase.Stationary, s.parcala.buton));
            Assert.True(sahne.sahnede(blok));
            Assert.Empty(sahne.bul("kirilis1(Clone)"));
            Assert.Equal(0, s.parcala.kirmasuresi);
            Assert.False(s.kazma.salla);
        }
    }

    // A finger that holds a button lets it go when it ends or is cancelled anywhere; another finger ending
    // elsewhere leaves the three holds as they are.
    [Fact]
    public void dugmeyi_tutan_parmak_birakir_baskasi_birakmaz() {
        var s = new sahne();
        var dugmeler = new[] { s.parcala.buton, s.kur.buton, s.yuru.buton };
        // Each button gets its own finger, with fingerId 0, 1 and 2, pressed at its centre.
        Touch[] parmaklar(TouchPhase faz) => dugmeler.Select((d, i) => { var t = sahne.dokun(faz, d); t.fingerId = i; return t; }).ToArray();
        s.kare(parmaklar(TouchPhase.Began));
        for (var i = 0; i < 10; i++) s.kare(parmaklar(TouchPhase.Stationary));
        var sure = s.parcala.kirmasuresi;
        // A fourth finger ends off the buttons. The break timer must still grow by exactly one
        // deltaTime, and all three holds must stay.
        s.kare(parmaklar(TouchPhase.Stationary).Append(new Touch { fingerId = 3, phase = TouchPhase.Ended, position = new Vector2(10, 700) }).ToArray());
        Assert.Equal(sure + Time.deltaTime, s.parcala.kirmasuresi, 5);
        Assert.True(s.kazma.salla);
        Assert.True(s.yuru.hareket);
        Assert.Equal(new[] { "duzenparcala2", "duzenkur2", "yuruileri2" }, dugmeler.Select(d => d.texture.name));
        // Cancelled touches moved to (10, 700) must release all three buttons even though they lie
        // outside them.
        s.kare(parmaklar(TouchPhase.Canceled).Select(t => { t.position = new Vector2(10, 700); return t; }).ToArray());
        Assert.Equal(0, s.parcala.kirmasuresi);
        Assert.False(s.kazma.salla);
        Assert.False(s.yuru.hareket);
        Assert.Equal(new[] { "f", "e", "u" }, dugmeler.Select(d => d.texture.name));
    }

    // Each choice places its block one face out from the aimed block while its count lasts; the coloured
    // stones, set in bloknumara by the Inspector, take no count check.
    [Theory]
    [InlineData("topraksecili", 0, "toprak", "topraksayi", 1)]
    [InlineData("tassecili", 0, "tas", "tassayi", 1)]
    [InlineData("odunsecili", 0, "odun", "odunsayi", 1)]
    [InlineData("camsecili", 0, "cam", "camsayi", 1)]
    [InlineData("atessecili", 0, "ates", "atessayi", 1)]
    [InlineData("uretimsecili", 0, "uretim", "uretimsayi", 1)]
    [InlineData("deposecili", 0, "depo", "deposayi", 1)]
    [InlineData("", 5, "tas0kirmizi", null, 2)]
    [InlineData("", 6, "tas0krem", null, 2)]
    [InlineData("", 7, "tas0mavi", null, 2)]
    [InlineData("", 8, "tas0sari", null, 2)]
    [InlineData("", 9, "tas0siyah", null, 2)]
    [InlineData("", 10, "tas0turkuaz", null, 2)]
    public void secilen_blok_sayisi_yettikce_konur(string secim, int numara, string ad, string sayi, int konan) {
        foreach (var fare in new[] { false, true }) {
            var s = new sahne();
            PlayerPrefs.SetString("hangikutusecili", secim);
            s.kur.bloknumara = numara;
            // A count of 1 means the first release uses it up and the second finds none.
            if (sayi != null) typeof(alttakibar).GetField(sayi).SetValue(s.bar, 1);
            var once = sayilar(s.bar);
            // The number of earlier clones is taken first, since the scene already holds blocks
            // such as a tas.
            var onceki = sahne.bul(ad + "(Clone)").Length;
            for (var i = 0; i < 2; i++) {
                if (fare) {
                    s.kur.hUpdate();
                    s.kur.hOnMouseUp();
                } else s.kare(dokun(TouchPhase.Ended, s.kur.buton));
                // Only the first block's place is checked. The second, where one is placed, lands
                // against the first.
                if (i == 0) Assert.Contains(new Vector3(30, 1, 31), sahne.bul(ad + "(Clone)").Select(o => o.transform.position));
            }
            Assert.Equal(onceki + konan, sahne.bul(ad + "(Clone)").Length);
            // The named count drops by konan. A null sayi matches no field, so no count changes.
            Assert.Equal(once.Zip(sayiadlari, (n, alan) => alan == sayi ? n - konan : n), sayilar(s.bar));
        }
    }

    [Fact]
    public void dugme_disindaki_dokunus_yurutmez() {
        var s = new sahne();
        // A touch off every button, then a second of empty frames, must neither start walking nor
        // move the player.
        s.kare(new[] { new Touch { phase = TouchPhase.Began, position = new Vector2(10, 700) } });
        for (var i = 0; i < 60; i++) s.kare(new Touch[0]);
        Assert.False(s.yuru.hareket);
        Assert.Equal(new Vector3(30, 2, 30), s.player.transform.position);
    }

    [Theory]
    [InlineData(-9f, 30, 2)]
    [InlineData(-8.99f, 5, -8.99f)]
    public void eksi_dokuzda_geri_konur(float y, float yenix, float yeniy) {
        var s = new sahne();
        s.player.transform.position = new Vector3(5, y, 5);
        s.kare(new Touch[0]);
        // yenix is used for both x and z. At -9 the player goes back to (30, 2, 30), while at
        // -8.99 it stays at (5, -8.99, 5). The reset therefore takes y of -9 and below.
        Assert.Equal(new Vector3(yenix, yeniy, yenix), s.player.transform.position);
    }
}
