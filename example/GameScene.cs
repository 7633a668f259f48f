// The host's part: builds in code the objects and prefabs that the Unity scene would hold, with the
// scripts' public fields set as the editor would set them. Sizes suit a playfield 36 by 38.5 units.
using UnityEngine;
using Actors.Player;
using Actors.EnemyNameSpace;
using HoHBullet;
using PowerUp;

public static class GameScene
{
    public static GameManager Build()
    {
        GameObject manager = new GameObject("GameManager");
        GameManager game = manager.AddComponent<GameManager>();
        game.gO_Camera = new GameObject("Camera");
        game.gO_Camera.AddComponent<AudioSource>();
        game.pF_DialogueBox = Shown("DialogueBox");
        game.pF_DialogueText = Shown("DialogueText");
        game.pF_DialogueText.AddComponent<TextMesh>();
        game.pF_BustLeft = Shown("BustLeft");
        game.pF_BustRight = Shown("BustRight");

        GameObject explosion = new GameObject("Explosion").MakePrefab();
        explosion.AddComponent<PlayerExplosion>();
        explosion.AddComponent<ParticleSystem>().duration = 1f;

        GameObject player = Body("Player", "Player", 0.5f);
        Player pilot = player.AddComponent<Player>();
        player.AddComponent<AudioSource>();
        pilot.gO_GameManager = manager;
        pilot.pF_GOBulletPreFab = Shot<Bullet>("PlayerBullet", manager);
        pilot.pF_PhantomBody = Shown("PhantomBody");
        pilot.pF_GOExplosion = explosion;
        game.gpF_Player = pilot;

        game.pF_GenericEnemy = Body("Enemy", "Enemy", 1f);
        Enemy enemy = game.pF_GenericEnemy.AddComponent<Enemy>();
        enemy.gO_Bullet = Shot<Bullet>("EnemyBullet", manager);
        enemy.pF_ExplosionParticles = explosion;

        game.pF_Boss = Body("Boss", "Boss", 2f);
        EnemyBoss boss = game.pF_Boss.AddComponent<EnemyBoss>();
        boss.m_iLifePoints = 200;
        boss.gO_Bullet = Shot<RicochetBullet>("RicochetBullet", manager);
        boss.gO_SecondaryBullet = Shot<SummonBullet>("SummonBullet", manager);
        boss.pF_ExplosionParticles = explosion;

        game.pF_Pitch = new GameObject("Pitch").MakePrefab();
        game.pF_Pitch.AddComponent<AudioSource>();

        game.pF_BackgroundManager = new GameObject("BackgroundManager").MakePrefab();
        BackgroundManager background = game.pF_BackgroundManager.AddComponent<BackgroundManager>();
        background.pF_Background = new GameObject("Background").MakePrefab();
        background.pF_Background.AddComponent<MeshRenderer>();
        background.pF_Spark = new GameObject("Spark").MakePrefab();
        background.pF_Spark.AddComponent<BackgroundSpark>();

        game.pF_PowerUp = Body("PowerUp", "Powerup", 0.75f);
        game.pF_PowerUp.AddComponent<cPowerUp>();
        return game;
    }

    static GameObject Shown(string name)
    {
        GameObject shown = new GameObject(name);
        shown.AddComponent<MeshRenderer>();
        return shown;
    }

    static GameObject Body(string name, string tag, float radius)
    {
        GameObject body = new GameObject(name) { tag = tag }.MakePrefab();
        body.AddComponent<MeshRenderer>();
        body.AddComponent<Collider>().radius = radius;
        return body;
    }

    static GameObject Shot<T>(string name, GameObject manager) where T : Bullet, new()
    {
        GameObject shot = Body(name, "Bullet", 0.3f);
        shot.AddComponent<T>().gO_GameManager = manager;
        shot.AddComponent<AudioSource>();
        return shot;
    }
}
