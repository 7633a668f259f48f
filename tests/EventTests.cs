/*
 * Plays scripted events through Play and checks what they leave in the scene. LoadEvent(2) clears
 * the field, steps through a dialogue one Fire1 press at a time, then brings on the boss. The GE
 * events clear bullets, clear enemies or load a wave by its id. Seconds converts at 60 frames a
 * second, so Seconds(1.1f) runs 66 frames.
 */
using System.Collections.Generic;
using System.Linq;
using Actors.EnemyNameSpace;
using HoHBullet;
using HoHEvent.GeneralEvent;
using UnityEngine;
using Xunit;

public class EventTests
{
    /// <summary>
    /// Reads the name of the material's main texture. The null-conditional gives null when there is
    /// none, and string concatenation turns that null into nothing, which is why the first two
    /// captured lines end in " |  | ".
    /// </summary>
    static string Bust(GameObject bust)
    {
        return bust.renderer.material.GetTexture("_MainTex")?.name;
    }

    [Fact]
    public void TheDialogueClearsTheFieldWaitsForFire1AtEachMessageChangesTheBustsThenLoadsTheBossBattle()
    {
        using Play play = new Play();
        // After 120 frames, enemies and their bullets are on the field, so the clearing check
        // below has something to remove.
        play.Seconds(2f);
        Assert.Contains(Scene.objects, o => o.tag == "Enemy");
        Assert.Contains(Scene.objects, o => o.tag == "Bullet");
        play.game.LoadEvent(2);
        play.Frames(2);
        Assert.DoesNotContain(Scene.objects, o => o.tag == "Enemy" || o.tag == "Bullet");
        Assert.True(play.game.pF_DialogueBox.renderer.enabled);
        TextMesh text = play.game.pF_DialogueText.GetComponent<TextMesh>();
        play.Seconds(1f);
        List<string> shown = new List<string> { text.text + " | " + Bust(play.game.pF_BustLeft) + " | " + Bust(play.game.pF_BustRight) };
        // Capped at 20 presses, so a dialogue that never closes fails the assertion instead of
        // looping forever. The loop stops after the press that hides the box.
        for (int press = 0; press < 20 && play.game.pF_DialogueBox.renderer.enabled; press++)
        {
            play.Press("Fire1");
            play.Frames(1);
            shown.Add(text.text + " | " + Bust(play.game.pF_BustLeft) + " | " + Bust(play.game.pF_BustRight));
        }
        // There are nine entries, the opening line plus eight presses. The last two match because
        // the closing press hides the box without changing the text or the busts.
        Assert.Equal(new[] {
            "Viivi: What are you doing here, bunny girl? |  | ",
            "Tewi: No usagis here.  See ya! |  | ",
            "Viivi: I just wanted to know what was going on. | Sloth Sketch | Emotion 7",
            "Lacey: Are you the one causing the disturbance? | Sloth Sketch | Emotion 7",
            "Viivi: I don't think so.  What disturbance? | Sloth Sketch | Emotion 7",
            "Lacey: It has to be you!  I haven't seen you before! | Sloth Sketch | Emotion 7",
            "Viivi: What is that supposed to mean?  Wanna fight about it? | Sloth Sketch | Emotion 3",
            "Lacey: You don't know who I am?  I'll make you regret that! | Sloth Sketch | MP-Bace",
            "Lacey: You don't know who I am?  I'll make you regret that! | Sloth Sketch | MP-Bace" }, shown);
        Assert.False(play.game.pF_DialogueBox.renderer.enabled);
        Assert.Equal("0", play.Label("Bullets Fired:\n"));
        play.Seconds(1.1f);
        Assert.Single(play.Named("Boss"));
    }

    [Fact]
    public void GEClearAllBulletsAndGEClearAllEnemiesEachClearTheirOwnAndGELoadEventLoadsTheEventItNames()
    {
        using Play play = new Play();
        play.LoadTestWave();
        GameObject shot = Play.Spawn(play.game.pF_GenericEnemy.GetComponent<Enemy>().gO_Bullet, 0f, 0f);
        shot.GetComponent<Bullet>().InitializeBullet(false, 0f, 0f);
        Enemy enemy = play.Enemy<Enemy>(play.game.pF_GenericEnemy, -15f, 10f);
        EnemyBoss boss = play.Enemy<EnemyBoss>(play.game.pF_Boss, 0f, 10f);
        new GEClearAllBullets().RunEvent(play.game.gameObject);
        play.Frames(1);
        // Only the hostile shot is gone. The enemy and the boss remain in spawn order, with
        // untagged objects and the player left out.
        Assert.Equal(new[] { enemy.gameObject, boss.gameObject }, Scene.objects.Where(o => o.tag != "Untagged" && o.tag != "Player"));
        new GEClearAllEnemies().RunEvent(play.game.gameObject);
        play.Frames(1);
        Assert.DoesNotContain(Scene.objects, o => o.tag == "Enemy" || o.tag == "Boss");
        // The event takes its id as text. "0" is the test wave, whose enemy stands at (-2, 3)
        // after 186 frames.
        new GELoadEvent("0").RunEvent(play.game.gameObject);
        play.Seconds(3.1f);
        Assert.Equal(new Vector3(-2f, 3f, 0f), Play.Where(play.Named("Enemy").Single()));
    }
}
