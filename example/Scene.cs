/*
 * Builds the scene's objects by hand and runs them by message name. Make records each new object
 * in creation order and sets its script's private fields by reflection. Send calls a named method
 * on every recorded object in that order. Frame runs one Update pass, then reads which colour
 * image the round left enabled.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// The one scene, built as Unity's scene loading would; the copy is what a later scene load brings.
public class Scene {

    public readonly Image[] colours = { Off<Image>(), Off<Image>(), Off<Image>(), Off<Image>() };
    public readonly Image start = Off<Image>(), yourTurn = Off<Image>();
    public readonly Text normal = Off<Text>(), crazy = Off<Text>(), puzzle = Off<Text>();
    public readonly BackgroundSoundBehaviourScript music, copy;
    public readonly NormalModeControllerBehaviourScript round;
    public readonly UIBehaviour[] panels;
    private readonly List<GameObject> objects = new();

    public Scene() {
        music = Make<BackgroundSoundBehaviourScript>();
        copy = Make<BackgroundSoundBehaviourScript>();
        music.gameObject.AddComponent<AudioSource>();
        copy.gameObject.AddComponent<AudioSource>();
        // The round gets this very array, so the images its Update enables are the ones Frame
        // scans.
        round = Make<NormalModeControllerBehaviourScript>("colourImages", colours);
        panels = new UIBehaviour[] {
            Make<AlertBehaviourScript>("_text", normal, "startImage", start, "yourTurnImage", yourTurn),
            Make<CrazyAlertBehaviourScript>("_text", crazy, "yourTurn", Off<Image>()),
            Make<PuzzleAlertBehaviourScript>("_text", puzzle),
        };
    }

    public void Send(string message) => objects.ForEach(gameObject => gameObject.SendMessage(message));

    // Gives the colour lit, or -1.
    public int Frame() {
        Send("Update");
        return Array.FindIndex(colours, image => image.enabled);
    }

    private T Make<T>(params object[] fields) where T : MonoBehaviour, new() {
        var gameObject = new GameObject();
        objects.Add(gameObject);
        var script = gameObject.AddComponent<T>();
        // Fields come as name, value pairs: ("_text", normal) sets _text to normal. If T has no
        // non-public instance field with that name, GetField returns null and SetValue throws.
        for (int i = 0; i < fields.Length; i += 2) {
            typeof(T).GetField((string)fields[i], BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, fields[i + 1]);
        }
        return script;
    }

    // Nothing is shown yet.
    private static T Off<T>() where T : Behaviour, new() => new T { enabled = false };
}
