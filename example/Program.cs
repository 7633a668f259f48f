// The start: builds the scene and runs the stand-in's frame loop from a timed input script, one line
// each: "<seconds> <Fire1|Fire2|FireCharger> <1|0>", "<seconds> <Horizontal|Vertical> <-1..1>" or
// "<seconds> show"; "#" starts a comment. Each line takes effect in the first frame at or after its
// time, and the run ends at the last line's time.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Play(Console.In, Console.Out);
    }

    public static void Play(TextReader script, TextWriter output)
    {
        string[][] lines = script.ReadToEnd().Split('\n')
            .Select(line => line.Split('#')[0].Split(' ', '\t', '\r').Where(word => word != "").ToArray())
            .Where(words => words.Length > 0).ToArray();
        GameManager game = null;
        Scene.Load(() => game = GameScene.Build());
        for (int frame = 1, next = 0; next < lines.Length; frame++)
        {
            float now = frame * Time.deltaTime;
            int due = next;
            while (due < lines.Length && Number(lines[due][0]) <= now + 0.0001f)
                due++;
            foreach (string[] words in lines[next..due].Where(words => words[1] != "show"))
            {
                if (words[1] == "Horizontal" || words[1] == "Vertical")
                    Input.SetAxis(words[1], Number(words[2]));
                else
                    Input.SetButton(words[1], words[2] == "1");
            }
            Scene.RunFrame();
            foreach (string[] words in lines[next..due].Where(words => words[1] == "show"))
                Show(output, game, now);
            next = due;
        }
    }

    static float Number(string text)
    {
        return float.Parse(text, CultureInfo.InvariantCulture);
    }

    static void Show(TextWriter output, GameManager game, float now)
    {
        output.WriteLine(string.Format(CultureInfo.InvariantCulture, "-- {0:0.000} s", now));
        foreach (string label in GUI.labels)
            output.WriteLine(label.Replace('\n', ' '));
        if (game.pF_DialogueBox.renderer.enabled)
        {
            output.WriteLine("Dialogue: " + game.pF_DialogueText.GetComponent<TextMesh>().text);
            output.WriteLine("Busts: " + Name(game.pF_BustLeft) + " | " + Name(game.pF_BustRight));
        }
        foreach (GameObject obj in Scene.objects)
            output.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} [{1}] {2:0.00}, {3:0.00}",
                obj.name, obj.tag, obj.transform.position.x, obj.transform.position.y));
    }

    static string Name(GameObject bust)
    {
        Texture texture = bust.renderer.material.GetTexture("_MainTex");
        return texture == null ? "none" : texture.name;
    }
}
