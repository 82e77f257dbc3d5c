/*
 * Runs each remote activity in turn on one shared Remote and prints the TV, sound bar, DVD and Wii
 * state after each, so every activity starts from the state the previous one left.
 */
#:project ../src/QualaRa.csproj
using System;
using QualaRa;

var remote = new Remote();
var activities = new (string Name, Action Run)[]
{
    ("watchCable", remote.watchCable),
    ("watchMovie", remote.watchMovie),
    ("playVideoGames", remote.playVideoGames),
    ("listenToMusic", remote.listenToMusic),
    ("watchPresentation", remote.watchPresentation),
    ("powerOffAll", remote.powerOffAll),
};

foreach (var (name, run) in activities)
{
    run();
    Console.WriteLine($"{name}: TV {(remote.tv.isOn ? "on" : "off")} input {remote.tv.vidInput} volume {remote.tv.volume}; "
        + $"sound bar {(remote.soundBar.isOn ? "on" : "off")} volume {remote.soundBar.volume}; "
        + $"DVD {(remote.dvdPlayer.isOn ? "on" : "off")}; Wii {(remote.wii.isOn ? "on" : "off")}");
}
