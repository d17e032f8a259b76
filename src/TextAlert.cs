/*
 * Show writes the fixed message into the Text, then enables it; Hide only disables it, leaving the
 * last message in place.
 */
using UnityEngine.UI;

// A panel's text alerts share one Text.
public abstract class TextAlert : IAlert {

    private readonly Text _text;
    private readonly string _message;

    protected TextAlert(Text text, string message) {
        _text = text;
        _message = message;
    }

    public void Show() {
        _text.text = _message;
        _text.enabled = true;
    }

    public void Hide() => _text.enabled = false;
}
