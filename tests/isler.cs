// One test for each job of the game, through the scripts wired as the example wires them (sahne).
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The scene list, Input, Screen and PlayerPrefs are static and outlive each sahne, so the tests
/// must run one at a time. That is why the assembly attribute above turns off parallel runs.
/// </summary>
public class isler {
    static Touch[] dokun(TouchPhase faz, GUITexture dugme) => new[] { sahne.dokun(faz, dugme) };
    static readonly Touch[] bos = new Touch[0];
    /// <summary>
    /// A touch that ends at (10, 700), away from every button, to check that a hold ends wherever
    /// the finger lifts.
    /// </summary>
    static readonly Touch[] disarida_biter = { new Touch { phase = TouchPhase.Ended, position = new Vector2(10, 700) } };

    [Fact]
    public void dokunarak_kirar() {
        var s = new sahne();
        // PlayerPrefs keeps values from earlier tests, because the sahne constructor does not
        // clear it.
        PlayerPrefs.SetInt("kirilisyok", 0);
        s.kare(dokun(TouchPhase.Began, s.parcala.buton));
        Assert.Equal(new Vector3(30, 1, 32), sahne.bul("kirilis1(Clone)").Single().transform.position);
        // Began plus 29 Stationary frames are 30 frames, half a second at 1/60 s. That is the
        // cimen break time, so the block must still stand until the next frame.
        for (var i = 0; i < 29; i++) s.kare(dokun(TouchPhase.Stationary, s.parcala.buton));
        Assert.True(sahne.sahnede(s.hedef));
        Assert.Equal(5, PlayerPrefs.GetInt("kiriliskatman"));
        Assert.True(s.kazma.salla);
        // bagla gives each Texture field a blank texture named after the field. The name therefore
        // tells which field's texture the button shows: "duzenparcala2" while held, "f" once
        // released.
        Assert.Equal("duzenparcala2", s.parcala.guiTexture.texture.name);
        s.kare(dokun(TouchPhase.Stationary, s.parcala.buton));
        Assert.False(sahne.sahnede(s.hedef));
        Assert.Equal(1, PlayerPrefs.GetInt("kirilisyok"));
        Assert.Equal(0, s.parcala.kirmasuresi);
        // Breaking cimen adds to topraksayi, not to a cimen count; the bar has none.
        Assert.Equal(1, s.bar.topraksayi);
        Assert.Equal(2, s.exp.tecrube);
        s.kare(dokun(TouchPhase.Stationary, s.parcala.buton));
        s.kare(dokun(TouchPhase.Ended, s.parcala.buton));
        Assert.False(s.kazma.salla);
        Assert.Equal(0, s.parcala.kirmasuresi);
        Assert.Equal("f", s.parcala.guiTexture.texture.name);
        // A second hold that ends off the button must reset the pickaxe, the timer and the texture
        // just as a release on it does.
        for (var i = 0; i < 10; i++) s.kare(dokun(TouchPhase.Stationary, s.parcala.buton));
        s.kare(disarida_biter);
        Assert.False(s.kazma.salla);
        Assert.Equal(0, s.parcala.kirmasuresi);
        Assert.Equal("f", s.parcala.guiTexture.texture.name);
    }

    [Fact]
    public void fareyle_kirar() {
        var s = new sahne();
        // Removing hedef lets the ray go on to tas, which it enters at distance 3.125.
        Object.Destroy(s.hedef);
        var tas = sahne.bul("tas(Clone)").Single();
        s.parcala.OnMouseDown();
        Assert.Equal(tas.transform.position, sahne.bul("kirilis1(Clone)").Single().transform.position);
        // tas takes 0.8 s, which is 48 frames, and falls on the 49th drag. tassayi goes from 2 to
        // 3 and tecrube from 0 to 3.
        for (var i = 0; i < 49; i++) s.parcala.OnMouseDrag();
        Assert.False(sahne.sahnede(tas));
        Assert.Equal(3, s.bar.tassayi);
        Assert.Equal(3, s.exp.tecrube);
        Assert.True(s.kazma.salla);
        s.parcala.OnMouseDrag();
        s.parcala.OnMouseUp();
        Assert.False(s.kazma.salla);
        Assert.Equal(0, s.parcala.kirmasuresi);
        Assert.Equal("f", s.parcala.guiTexture.texture.name);
    }

