/*
 * Shows or hides an alert by enabling or disabling the one Image its subclass passes in.
 */
using UnityEngine.UI;

public abstract class ImageAlert : IAlert {

    private readonly Image _image;

    protected ImageAlert(Image image) {
        _image = image;
    }

    public void Show() => _image.enabled = true;

    public void Hide() => _image.enabled = false;
}
