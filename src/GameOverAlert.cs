/*
 * A text alert that puts "Game over!" into its Text when shown.
 */
using UnityEngine.UI;

public class GameOverAlert : TextAlert {
    public GameOverAlert(Text text) : base(text, "Game over!") { }
}
