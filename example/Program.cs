// Starts the game as the phone would: the menu level first, then one typed command a line.
using System;
using UnityEngine;

Scenes.Register();
Player.Load("menu");
Host.Frames(Host.FEW);
Console.Write(Host.Screen_());
string line;
while (!Player.quit && (line = Console.ReadLine()) != null)
    if (line.Trim() != "")
        Console.Write(Host.Run(line));
