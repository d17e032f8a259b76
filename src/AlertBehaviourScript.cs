/*
 * Shows and hides on-screen alerts as the game moves between phases. Start wraps the serialized
 * text and images in four IAlert objects, then registers with GameModeController and subscribes to
 * the static OnSequenceUp event. Playback, player-turn and sequence-up events each hide the alerts
 * that no longer apply before showing the one for the new phase.
 */
using UnityEngine;
using UnityEngine.UI;

public class AlertBehaviourScript : UIBehaviour, IGameModeListener {

    [SerializeField] private Text _text;
    [SerializeField] private Image startImage;
    [SerializeField] private Image yourTurnImage;
    
    private IAlert _startSequence;
    private IAlert _playerTurn;
    private IAlert _gameOver;
    private IAlert _levelUp;

    public void Start() {
        _startSequence = new StartNormalModeAlert(startImage);
        _playerTurn = new PlayerTurnAlert(yourTurnImage);
        _levelUp = new LevelUpAlert(_text);
        _gameOver = new GameOverAlert(_text);
        GameModeController.Instance.AddListener(this);
        // OnSequenceUp is static, so this subscription outlives the object unless OnDestroy
        // removes it.
        NormalModeControllerBehaviourScript.OnSequenceUp += LevelUp;
    }

    private void LevelUp() {
        _playerTurn.Hide();
        _levelUp.Show();
    }

    void OnDestroy() {
        NormalModeControllerBehaviourScript.OnSequenceUp -= LevelUp;
    }

    public override void Hide() {
        gameObject.SetActive(false);
    }

    public override void Show() {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// The level-up and turn alerts are hidden first, so only the start alert stays visible when
    /// playback begins.
    /// </summary>
    public void StartSequence() {
        _levelUp.Hide();
        _playerTurn.Hide();
        _startSequence.Show();
    }

    public void PlayerTurn() {
       _startSequence.Hide();
        _playerTurn.Show();
    }

    public void GameOver() {
    }

    void IGameModeListener.OnGameOver() {
        GameOver();
    }

    void IGameModeListener.OnPlayBackSequence() {
        StartSequence();
    }

    void IGameModeListener.OnPlayerTurn() {
        PlayerTurn();
    }

    /// <summary>
    /// The remaining listener callbacks leave every alert as it is.
    /// </summary>
    void IGameModeListener.OnAddScore(int score) {
    }

    void IGameModeListener.OnPause() {
    }

    void IGameModeListener.OnRestart() {
    }

    void IGameModeListener.OnStart() {
    }

    void IGameModeListener.OnLevelComplete() {
    }

    void IGameModeListener.OnResume() {
    }
}
