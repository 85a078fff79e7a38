// The host's part: plays the game from typed input, one line a frame (see README.md).
using System;

var game = new Game();
game.Take().ForEach(Console.WriteLine);
string line;
while (!game.Quit && (line = Console.ReadLine()) != null)
{
    if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
    Console.WriteLine("> " + line);
    try
    {
        game.Line(line).ForEach(Console.WriteLine);
    }
    catch (ArgumentException e)
    {
        Console.WriteLine("? " + e.Message);
    }
}
