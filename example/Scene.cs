// Example host: lays out the scene and starts pixelWars as the Unity engine would.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;

public class Scene
{
    public static pixelWars Build()
    {
        pixelWars war = new pixelWars();
        war.pixels = Enumerable.Range(0, 32 * 32).Select(i => new SpriteRenderer()).ToArray();
        // Index i lies in column i % 32, so columns 0 to 15 go left: index 33 is left and index 48
        // is right, and each half gets 512 pixels.
        war.leftHalf = war.pixels.Where((pixel, i) => i % 32 < 16).ToArray();
        war.rightHalf = war.pixels.Where((pixel, i) => i % 32 >= 16).ToArray();
        // Fifty shades starting at red, with green running from 0 to 0.98.
        war.colors = Enumerable.Range(0, 50).Select(i => new Color(1, i / 50f, 0)).ToArray();
        war.text = new[] { new TextMesh(), new TextMesh() };
        // Awake is non-public, so reflection calls it, after the fields it reads are set.
        typeof(pixelWars).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(war, null);
        return war;
    }

    static void Main()
    {
        pixelWars war = Build();
        for (int i = 0; i < 20; i++)
        {
            Thread.Sleep(500);
            Console.WriteLine(war.text[0].text + " | " + war.text[1].text);
        }
    }
}
