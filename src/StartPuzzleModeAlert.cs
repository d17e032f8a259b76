/*
 * A text alert that writes "Watch closely!" into its Text when shown.
 */
using UnityEngine.UI;

public class StartPuzzleModeAlert : TextAlert {
    public StartPuzzleModeAlert(Text text) : base(text, "Watch closely!") { }
}
