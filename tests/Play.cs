// Runs the game as the start joins it: the example's scene in the stand-in's frame loop, with the
// audio lines that the stand-in prints caught for the test to read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Actors.EnemyNameSpace;
using HoHEvent.ActorEvent;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Play : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter audio = new StringWriter();
    public GameManager game;

    // Builds the scene and runs two frames: the GameManager's Start, then the player's.
    public Play()
    {
        Console.SetOut(audio);
        Scene.Load(() => game = GameScene.Build());
        Frames(2);
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    // The test wave: one enemy that stands at (-2, 3) from 3 s on. The field is cleared first.
    public void LoadTestWave()
    {
        game.LoadEvent(0);
        Frames(1);
    }

    public void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Scene.RunFrame();
    }

    public void Seconds(float seconds)
    {
        Frames((int)MathF.Round(seconds * 60f));
    }

    // The audio lines printed since the last call.
    public string Heard()
    {
        string heard = audio.ToString();
        audio.GetStringBuilder().Clear();
        return heard;
    }

    public void Press(string button)
    {
        Input.SetButton(button, true);
        Frames(1);
        Input.SetButton(button, false);
    }

    public string Label(string head)
    {
        return GUI.labels.Single(label => label.StartsWith(head)).Substring(head.Length);
    }

    public float Fuel()
    {
        return float.Parse(Label("Fuel:\n").Split(' ')[0], CultureInfo.InvariantCulture);
    }

    public List<GameObject> Named(string name)
    {
        return Scene.objects.Where(o => o.name == name).ToList();
    }

    public static Vector3 Where(GameObject obj)
    {
        return obj.transform.position;
    }

    public static GameObject Spawn(GameObject prefab, float x, float y, float z = 0f)
    {
        return (GameObject)UnityEngine.Object.Instantiate(prefab, new Vector3(x, y, z), Quaternion.identity);
    }

    // An enemy from a prefab of the scene, as CheckEnemySpawning sets one up.
    public T Enemy<T>(GameObject prefab, float x, float y, params ActorEvent[] events) where T : Enemy
    {
        T enemy = Spawn(prefab, x, y).GetComponent<T>();
        enemy.GiveGameManager(game.gameObject);
        enemy.m_fMaxLifeSpan = 100f;
        enemy.AbsorbList(events.ToList());
        return enemy;
    }
}
