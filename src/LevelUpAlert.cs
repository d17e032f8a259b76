/*
 * A text alert that writes "Level up!" into its Text when shown.
 */
using UnityEngine.UI;

public class LevelUpAlert : TextAlert {
    public LevelUpAlert(Text text) : base(text, "Level up!") { }
}
