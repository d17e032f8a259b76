/*
 * Drives a fresh scene, already sent Start, through frames and button presses and checks what the
 * images, texts, music and quit flag show. PlayBack collects the colours lit until a frame lights
 * none, which is the frame that hands the player the turn, so pressing that list back is a correct
 * repeat. The round's effects are read only through the scene's shared images and texts.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The scripts share static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Only the music's test sends Awake, which makes the one music player.
public class GameTests {

    private readonly Scene scene = new();

    public GameTests() => scene.Send("Start");

    private List<int> PlayBack() {
        var lit = new List<int>();
        // Stops at the first unlit frame or at 50 colours, so a round that never gives up the turn
        // can't loop forever. A fresh round gives one colour, then an unlit frame.
        for (int colour; (colour = scene.Frame()) >= 0 && lit.Count < 50;) {
            lit.Add(colour);
        }
        return lit;
    }

    [Fact]
    public void RoundGrowsByOneColourEachRepeatAndEndsAtAWrongOne() {
        var sequence = PlayBack();
        // During the player's turn Update returns early, so no colour is lit and this playback is
        // empty.
        Assert.Empty(PlayBack());
        for (int length = 2; length < 8; length++) {
            sequence.ForEach(scene.round.Press);
            var next = PlayBack();
            Assert.Equal(sequence, next.GetRange(0, length - 1));
            Assert.Equal(length, next.Count);
            sequence = next;
        }
        // Adding one modulo the colour count always gives a colour other than the first one
        // expected, so this first press ends the game.
        scene.round.Press((sequence[0] + 1) % scene.colours.Length);
        Assert.Equal("Game over!", scene.crazy.text);
        // After game over the presses are ignored and Update still returns early, so nothing plays
        // back.
        sequence.ForEach(scene.round.Press);
        Assert.Empty(PlayBack());
    }

    [Fact]
    public void PanelsFollowTheRound() {
        int colour = scene.Frame();
        Assert.Equal((true, false, "Watch fast!", "Watch closely!"), (scene.start.enabled, scene.yourTurn.enabled, scene.crazy.text, scene.puzzle.text));
        scene.Frame();
        Assert.Equal((false, true, "Your turn!"), (scene.start.enabled, scene.yourTurn.enabled, scene.crazy.text));
        scene.round.Press(colour);
        Assert.Equal((false, true, "Level up!", "Level up!", "Level up!"),
            (scene.yourTurn.enabled, scene.normal.enabled, scene.normal.text, scene.crazy.text, scene.puzzle.text));
        scene.Frame();
        Assert.Equal((true, false, "Watch closely!"), (scene.start.enabled, scene.normal.enabled, scene.puzzle.text));
    }

    [Fact]
    public void PanelsToggleAndTakeNoLevelUpOnceDestroyed() {
        var sequence = PlayBack();
        foreach (var panel in scene.panels) {
            panel.Hide();
            Assert.False(panel.gameObject.activeSelf);
            panel.Show();
            Assert.True(panel.gameObject.activeSelf);
            // With the panels destroyed, the test expects the level-up to leave the images and
            // texts as the player turn left them.
            UnityEngine.Object.Destroy(panel.gameObject);
        }
        sequence.ForEach(scene.round.Press);
        Assert.Equal((true, "Your turn!", "Watch closely!"), (scene.yourTurn.enabled, scene.crazy.text, scene.puzzle.text));
    }

    [Fact]
    public void MusicKeepsOnePlayerPlaysUntilMutedAndEscapeQuits() {
        var audio = scene.music.GetComponent<AudioSource>();
        // Reaches music before copy, in creation order; the test then expects the copy to have
        // lost its music script.
        scene.Send("Awake");
        scene.Frame();
        Assert.Null(scene.copy.gameObject.GetComponent<BackgroundSoundBehaviourScript>());
        Assert.False(Application.quitRequested);
        scene.music.Play();
        Assert.True(audio.isPlaying);
        scene.music.Mute();
        Assert.False(audio.isPlaying);
        // The stub's key stays down until reset, so the next frame's Update sees Escape.
        Input.keyDown = KeyCode.Escape;
        scene.Frame();
        Assert.True(Application.quitRequested);
    }
}
