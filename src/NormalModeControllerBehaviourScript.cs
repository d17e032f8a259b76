using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// The normal-mode round: plays the sequence back a colour a frame, then the player repeats it.
public class NormalModeControllerBehaviourScript : MonoBehaviour {

    public static event System.Action OnSequenceUp;

    [SerializeField] private Image[] colourImages;

    private readonly List<int> _sequence = new();
    private int _shown = -1;    // -1: a new round is due
    private int _pressed = -1;  // -1: not the player's turn
    private bool _gameOver;

    void Update() {
        if (_pressed >= 0) {
            return;
        }
        if (_shown < 0) {
            _sequence.Add(Random.Range(0, colourImages.Length));
            _shown = 0;
            GameModeController.Instance.PlayBackSequence();
        }
        for (int i = 0; i < colourImages.Length; i++) {
            colourImages[i].enabled = _shown < _sequence.Count && _sequence[_shown] == i;
        }
        if (_shown++ == _sequence.Count) {
            _pressed = 0;
            GameModeController.Instance.PlayerTurn();
        }
    }

    // The colour buttons call it; the next playback comes on the next frame, after the level-up.
    public void Press(int colour) {
        if (_pressed < 0 || _gameOver) {
            return;
        }
        if (_sequence[_pressed] != colour) {
            _gameOver = true;
            GameModeController.Instance.GameOver();
        }
        else if (++_pressed == _sequence.Count) {
            _pressed = -1;
            _shown = -1;
            OnSequenceUp?.Invoke();
        }
    }
}
