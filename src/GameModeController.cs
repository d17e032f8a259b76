/*
 * One shared instance passes three of the listener events (playback, player turn and game over) to
 * every added listener. Nothing removes a listener, and a listener added twice is called twice.
 */
using System.Collections.Generic;

// Calls the listeners in the order they were added.
public class GameModeController {

    public static GameModeController Instance { get; } = new();

    private readonly List<IGameModeListener> _listeners = new();

    public void AddListener(IGameModeListener listener) => _listeners.Add(listener);

    public void PlayBackSequence() => _listeners.ForEach(listener => listener.OnPlayBackSequence());

    public void PlayerTurn() => _listeners.ForEach(listener => listener.OnPlayerTurn());

    public void GameOver() => _listeners.ForEach(listener => listener.OnGameOver());
}
