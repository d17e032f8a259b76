/*
 * Shows game-mode alerts: game-mode notifications and a sequence level-up are each routed to one
 * of four alert objects that all draw into the same Text. Start creates the alerts before
 * registering for any notification, so every callback finds its alert already built.
 */
using UnityEngine;
using UnityEngine.UI;

public class CrazyAlertBehaviourScript : UIBehaviour, IGameModeListener
{
    [SerializeField] private Text _text;
    [SerializeField] private Image yourTurn;

    private IAlert _startSequence;
    private IAlert _playerTurn;
    private IAlert _gameOver;
    private IAlert _levelUp;

    public void Start()
    {
        _startSequence = new StartCrazyModeAlert(_text);
        _playerTurn = new TextPlayerTurnAlert(_text);
        _levelUp = new LevelUpAlert(_text);
        _gameOver = new GameOverAlert(_text);

        GameModeController.Instance.AddListener(this);

        // The event is static, so the subscription would outlive this object; OnDestroy removes
        // it.
        NormalModeControllerBehaviourScript.OnSequenceUp += LevelUp;
    }

    private void LevelUp()
    {
        _levelUp.Show();
    }

    private void OnDestroy()
    {
        NormalModeControllerBehaviourScript.OnSequenceUp -= LevelUp;
    }

    /// <summary>
    /// Hiding deactivates the whole GameObject, not just the text.
    /// </summary>
    public override void Hide() => gameObject.SetActive(false);

    public override void Show() => gameObject.SetActive(true);

    public void StartSequence() => _startSequence.Show();

    public void PlayerTurn() => _playerTurn.Show();

    public void GameOver() => _gameOver.Show();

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

    /// <summary>
    /// The other notifications are required by the interface but show no alert here.
    /// </summary>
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
