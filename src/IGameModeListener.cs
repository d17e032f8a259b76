/// <summary>
/// Receives game mode events; GameModeController raises only game over, playback and player turn.
/// </summary>
public interface IGameModeListener {
    void OnGameOver();
    void OnPlayBackSequence();
    void OnPlayerTurn();
    void OnAddScore(int score);
    void OnPause();
    void OnRestart();
    void OnStart();
    void OnLevelComplete();
    void OnResume();
}
