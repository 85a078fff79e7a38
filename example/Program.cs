// The host's part: plays the game from typed input, one line a frame (see README.md); `client`
// as argument joins as a client of a host whose player is already there.
using System;

var game = new Game(host: args.Length == 0 || args[0] != "client");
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
