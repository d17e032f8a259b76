/*
 * A text alert that writes "Your turn!" into its Text when shown.
 */
using UnityEngine.UI;

public class TextPlayerTurnAlert : TextAlert {
    public TextPlayerTurnAlert(Text text) : base(text, "Your turn!") { }
}
