/*
 * Command-line driver: args[0] picks save, load or delete; save takes comma-separated ints and
 * floats from args[1] and args[2], load prints both lists.
 */
using System;
using PriroVia;

config game = new config();
if (args[0] == "save")
{
    game.data.int_data.AddRange(Array.ConvertAll(args[1].Split(','), int.Parse));
    game.data.float_data.AddRange(Array.ConvertAll(args[2].Split(','), float.Parse));
    game.save();
}
else if (args[0] == "load")
{
    game.load();
    Console.WriteLine(string.Join(",", game.GetData.int_data) + " " + string.Join(",", game.GetData.float_data));
}
else if (args[0] == "delete")
{
    game.Delete();
}
