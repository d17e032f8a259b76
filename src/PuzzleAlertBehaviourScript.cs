/*
 * Shows puzzle-mode alerts in one shared Text field, in response to game-mode events and a
 * level-up event. Start builds the alerts around that Text, registers with GameModeController and
 * subscribes to OnSequenceUp. When a sequence plays back, the start-sequence alert is shown.
 */
using UnityEngine.UI;

public class PuzzleAlertBehaviourScript : UIBehaviour, IGameModeListener
{
    [UnityEngine.SerializeField] private Text _text;
    private IAlert _startSequence;
    private IAlert _playerTurn;
    private IAlert _gameOver;
    private IAlert _levelUp;

    public void Start()
    {
        _startSequence = new StartPuzzleModeAlert(_text);
        _levelUp = new LevelUpAlert(_text);
        _gameOver = new GameOverAlert(_text);
        GameModeController.Instance.AddListener(this);
        // OnSequenceUp is reached through the class name, so it is static and holds this handler
        // until OnDestroy removes it.
        NormalModeControllerBehaviourScript.OnSequenceUp += LevelUp;
    }

    private void LevelUp()
    {
        if (_playerTurn != null)
            _playerTurn.Hide();
        _levelUp.Show();
    }

    private void OnDestroy()
    {
        // Without this unsubscription, a later level-up would call LevelUp on a destroyed object.
        NormalModeControllerBehaviourScript.OnSequenceUp -= LevelUp;
    }
    public override void Hide()
    {
        gameObject.SetActive(false);
    }

    public override void Show()
    {
        gameObject.SetActive(true);
    }

    public void StartSequence()
    {
        // Both alerts write to the same Text, so the level-up alert is cleared before the start
        // alert takes over.
        _levelUp.Hide();
        _startSequence.Show();
    }

    public void PlayerTurn()
    {
    }

    public void GameOver()
    {
    }

    void IGameModeListener.OnGameOver()
    {
        GameOver();
    }

    void IGameModeListener.OnPlayBackSequence()
    {
        StartSequence();
    }

    void IGameModeListener.OnPlayerTurn()
    {
        PlayerTurn();
    }
    void IGameModeListener.OnAddScore(int score)
    {
    }

    void IGameModeListener.OnPause()
    {
    }

    void IGameModeListener.OnRestart()
    {
    }

    void IGameModeListener.OnStart()
    {
    }

    void IGameModeListener.OnLevelComplete()
    {
    }

    void IGameModeListener.OnResume()
    {
    }
}
