/*
 * An image alert; showing it enables the given Image, hiding disables it.
 */
using UnityEngine.UI;

public class PlayerTurnAlert : ImageAlert {
    public PlayerTurnAlert(Image image) : base(image) { }
}
