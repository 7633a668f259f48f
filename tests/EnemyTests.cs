using System.Collections.Generic;
using System.Linq;
using Actors.EnemyNameSpace;
using Actors.Player;
using HoHBullet;
using HoHEvent.ActorEvent;
using UnityEngine;
using Xunit;

public class EnemyTests
{
    [Fact]
    public void AnEnemysScriptsRunAtTheirTimes()
    {
        using Play play = new Play();
        play.LoadTestWave();
        play.Heard();
        Enemy enemy = play.Enemy<Enemy>(play.game.pF_GenericEnemy, -8f, 10f,
            new AEPlayNote(0.1f, 3),
            new AEFireBulletInDirection(0.2f, 0f, 10f),
            new AEFireBulletInDirection(0.2f, 10f, Mathf.PI / 2f, 0f),
            new AEFireBulletAtPlayer(0.2f, 10f),
            new AEChangeSpeed(0.5f, 6f, 0f),
            new AEChangeLifePoints(0.6f, 5),
            new AEChangeLifeSpan(0.7f, 0.9f),
            new AELoadEvent(0.8f, "dialogue"));
        play.Seconds(0.15f);
        Assert.Contains("play Mlo3", play.Heard());
        Assert.Empty(play.Named("EnemyBullet"));
        play.Seconds(0.3f);
        Vector3[] shots = play.Named("EnemyBullet").Select(Play.Where).ToArray();
        Assert.Equal(3, shots.Length);
        Assert.True(shots[0].y > 12f && shots[0].x == -8f);
        Assert.True(shots[1].x > -6f && shots[1].y == 10f);
        Assert.True(shots[2].y < 8f && shots[2].x > -8f);
        play.Seconds(0.2f);
        Assert.Equal(-7.2f, Play.Where(enemy.gameObject).x, 0.1f);
        Assert.Equal(5, enemy.m_iLifePoints);
        Assert.False(play.game.pF_DialogueBox.renderer.enabled);
        play.Seconds(0.3f);
        Assert.DoesNotContain(enemy.gameObject, Scene.objects);
        Assert.True(play.game.pF_DialogueBox.renderer.enabled);
    }

    [Fact]
    public void BulletsMoveBySpeedVelocityAndAccelerationAndLeavingTheFieldRemovesThem()
    {
        using Play play = new Play();
        play.LoadTestWave();
        GameObject shot = Play.Spawn(play.game.pF_GenericEnemy.GetComponent<Enemy>().gO_Bullet, 0f, 0f);
        shot.GetComponent<Bullet>().InitializeBullet(false, 2f, 0f, 0f, 4f, 0f, 6f);
        play.Seconds(1f);
        // x at a constant 2; y speed from velocity 4 and acceleration 6: about 2 + 1.
        Assert.Equal(2f, Play.Where(shot).x, 0.05f);
        Assert.Equal(3f, Play.Where(shot).y, 0.1f);
        GameObject leaving = Play.Spawn(play.game.pF_GenericEnemy.GetComponent<Enemy>().gO_Bullet, 0f, 20f);
        leaving.GetComponent<Bullet>().InitializeBullet(false, 0f, 10f);
        play.Seconds(0.1f);
        Assert.Contains(leaving, Scene.objects);
        play.Seconds(0.1f);
        Assert.DoesNotContain(leaving, Scene.objects);
    }

    [Fact]
    public void ARicochetBulletSwitchesItsMotionOnce()
    {
        using Play play = new Play();
        play.LoadTestWave();
        GameObject shot = Play.Spawn(play.game.pF_Boss.GetComponent<EnemyBoss>().gO_Bullet, 0f, 0f);
        shot.GetComponent<RicochetBullet>().InitializeBullet(false, 10f, 0f);
        shot.GetComponent<RicochetBullet>().InitializeRicochet(0.5f, 0f, 0f, 0f, -20f, 0f, 0f);
        play.Seconds(1f);
        // Five units right, then half a second gaining speed downward: about -2.5, which a
        // switch made again every frame would hold near zero.
        Assert.Equal(5f, Play.Where(shot).x, 0.2f);
        Assert.Equal(-2.5f, Play.Where(shot).y, 0.3f);
    }

