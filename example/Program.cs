// Starts the game as Unity would, then reads commands from standard input and prints the screen
// after each: "NAME" or "NAME NUMBER" presses menu's method, "wait SECONDS" runs frames.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        menu m = Scene.Build();
        Scene.Settle();
        Console.Write(Scene.Screen(m));
        string line;
        while (!EngineLoop.quit && (line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            Scene.Run(m, line);
            Console.Write(Scene.Screen(m));
        }
    }
}
