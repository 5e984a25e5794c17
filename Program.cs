// The start: plays the Unity player's part.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

class Program
{
    /// <summary>
    /// Clears the reload flag, replaces the whole object list, then sends Start in list order;
    /// startup and every reload both come here.
    /// </summary>
    internal static void LoadScene()
    {
        SceneManager.reloading = false;
        GameObject.scene = new()
        {
            new(new(-5, 0, 0), new Fish(), new Rigidbody2D(), new Collider2D()),
            new(new(-5, 0, 0), new Bubble(), new Collider2D()),
            new(new(5, 0, 0), new MoveLeft(), new SeaweedCollisionHandler(), new Collider2D()),
            new(new(), new Renderer(), new GroundScroller()),
            new(new(), new Text(), new ScoreKeeper())
        };
        GameObject.scene.ForEach(g => g.SendMessage("Start"));
    }

    internal static void Frame(bool fire1)
    {
        Input.held = fire1 ? "Fire1" : null;
        GameObject.scene.ForEach(g => g.SendMessage("Update"));
        Rigidbody2D.Simulate();
        // The reload waits until Update and physics have run, so the whole frame completes against
        // the old scene before it is replaced.
        if (!SceneManager.reloading) return;
        LoadScene();
        Console.WriteLine("scene 0 loaded");
    }

    static void Main(string[] args)
    {
        LoadScene();
        // Every character of the joined arguments is one frame, and '1' holds Fire1: arguments
        // "01" and "0" give three frames, each printing one line.
        foreach (var c in string.Concat(args))
        {
            Frame(c == '1');
            var ground = Component.FindObjectOfType<Renderer>().material.GetTextureOffset("_MainTex");
            Console.WriteLine($"{string.Join(" ", GameObject.scene.ConvertAll(g => g.transform.position))} {ground.x:F2} {Component.FindObjectOfType<Text>().text}");
        }
    }
}
