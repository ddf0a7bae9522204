// The example plays the Unity host's part on the stand-in: it builds the scene (sahne.cs), runs Start and
// the frames, feeds each job of the game in turn and prints what the scripts made of it.
using System;
using UnityEngine;

var s = new sahne();
var bos = new Touch[0];
var kayar = new[] { new Touch { phase = TouchPhase.Moved, position = new Vector2(10, 700) } };
var biter = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2(10, 700) } };
Console.WriteLine($"Screen {Screen.width}x{Screen.height}");
Console.WriteLine($"break button pixelInset {s.parcala.guiTexture.pixelInset}");
Console.WriteLine($"place button pixelInset {s.kur.guiTexture.pixelInset}");
Console.WriteLine($"walk button  pixelInset {s.yuru.guiTexture.pixelInset}");

// The camera ray starts at (30, 2, 30) along (0, -0.6, 0.8). It misses the kirilmaz cube under the
// player, because it has passed z 30.5 before it drops to y 1.5. It first enters the cimen cube
// through its z = 31.5 face at distance 1.875, so hedef is the block aimed at.
Console.WriteLine($"\nBreak by touch: aimed at {s.hedef.name} at {s.hedef.transform.position}");
// sahne.dokun places the touch at the button's screen point (600, 360) plus the middle of its
// pixelInset, so the touch lands inside HitTest's rectangle.
s.kare(new[] { sahne.dokun(TouchPhase.Began, s.parcala.buton) });
foreach (var efekt in sahne.bul("kirilis1(Clone)")) Console.WriteLine($"  tap: kirilis1(Clone) at {efekt.transform.position}");
var durum = "";
var kareler = 0;
// The button is held one frame at a time until the aimed block leaves the scene. A line is printed
// only when the watched values change, so the output shows the steps of the break and not every
// frame.
while (sahne.sahnede(s.hedef)) {
    s.kare(new[] { sahne.dokun(TouchPhase.Stationary, s.parcala.buton) });
    kareler++;
    var yeni = $"kiriliskatman {PlayerPrefs.GetInt("kiriliskatman")}, kirilisyok {PlayerPrefs.GetInt("kirilisyok")}, kazma.salla {s.kazma.salla}, texture {s.parcala.guiTexture.texture.name}";
    if (yeni != durum) Console.WriteLine($"  held {kareler} frames, kirmasuresi {s.parcala.kirmasuresi:0.000}: {yeni}");
    durum = yeni;
}
// The cimen break should raise topraksayi from 0 to 1 and tecrube from 0 to 2, as dokunarak_kirar
// checks.
Console.WriteLine($"  broken after {kareler} held frames: topraksayi {s.bar.topraksayi}, exp.tecrube {s.exp.tecrube}");
s.kare(new[] { sahne.dokun(TouchPhase.Ended, s.parcala.buton) });
Console.WriteLine($"  released: kazma.salla {s.kazma.salla}, kirmasuresi {s.parcala.kirmasuresi}, texture {s.parcala.guiTexture.texture.name}");
// Ten frames of holding start a new break, then the finger slides to (10, 700) and lifts there.
// This shows whether a hold ends even when the finger is released off the button.
for (var i = 0; i < 10; i++) s.kare(new[] { sahne.dokun(TouchPhase.Stationary, s.parcala.buton) });
s.kare(kayar);
s.kare(biter);
Console.WriteLine($"  held 10 frames, slid off and lifted: kazma.salla {s.kazma.salla}, kirmasuresi {s.parcala.kirmasuresi}, texture {s.parcala.guiTexture.texture.name}");

// With cimen gone, the ray goes on to tas at (30, 0, 33) and enters its z = 32.5 face at distance
// 3.125.
var tas = sahne.bul("tas(Clone)")[0];
Console.WriteLine($"\nBreak by mouse: aimed at {tas.name} at {tas.transform.position}");
// The mouse path calls the handlers directly. Each drag is followed by a frame with no touches, so
// the Update methods still run between drags.
s.parcala.OnMouseDown();
Console.WriteLine($"  OnMouseDown: {sahne.bul("kirilis1(Clone)").Length} kirilis1(Clone) in the scene");
for (kareler = 0; sahne.sahnede(tas); kareler++) {
    s.parcala.OnMouseDrag();
    s.kare(bos);
}
Console.WriteLine($"  broken after {kareler} OnMouseDrag frames: tassayi {s.bar.tassayi}, exp.tecrube {s.exp.tecrube}, kazma.salla {s.kazma.salla}, texture {s.parcala.guiTexture.texture.name}");
s.parcala.OnMouseUp();
Console.WriteLine($"  OnMouseUp: kazma.salla {s.kazma.salla}, kirmasuresi {s.parcala.kirmasuresi}, texture {s.parcala.guiTexture.texture.name}");

