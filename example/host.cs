#:project ../src
// Stands in for the trading terminal, which loads MT5Engine.dll and calls Engine.
using System;
using MT5Engine;

Engine.InitializeEngine();
Console.WriteLine("Ready: " + Engine.Ready());
Console.WriteLine("Token: " + Engine.GetToken());
foreach (String key in args)
{
    Console.WriteLine(key + ": " + Engine.GetKeyValue(key));
}
