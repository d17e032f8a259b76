/*
 * A text alert that writes "Watch fast!" into its Text when shown.
 */
using UnityEngine.UI;

public class StartCrazyModeAlert : TextAlert {
    public StartCrazyModeAlert(Text text) : base(text, "Watch fast!") { }
}
