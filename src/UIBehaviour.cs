/*
 * Base for scripts that can be shown and hidden; each subclass supplies both.
 */
using UnityEngine;

public abstract class UIBehaviour : MonoBehaviour {
    public abstract void Show();
    public abstract void Hide();
}