Console.WriteLine("\nPlace a block:");
// The string under hangikutusecili names the chosen block. tassayi started at 2 in sahne and the
// stone break above raised it, so this placement has a count to spend.
PlayerPrefs.SetString("hangikutusecili", "tassecili");
// Holding only swaps the button's texture; the block appears on the Ended frame that follows.
s.kare(new[] { sahne.dokun(TouchPhase.Stationary, s.kur.buton) });
Console.WriteLine($"  tassecili, held: bloknumara {s.kur.bloknumara}, texture {s.kur.guiTexture.texture.name}");
s.kare(new[] { sahne.dokun(TouchPhase.Ended, s.kur.buton) });
foreach (var blok in sahne.bul("tas(Clone)")) Console.WriteLine($"  released: tas(Clone) at {blok.transform.position}, tassayi {s.bar.tassayi}, texture {s.kur.guiTexture.texture.name}");
// camsayi is never set, so it is 0 and no cam is expected to appear.
PlayerPrefs.SetString("hangikutusecili", "camsecili");
s.kare(new[] { sahne.dokun(TouchPhase.Ended, s.kur.buton) });
Console.WriteLine($"  camsecili with camsayi {s.bar.camsayi}: {sahne.bul("cam(Clone)").Length} cam(Clone) placed");
PlayerPrefs.SetString("hangikutusecili", "odunsecili");
// These are the mouse handlers for placing, called in the order that blok_koyar uses. odunsayi
// starts at 1, so one odun can be placed.
s.kur.hUpdate();
s.kur.hOnMouseDrag();
s.kur.hOnMouseUp();
foreach (var blok in sahne.bul("odun(Clone)")) Console.WriteLine($"  odunsecili by hUpdate, hOnMouseDrag, hOnMouseUp: odun(Clone) at {blok.transform.position}, odunsayi {s.bar.odunsayi}");
// topraksayi is 1 here, from the cimen break. Under the counting rule in kurallar only the first
// of the two releases places a block.
PlayerPrefs.SetString("hangikutusecili", "topraksecili");
var topraklar = sahne.bul("toprak(Clone)").Length;
Console.Write($"  topraksecili with topraksayi {s.bar.topraksayi}, released twice:");
for (var i = 0; i < 2; i++) {
    s.kare(new[] { sahne.dokun(TouchPhase.Ended, s.kur.buton) });
    Console.Write($" {sahne.bul("toprak(Clone)").Length - topraklar} toprak(Clone) placed, topraksayi {s.bar.topraksayi};");
}
s.kare(new[] { sahne.dokun(TouchPhase.Stationary, s.kur.buton) });
s.kare(kayar);
s.kare(biter);
Console.WriteLine($"\n  held, slid off and lifted: texture {s.kur.guiTexture.texture.name}");

Console.WriteLine($"\nWalk forward one second from {s.player.transform.position}");
s.kare(new[] { sahne.dokun(TouchPhase.Began, s.yuru.buton) });
// Began, 59 Stationary and Ended make 61 frames at 1/60 s, about a second of walking. The empty
// frame after them shows whether walking stops once the finger is gone.
for (var i = 0; i < 59; i++) s.kare(new[] { sahne.dokun(TouchPhase.Stationary, s.yuru.buton) });
s.kare(new[] { sahne.dokun(TouchPhase.Ended, s.yuru.buton) });
s.kare(bos);
Console.WriteLine($"  released: PLAYER at {s.player.transform.position}, hareket {s.yuru.hareket}");
// Thirty gUpdate calls at 1/60 s make half a second.
s.yuru.gOnMouseDrag();
for (var i = 0; i < 30; i++) s.yuru.gUpdate();
s.yuru.gOnMouseUp();
Console.WriteLine($"  half a second by gOnMouseDrag, gUpdate, gOnMouseUp: PLAYER at {s.player.transform.position}");
// The press starts walking, then the finger slides off and lifts away from the button. The 30
// empty frames show whether the player keeps moving afterwards.
s.kare(new[] { sahne.dokun(TouchPhase.Began, s.yuru.buton) });
s.kare(kayar);
s.kare(biter);
for (var i = 0; i < 30; i++) s.kare(bos);
Console.WriteLine($"  pressed, slid off and lifted, then half a second: PLAYER at {s.player.transform.position}, hareket {s.yuru.hareket}, texture {s.yuru.guiTexture.texture.name}");

// This height is below -9. The tests eksi_dokuzda_geri_konur and duser_ve_iner expect the next
// frame to put the player back at (30, 2, 30).
s.player.transform.position = new Vector3(31, -9.5f, 36);
Console.WriteLine($"\nFall: PLAYER at {s.player.transform.position}");
s.kare(bos);
Console.WriteLine($"  next frame: PLAYER at {s.player.transform.position}");
// sahne.kare only calls the Update methods, so nothing raises OnCollisionEnter; it is called here
// by hand.
s.zipla.OnCollisionEnter(new Collision());
Console.WriteLine($"  lands: yonzipla.yerdemi {s.yonzipla.yerdemi}");

// ekrankararma is expected to have set this to SleepTimeout.NeverSleep, which is -1.
Console.WriteLine($"\nScreen.sleepTimeout {Screen.sleepTimeout}");

s.kare(bos, KeyCode.Escape);
Console.WriteLine($"\nBack key: Application.Quit called {Application.quitting}");
// This touch frame is skipped, so walking is expected to stay off.
s.kare(new[] { sahne.dokun(TouchPhase.Began, s.yuru.buton) });
Console.WriteLine($"  the frames stop: walking {s.yuru.hareket}");
