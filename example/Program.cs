// Plays the Unity player's part: starts the scene, then reads the player's clicks from standard input,
// one a line, and prints what is on screen after each.
using System;

// The constructor runs Start, then one Update, so the first screen already shows a frame.
Scene scene = new Scene();
Console.WriteLine(string.Join("\n", scene.Screen()));
string line;
// ReadLine gives null at end of input, which ends the loop.
while ((line = Console.ReadLine()) != null)
{
    if (scene.Click(line))
    {
        Console.WriteLine(string.Join("\n", scene.Screen()));
    }
    else
    {
        Console.WriteLine("No such method: " + line);
    }
}
