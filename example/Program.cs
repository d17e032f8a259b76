// Does the Unity host's part for one scene and presses the buttons as a player would.
using System;
using System.Collections.Generic;
using UnityEngine;

var scene = new Scene();
string[] names = { "red", "green", "blue", "yellow" };
scene.Send("Awake");
scene.Send("Start");
scene.music.Play();

var lit = new List<int>();
for (int frame = 1, rounds = 0; !Application.quitRequested; frame++) {
    int colour = scene.Frame();
    Input.keyDown = KeyCode.None;
    Print($"frame {frame}: {(colour < 0 ? "-" : names[colour])}");
    if (colour >= 0) {
        lit.Add(colour);
    }
    else if (lit.Count > 0) {   // the player's turn; in round 4 the last colour is wrong
        bool last = ++rounds == 4;
        if (last) {
            lit[^1] = (lit[^1] + 1) % names.Length;
        }
        lit.ForEach(scene.round.Press);
        Print("pressed " + string.Join(" ", lit.ConvertAll(i => names[i])));
        lit.Clear();
        if (last) {
            scene.music.Mute();
            Input.keyDown = KeyCode.Escape;   // quits on the next frame
        }
    }
}

string Says(Behaviour shown, string text) => shown.enabled ? text : "-";

void Print(string what) => Console.WriteLine($"{what,-32} | normal: {Says(scene.start, "start")} {Says(scene.yourTurn, "your-turn")} " +
    $"{Says(scene.normal, scene.normal.text)} | crazy: {Says(scene.crazy, scene.crazy.text)} | puzzle: {Says(scene.puzzle, scene.puzzle.text)} | " +
    $"music {(scene.music.GetComponent<AudioSource>().isPlaying ? "playing" : "stopped")}, " +
    $"copy {(scene.copy.gameObject.GetComponent<BackgroundSoundBehaviourScript>() == null ? "gone" : "kept")}");
