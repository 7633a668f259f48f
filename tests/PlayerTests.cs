/*
 * Drives the player through Play: being shot, dying, reviving, losing the stage, and collecting
 * power-ups. Hostile shots and power-ups are spawned on the player's own position, so they take
 * effect on the next frame. The level and experience counters are read from private fields by
 * reflection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Actors.Player;
using HoHBullet;
using PowerUp;
using UnityEngine;
using Xunit;

public class PlayerTests
{
    /// <summary>
    /// Spawns the generic enemy's bullet prefab on the player so the hit lands on the next frame.
    /// </summary>
    static GameObject HostileShotAtThePlayer(Play play)
    {
        Vector3 pilot = Play.Where(Player.Instance.gameObject);
        GameObject shot = Play.Spawn(play.game.pF_GenericEnemy.GetComponent<Actors.EnemyNameSpace.Enemy>().gO_Bullet, pilot.x, pilot.y);
        shot.GetComponent<Bullet>().InitializeBullet(false, 0f, 0f);
        return shot;
    }

    [Fact]
    public void AHostileBulletKillsThePlayerWhoRevivesAfterTwoSecondsAndFlickersTwoMoreUnhurt()
    {
        using Play play = new Play();
        play.LoadTestWave();
        GameObject shot = HostileShotAtThePlayer(play);
        // Empties the captured audio so the check after the hit frame sees only what that frame
        // printed.
        play.Heard();
        play.Frames(1);
        Assert.Equal(e_InputStyle.eISDead, Player.Instance.GetInputState());
        Assert.Contains("play none", play.Heard());
        Assert.Single(play.Named("Explosion"));
        Assert.False(Player.Instance.renderer.enabled);
        Assert.DoesNotContain(shot, Scene.objects);
        // The Lives label shows the loss one frame after the hit.
        play.Frames(1);
        Assert.Equal("2", play.Label("Lives:"));
        // At 114 frames the player is still dead; six frames more and the player is reviving and
        // visible again.
        play.Seconds(1.9f);
        Assert.Equal(e_InputStyle.eISDead, Player.Instance.GetInputState());
        play.Seconds(0.1f);
        Assert.Equal(e_InputStyle.eISReviving, Player.Instance.GetInputState());
        Assert.True(Player.Instance.renderer.enabled);
        HostileShotAtThePlayer(play);
        // Collects the phantom body's visibility values. Two members over 60 frames means it was
        // both shown and hidden, and the second shot in that time costs no life.
        HashSet<bool> phantom = new HashSet<bool>();
        for (int frame = 0; frame < 60; frame++)
        {
            play.Frames(1);
            phantom.Add(Player.Instance.pF_PhantomBody.renderer.enabled);
        }
        Assert.Equal(2, phantom.Count);
        Assert.Equal("2", play.Label("Lives:"));
        play.Seconds(1.1f);
        Assert.Equal(e_InputStyle.eISGamePlay, Player.Instance.GetInputState());
    }

    [Fact]
    public void LosingTheLastLifeRestartsTheStage()
    {
        using Play play = new Play();
        play.Press("Fire1");
        play.game.AddToScore(500);
        // Each pass is one hit plus 246 frames, which covers the two seconds dead and the two
        // reviving before the next shot.
        for (int death = 0; death < 2; death++)
        {
            HostileShotAtThePlayer(play);
            play.Seconds(4.1f);
        }
        Assert.Equal("1", play.Label("Lives:"));
        HostileShotAtThePlayer(play);
        play.Frames(3);
        // Three frames after the third hit, every HUD value is back at its start, including the
        // score of 500 and the shot fired earlier.
        Assert.Equal(new[] { "Score:\n0", "Timer:\n0:00.03", "Accuracy:\n100.00%", "Lives:3", "Bullets Fired:\n0", "Fuel:\n999.98 / 1000" }, GUI.labels);
        // The stage restarts with the same wave timing as a fresh one in StageTests: no enemy at
        // 59 frames, one at 62.
        play.Frames(56);
        Assert.Empty(play.Named("Enemy"));
        play.Frames(3);
        Assert.Single(play.Named("Enemy"));
    }

    static int Stat(string name)
    {
        // Reads a private int field of the player by name. A name that is not a non-public
        // instance field makes GetField return null, and the call then throws.
        return (int)typeof(Player).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Player.Instance);
    }

    static void PickUp(Play play, ePowerUp kind)
    {
        Vector3 pilot = Play.Where(Player.Instance.gameObject);
        GameObject powerUp = Play.Spawn(play.game.pF_PowerUp, pilot.x, pilot.y);
        // Because the power-up sits on the player, it must be gone after one frame.
        powerUp.GetComponent<cPowerUp>().StartUpPowerUp(kind, 250f);
        play.Frames(1);
        Assert.DoesNotContain(powerUp, Scene.objects);
    }

    [Fact]
    public void APowerUpTurnsInPlace()
    {
        using Play play = new Play();
        GameObject powerUp = Play.Spawn(play.game.pF_PowerUp, 0f, 5f);
        powerUp.GetComponent<cPowerUp>().StartUpPowerUp(ePowerUp.ePUSpeed, 250f);
        play.Seconds(0.5f);
        // After 30 frames the power-up has rotated but is still at (0, 5).
        Assert.NotEqual(Quaternion.identity, powerUp.transform.rotation);
        Assert.Equal(new Vector3(0f, 5f, 0f), Play.Where(powerUp));
    }

    [Fact]
    public void PickingUpPowerUpsRaisesExperienceAndLevels()
    {
        using Play play = new Play();
        play.LoadTestWave();
        // From level 1, a level takes 13 pickups of speed, graze or rapid fire and 10 of power.
        foreach ((ePowerUp kind, string stat, int needed) in new[] {
            (ePowerUp.ePUSpeed, "Speed", 13), (ePowerUp.ePUPower, "Power", 10),
            (ePowerUp.ePUGraze, "Graze", 13), (ePowerUp.ePURapidFire, "RapidFire", 13) })
        {
            // Taking needed - 1 pickups leaves the stat at level 1 with that much experience. One
            // more raises it to level 2 and resets experience to 0, and each stat counts on its
            // own.
            for (int pickup = 1; pickup < needed; pickup++)
                PickUp(play, kind);
            Assert.Equal((1, needed - 1), (Stat("m_" + stat + "Level"), Stat("m_" + stat + "Experience")));
            PickUp(play, kind);
            Assert.Equal((2, 0), (Stat("m_" + stat + "Level"), Stat("m_" + stat + "Experience")));
        }
    }

    [Fact]
    public void ElanVitalRefillsFuelUpTo1000()
    {
        using Play play = new Play();
        play.LoadTestWave();
        // The 1260 frames of drain before the first pickup give the existing comment's 998.7.
        play.Seconds(21f);
        PickUp(play, ePowerUp.ePUElanVital);
        play.Frames(1);
        // 1000 less 21 s of drain, plus 25.
        Assert.Equal(998.7f, play.Fuel(), 0.02f);
        PickUp(play, ePowerUp.ePUElanVital);
        play.Frames(1);
        // A second pickup of 25 would pass 1000, so fuel stops at 1000.
        Assert.Equal(1000f, play.Fuel(), 0.05f);
    }
}