    [Fact]
    public void ASummonBulletWaitsOffThePlayfieldThenJumpsToItsPlaceAndGoes()
    {
        using Play play = new Play();
        play.LoadTestWave();
        Vector3 pilot = Play.Where(Player.Instance.gameObject);
        GameObject shot = Play.Spawn(play.game.pF_Boss.GetComponent<EnemyBoss>().gO_SecondaryBullet, pilot.x, pilot.y, 1f);
        shot.GetComponent<SummonBullet>().InitializeBullet(false, 0f, 0f);
        shot.GetComponent<SummonBullet>().InitializeSummon(new Vector2(pilot.x + 3f, pilot.y + 10f), 0.5f, 0f, -20f);
        play.Seconds(0.45f);
        Assert.Equal(new Vector3(pilot.x, pilot.y, 1f), Play.Where(shot));
        Assert.Equal("3", play.Label("Lives:"));
        play.Seconds(0.1f);
        Assert.Equal(0f, Play.Where(shot).z);
        Assert.Equal(pilot.x + 3f, Play.Where(shot).x);
        Assert.True(Play.Where(shot).y < pilot.y + 10f);
    }

    [Fact]
    public void APlayersBulletInjuresAnEnemyAndADestroyedOneExplodesScoresAndLeavesAPowerUp()
    {
        using Play play = new Play();
        play.LoadTestWave();
        Enemy enemy = play.Enemy<Enemy>(play.game.pF_GenericEnemy, -7.875f, -8f);
        enemy.m_iLifePoints = 2;
        play.Press("Fire1");
        play.Seconds(0.5f);
        Assert.Equal(1, enemy.m_iLifePoints);
        Assert.Empty(play.Named("PlayerBullet"));
        Assert.Equal("100.00%", play.Label("Accuracy:\n"));
        play.Press("Fire1");
        play.Seconds(0.5f);
        Assert.DoesNotContain(enemy.gameObject, Scene.objects);
        Assert.Single(play.Named("Explosion"));
        Assert.Equal("500", play.Label("Score:\n"));
        Assert.Equal(new Vector3(-7.875f, -8f, 0f), Play.Where(play.Named("PowerUp").Single()));
    }

    [Fact]
    public void AnEnemyOrBossThatRamsThePlayerKillsThePlayer()
    {
        using Play play = new Play();
        play.LoadTestWave();
        Vector3 pilot = Play.Where(Player.Instance.gameObject);
        Enemy enemy = play.Enemy<Enemy>(play.game.pF_GenericEnemy, pilot.x, pilot.y);
        play.Frames(2);
        Assert.Equal("2", play.Label("Lives:"));
        Assert.DoesNotContain(enemy.gameObject, Scene.objects);
        play.Seconds(4.1f);
        play.Enemy<EnemyBoss>(play.game.pF_Boss, pilot.x, pilot.y);
        play.Frames(2);
        Assert.Equal("1", play.Label("Lives:"));
    }

    [Fact]
    public void TheBossBattleLoadedLatePlaysItsPatternAndLoadsAgainWhenTheBossLeavesOrIsDestroyed()
    {
        using Play play = new Play();
        Player.Instance.ChangeInputState(e_InputStyle.eISReviving);
        GameManager.f_StageTimePosInSec = 60f;
        play.game.LoadEvent(3);
        for (int frame = 0; frame < 70 && play.Named("Boss").Count == 0; frame++)
            play.Frames(1);
        play.Heard();
        play.Frames(1);
        Assert.Contains("play Mlo2", play.Heard());
        HashSet<string> seen = new HashSet<string>();
        for (int frame = 0; frame < 360; frame++)
        {
            play.Frames(1);
            seen.UnionWith(Scene.objects.Select(o => o.name));
        }
        Assert.Contains("SummonBullet", seen);
        Assert.Contains("RicochetBullet", seen);

        EnemyBoss boss = play.Named("Boss").Single().GetComponent<EnemyBoss>();
        boss.m_fMaxLifeSpan = 6.1f;
        play.Seconds(0.2f);
        Assert.DoesNotContain(boss.gameObject, Scene.objects);
        Assert.Empty(play.Named("SummonBullet"));
        play.Seconds(1f);
        boss = play.Named("Boss").Single().GetComponent<EnemyBoss>();
        boss.InjureEnemey(999);
        play.Seconds(0.1f);
        Assert.DoesNotContain(boss.gameObject, Scene.objects);
        play.Seconds(1f);
        Assert.Single(play.Named("Boss"));
    }
}
