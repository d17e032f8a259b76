/*
 * An image alert whose Show and Hide only toggle the given Image.
 */
using UnityEngine.UI;

public class StartNormalModeAlert : ImageAlert {
    public StartNormalModeAlert(Image image) : base(image) { }
}
