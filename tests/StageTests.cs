/*
 * Checks a fresh stage through Play: what Start sets up, movement and firing from input, the HUD,
 * music, wave timing, the scrolling background, sparks and explosions. Play's constructor has
 * already run two frames, so each test's frame counts add to those two. For example, 58 more
 * frames make 60, which the timer shows as 0:01.00.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Actors.Player;
using UnityEngine;
using Xunit;

public class StageTests
{
    [Fact]
    public void StartGivesTheNotesTheirClipsHidesTheDialoguePlacesThePlayerAndPlaysTheStageMusic()
    {
        using Play play = new Play();
        // The eight static pitch sources get clips Mlo1 to Mlo8 in order.
        Assert.Equal(Enumerable.Range(1, 8).Select(i => "Mlo" + i), GameManager.m_ASPitch.Select(source => source.clip.name));
        // Nothing has read the audio yet, so this holds everything printed since setup.
        Assert.Contains("play Bubble Man Original", play.Heard());
        GameObject[] dialogue = { play.game.pF_DialogueBox, play.game.pF_DialogueText, play.game.pF_BustLeft, play.game.pF_BustRight };
        Assert.All(dialogue, shown => Assert.False(shown.renderer.enabled));
        Assert.Equal(new Vector3(-7.875f, -18.25f, 0f), Play.Where(Player.Instance.gameObject));
        Assert.Same(Player.Instance, play.game.gpF_Player);
    }

    [Fact]
    public void TheAxesMoveThePlayerWhoStopsAtThePlayfieldsEdges()
    {
        using Play play = new Play();
        Input.SetAxis("Horizontal", -1f);
        Input.SetAxis("Vertical", 1f);
        play.Seconds(1f);
        // One second at full left and up pins the player at the playfield's top-left limit.
        // Reversing both axes reaches the bottom-right one.
        Assert.Equal(new Vector3(-26f, 19.25f, 0f), Play.Where(Player.Instance.gameObject));
        Input.SetAxis("Horizontal", 1f);
        Input.SetAxis("Vertical", -1f);
        play.Seconds(1f);
        Assert.Equal(new Vector3(10.25f, -19.25f, 0f), Play.Where(Player.Instance.gameObject));
    }

    [Fact]
    public void Fire1FiresOnceAndFireChargerAutofiresEachShotCostingFuel()
    {
        using Play play = new Play();
        play.Press("Fire1");
        // The press frame plus 29 more make 30 frames with exactly one shot.
        play.Frames(29);
        Assert.Single(play.Named("PlayerBullet"));
        Assert.Equal("1", play.Label("Bullets Fired:\n"));
        Input.SetButton("FireCharger", true);
        Input.SetButton("Fire1", true);
        // Holding FireCharger with Fire1 for 60 frames adds five more shots, six in all.
        play.Seconds(1f);
        Assert.Equal("6", play.Label("Bullets Fired:\n"));
        // 91 frames of drain at 1.25 a second, and 6 shots at 0.5.
        Assert.Equal(995.1f, play.Fuel(), 0.02f);
    }

    [Fact]
    public void FireBulletGivesEachStyleItsShots()
    {
        using Play play = new Play();
        foreach ((int style, int shots) in new[] { (0, 3), (1, 1), (2, 1), (3, 1), (4, 2), (5, 2) })
        {
            int before = play.Named("PlayerBullet").Count;
            // FireBullet returns how many shots the style spawns: three for style 0, one each for
            // 1 to 3, and two for 4 and 5.
            Assert.Equal(shots, Player.Instance.FireBullet(style));
            Assert.Equal(before + shots, play.Named("PlayerBullet").Count);
        }
    }

    [Fact]
    public void TheHudShowsScoreTimerAccuracyLivesBulletsFiredAndFuel()
    {
        using Play play = new Play();
        play.Frames(58);
        // At 60 frames, 1000 less 1.25 a second over 59 frames is 998.77. This matches the 91 of
        // 92 frames counted in the firing test.
        Assert.Equal(new[] { "Score:\n0", "Timer:\n0:01.00", "Accuracy:\n100.00%", "Lives:3", "Bullets Fired:\n0", "Fuel:\n998.77 / 1000" }, GUI.labels);
    }

    [Fact]
    public void TheMusicStagesFirstWaveEntersFromBeyondTheLeftEdgeOneSecondInPlayingItsNotesAndFiring()
    {
        using Play play = new Play();
        // There is no enemy after 59 frames and one after 62, spawned left of the left playfield
        // edge.
        play.Frames(57);
        Assert.Empty(play.Named("Enemy"));
        play.Frames(3);
        GameObject enemy = play.Named("Enemy").Single();
        Assert.True(Play.Where(enemy).x < play.game.c_fLeftPlayfieldEdge);
        Assert.Contains("play Mlo7", play.Heard());
        // 48 frames later it is past the edge, has played its next note and has fired one bullet.
        play.Seconds(0.8f);
        Assert.True(Play.Where(enemy).x > play.game.c_fLeftPlayfieldEdge);
        Assert.Contains("play Mlo8", play.Heard());
        Assert.Single(play.Named("EnemyBullet"));
    }

    [Fact]
    public void TheWaveWithAELoadEventHandsOverToTheDialogueWhenItLeaves()
    {
        using Play play = new Play();
        // While reviving, the player is never hit, so the stage runs to its end.
        Player.Instance.ChangeInputState(e_InputStyle.eISReviving);
        // 2844 frames bring the stage to just before the hand-over, and 12 more frames show the
        // dialogue's first line.
        play.Seconds(47.4f);
        Assert.False(play.game.pF_DialogueBox.renderer.enabled);
        play.Seconds(0.2f);
        Assert.True(play.game.pF_DialogueBox.renderer.enabled);
        Assert.Equal("Viivi: What are you doing here, bunny girl?", play.game.pF_DialogueText.GetComponent<TextMesh>().text);
    }

    [Fact]
    public void Fire2SwitchesTheMusicAndChangeBGMKnowsItsSongs()
    {
        using Play play = new Play();
        play.Heard();
        play.Press("Fire2");
        // The press prints one line naming the new song. Calling the private ChangeBGM by
        // reflection with 0 selects the other song.
        Assert.Equal("0.050 play Nazrin's Theme", play.Heard().Trim());
        MethodInfo changeBGM = typeof(GameManager).GetMethod("ChangeBGM", BindingFlags.Instance | BindingFlags.NonPublic);
        changeBGM.Invoke(play.game, new object[] { 0 });
        Assert.EndsWith("play BubbleMan", play.Heard().Trim());
    }

    [Fact]
    public void TwoBackgroundPanelsScrollDownAndRecycle()
    {
        using Play play = new Play();
        List<GameObject> panels = play.Named("Background");
        float lower = Play.Where(panels[0]).y;
        Assert.Equal(90f, Play.Where(panels[1]).y - lower);
        play.Seconds(1f);
        // The panels scroll 10 units a second. After 9.5 s the lower one has been replaced, and
        // the new pair is still 90 apart.
        Assert.Equal(lower - 10f, Play.Where(panels[0]).y, 0.01f);
        play.Seconds(8.5f);
        List<GameObject> now = play.Named("Background");
        Assert.Equal(new[] { panels[1] }, now.Intersect(panels));
        Assert.Equal(90f, Play.Where(now[1]).y - Play.Where(now[0]).y, 0.01f);
    }

    [Fact]
    public void SparksAppearGrowShrinkAndVanish()
    {
        using Play play = new Play();
        HashSet<GameObject> older = play.Named("Spark").ToHashSet();
        GameObject spark = null;
        // Waits up to 60 frames for a spark that was not in the scene at the start.
        for (int frame = 0; frame < 60 && spark == null; frame++)
        {
            play.Frames(1);
            spark = play.Named("Spark").FirstOrDefault(newer => !older.Contains(newer));
        }
        Assert.NotNull(spark);
        play.Frames(1);
        List<float> sizes = new List<float>();
        // Records the spark's scale each frame until it leaves, for at most 130 frames. A peak
        // strictly inside the list means it grew and then shrank.
        for (int frame = 0; frame < 130 && play.Named("Spark").Contains(spark); frame++)
        {
            sizes.Add(spark.transform.localScale.x);
            play.Frames(1);
        }
        Assert.DoesNotContain(spark, play.Named("Spark"));
        int top = sizes.IndexOf(sizes.Max());
        Assert.True(top > 0 && top < sizes.Count - 1);
        Assert.True(sizes[0] < sizes[top] && sizes[^1] < sizes[top]);
    }

    [Fact]
    public void AnExplosionRemovesItselfOnceItsParticlesAreDone()
    {
        using Play play = new Play();
        GameObject explosion = Play.Spawn(Player.Instance.pF_GOExplosion, 0f, 0f);
        // The explosion is still present at 54 frames and gone by 66.
        play.Seconds(0.9f);
        Assert.Contains(explosion, Scene.objects);
        play.Seconds(0.2f);
        Assert.DoesNotContain(explosion, Scene.objects);
    }

    [Fact]
    public void LoadEventWithAnyOtherIdLoadsTheTestWave()
    {
        using Play play = new Play();
        // Id 7 loads the same wave as 0, whose enemy stands at (-2, 3) after 186 frames.
        play.game.LoadEvent(7);
        play.Seconds(3.1f);
        Assert.Equal(new Vector3(-2f, 3f, 0f), Play.Where(play.Named("Enemy").Single()));
    }
}