    [Fact]
    public void blok_koyar() {
        var s = new sahne();
        PlayerPrefs.SetString("hangikutusecili", "tassecili");
        s.kare(dokun(TouchPhase.Stationary, s.kur.buton));
        Assert.Equal("duzenkur2", s.kur.guiTexture.texture.name);
        s.kare(dokun(TouchPhase.Ended, s.kur.buton));
        // The ray hits cimen at (30, 1, 32) through its z = 31.5 face, so the hit normal is (0, 0,
        // -1). The block goes one face toward the player, at (30, 1, 31).
        Assert.Contains(new Vector3(30, 1, 31), sahne.bul("tas(Clone)").Select(o => o.transform.position));
        Assert.Equal(1, s.bar.tassayi);
        PlayerPrefs.SetString("hangikutusecili", "odunsecili");
        s.kur.hUpdate();
        s.kur.hOnMouseDrag();
        s.kur.hOnMouseUp();
        // The new tas at (30, 1, 31) is now entered first, through its top at distance 0.833. The
        // normal is (0, 1, 0), so odun goes on top at (30, 2, 31).
        Assert.Equal(new Vector3(30, 2, 31), sahne.bul("odun(Clone)").Single().transform.position);
        Assert.Equal(0, s.bar.odunsayi);
        s.kare(dokun(TouchPhase.Stationary, s.kur.buton));
        s.kare(disarida_biter);
        Assert.Equal("e", s.kur.guiTexture.texture.name);
    }

    [Fact]
    public void ileri_yurur() {
        var s = new sahne();
        s.kare(dokun(TouchPhase.Began, s.yuru.buton));
        for (var i = 0; i < 59; i++) s.kare(dokun(TouchPhase.Stationary, s.yuru.buton));
        s.kare(dokun(TouchPhase.Ended, s.yuru.buton));
        s.kare(bos);
        // The touch walk is expected to move the player 3.2 along z, from 30 to 33.2, to three
        // decimal places.
        Assert.Equal(33.2, s.player.transform.position.z, 3);
        s.yuru.gOnMouseDrag();
        for (var i = 0; i < 15; i++) s.yuru.gUpdate();
        s.yuru.gOnMouseUp();
        s.yuru.gUpdate();
        Assert.Equal(34, s.player.transform.position.z, 3);
        Assert.Equal(30, s.player.transform.position.x);
        Assert.Equal(2, s.player.transform.position.y);
        // The walk starts, then ends off the button; hareket must be false and the texture back to
        // "u".
        s.kare(dokun(TouchPhase.Began, s.yuru.buton));
        s.kare(disarida_biter);
        Assert.False(s.yuru.hareket);
        Assert.Equal("u", s.yuru.guiTexture.texture.name);
    }

    [Fact]
    public void duser_ve_iner() {
        var s = new sahne();
        // Any y below -9 resets the player to (30, 2, 30), whatever x and z were.
        s.player.transform.position = new Vector3(5, -9.5f, 5);
        s.kare(bos);
        Assert.Equal(new Vector3(30, 2, 30), s.player.transform.position);
        s.zipla.OnCollisionEnter(new Collision());
        Assert.True(s.yonzipla.yerdemi);
    }

    [Fact]
    public void geri_tusu_cikar() {
        var s = new sahne();
        s.kare(bos);
        Assert.False(Application.quitting);
        s.kare(bos, KeyCode.Escape);
        Assert.True(Application.quitting);
        // After the quit, kare skips frames, so this press must not start walking.
        s.kare(dokun(TouchPhase.Began, s.yuru.buton));
        Assert.False(s.yuru.hareket);
    }

    [Fact]
    public void ekran_kararmaz() {
        var s = new sahne();
        // Screen is static, so the value is lowered first. This shows that a frame after Start
        // sets it again.
        Screen.sleepTimeout = 0;
        s.kare(bos);
        Assert.Equal(-1, Screen.sleepTimeout);
    }

    [Fact]
    public void dugmeler_ekrana_uyar() {
        var s = new sahne();
        // For a 1200x720 screen, x is 1200 / 3.333, about 360.04, and y is -240, a third of the
        // height below the middle. The break button's rectangle therefore spans x 960 to 1060 and
        // y 120 to 220.
        Assert.Equal(new Rect(1200 / 3.333f, -240, 100, 100), s.parcala.guiTexture.pixelInset);
        Assert.Equal(new Rect(1200 / 3.333f, -720 / 2.045f, 100, 100), s.kur.guiTexture.pixelInset);
        Assert.Equal(new Rect(1200 / 2.448f, -240, 100, 100), s.yuru.guiTexture.pixelInset);
    }
}
